using System.Xml.Linq;

namespace Backend.Tests;

[Collection("apps")]
public class InteractiveTests(Apps apps)
{
    const int Port = 8083;

    [Fact]
    public async Task HomePageCarriesTheLayoutsLinks()
    {
        var page = await apps.Text(Port, "/");
        foreach (var link in new[] { "href=\"/\"", "href=\"/Demo/Json\"", "href=\"/Demo/Cors\"", "href=\"/Demo/Binding\"" })
            Assert.Contains(link, page);
    }

    [Fact]
    public async Task CountriesGivesJsonOrXml()
    {
        Assert.Equal(["Fiji", "Finland", "France"], Apps.Names(await apps.Text(Port, "/Json/Countries?q=F")));
        var xml = XDocument.Parse(await apps.Text(Port, "/Json/Countries?q=f&x=true"));
        Assert.Equal(["Fiji", "Finland", "France"], xml.Root!.Elements("country").Select(c => (string)c.Element("name")!));
    }

    [Fact]
    public async Task CountriesPWrapsTheJsonInTheCallback()
    {
        var script = await apps.Text(Port, "/Json/CountriesP?q=z&callback=loaded");
        Assert.StartsWith("loaded(", script);
        Assert.Equal(["Zambia"], Apps.Names(script["loaded(".Length..^1]));
    }

    [Theory]
    [InlineData("/Demo/Json", "id=\"xml\"", "'/Json/Countries?q='")]
    [InlineData("/Demo/Cors", "createElement('script')", "'/Json/CountriesP?callback=countriesLoaded&q='")]
    [InlineData("/Demo/Binding", "oninput", "'/Json/Countries?q='")]
    public async Task DemoPageLoadsTheCountriesOfTheTypedInitial(string path, string element, string url)
    {
        var page = await apps.Text(Port, path);
        Assert.Contains("id=\"initial\"", page);
        Assert.Contains("id=\"countries\"", page);
        Assert.Contains(element, page);
        Assert.Contains(url, page);
    }
}
