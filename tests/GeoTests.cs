using System.Xml.Linq;

namespace Backend.Tests;

[Collection("apps")]
public class GeoTests(Apps apps)
{
    const int Port = 8081;

    [Fact]
    public async Task AllGivesTheCountriesOfAnInitialInEitherCase()
    {
        var lower = Apps.Names(await apps.Text(Port, "/Country/All?q=f"));
        Assert.Equal(["Fiji", "Finland", "France"], lower);
        Assert.Equal(lower, Apps.Names(await apps.Text(Port, "/Country/All?q=F")));
    }

    [Fact]
    public async Task AllWithNoOrAnEmptyInitialGivesEveryCountry()
    {
        var all = Apps.Names(await apps.Text(Port, "/Country/All"));
        Assert.Equal(54, all.Length);
        Assert.Equal(all, Apps.Names(await apps.Text(Port, "/Country/All?q=")));
    }

    [Fact]
    public async Task AllAsXmlGivesTheFormattersDocument()
    {
        var response = await apps.Get(Port, "/Country/All?q=z&x=true");
        Assert.Equal("text/xml", response.Content.Headers.ContentType!.MediaType);
        var country = XDocument.Parse(await response.Content.ReadAsStringAsync()).Root!.Elements("country").Single();
        Assert.Equal("Zambia", (string?)country.Element("name"));
        Assert.Equal("Lusaka", (string?)country.Element("capital"));
    }

    [Fact]
    public async Task AllPWrapsTheJsonInTheCallback()
    {
        var response = await apps.Get(Port, "/Country/AllP?q=f&callback=show");
        Assert.Equal("application/javascript", response.Content.Headers.ContentType!.MediaType);
        var script = await response.Content.ReadAsStringAsync();
        Assert.StartsWith("show(", script);
        Assert.EndsWith(")", script);
        Assert.Equal(["Fiji", "Finland", "France"], Apps.Names(script[5..^1]));
    }
}
