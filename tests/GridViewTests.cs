using System.Text.Json;

namespace Backend.Tests;

[Collection("apps")]
public class GridViewTests(Apps apps)
{
    const int Port = 8082;
    const string Row = "<tr><td>";

    static int Count(string text, string part) => text.Split(part).Length - 1;

    Task<string> Page(string path) => apps.Text(Port, path);

    [Fact]
    public async Task HomeLinksToTheCountryPages() =>
        Assert.Contains("href=\"/Country\"", await Page("/"));

    [Fact]
    public async Task IndexLinksToEveryPage()
    {
        var page = await Page("/Country/Index");
        foreach (var action in new[] { "Grid", "Popover", "Collapse", "Drilldown", "Float", "HScroll", "Pills", "PagedGrid", "AjaxPaging", "OnDemand", "OnDemandUl", "Details/FR" })
            Assert.Contains($"href=\"/Country/{action}\"", page);
    }

    [Theory]
    [InlineData("Grid", Row + "Kenya</td><td>Nairobi</td><td>Africa</td><td class=\"number\">53005614</td><td class=\"number\">580367</td>")]
    [InlineData("Popover", "Kenya<span class=\"popover\">Capital: Nairobi<br />Continent: Africa<br />Population: 53005614<br />Area: 580367 sq km")]
    [InlineData("Collapse", "<summary>Kenya</summary>")]
    [InlineData("Float", "float: left")]
    [InlineData("HScroll", "overflow-x: auto")]
    public async Task ListPageShowsEveryCountryWithTheHeaderCount(string action, string kenya)
    {
        var page = await Page("/Country/" + action);
        Assert.Contains("54 countries", page);
        Assert.Contains(kenya, page);
        Assert.Contains("Zambia", page);
    }

    [Fact]
    public async Task DrilldownRequestsTheDetailsOfTheChosenCountry()
    {
        var page = await Page("/Country/Drilldown");
        Assert.Contains("<option value=\"JP\">Japan</option>", page);
        Assert.Contains("fetch('/Country/Details/' + this.value)", page);
    }

    [Fact]
    public async Task DetailsGivesTheCountryWithThousandsSeparators()
    {
        var country = JsonDocument.Parse(await Page("/Country/Details/FR")).RootElement;
        Assert.Equal("France", country.GetProperty("CountryName").GetString());
        Assert.Equal("67,749,632", country.GetProperty("Population").GetString());
        Assert.Equal("551,695", country.GetProperty("AreaInSqKm").GetString());
    }

    [Fact]
    public async Task PillsPairTheInitialsAndLeaveALoneLastInitialAlone()
    {
        var page = await Page("/Country/Pills");
        Assert.Contains("data-group=\"0\">A-B</button>", page);
        Assert.Contains("data-group=\"9\">Z</button>", page);
        var lastGroup = page[page.IndexOf("id=\"group-9\"")..];
        lastGroup = lastGroup[..lastGroup.IndexOf("</ul>")];
        Assert.Equal(1, Count(lastGroup, "<li>"));
        Assert.Contains("Zambia", lastGroup);
    }

    [Fact]
    public async Task PagedGridShowsThePageAndAPager()
    {
        var page = await Page("/Country/PagedGrid?p=2&s=10");
        Assert.Equal(10, Count(page, Row));
        Assert.Contains(Row + "Cuba<", page);
        Assert.Contains("<strong>2</strong>", page);
        Assert.Contains("href=\"/Country/PagedGrid?p=6&amp;s=10\"", page);
    }

    [Fact]
    public async Task TheLastPageIsShortAndAPagePastTheEndIsEmpty()
    {
        var last = await Page("/Country/PagedGrid?p=6&s=10");
        Assert.Equal(4, Count(last, Row));
        Assert.DoesNotContain(">Next<", last);
        var past = await Page("/Country/PagedGrid?p=7&s=10");
        Assert.Equal(0, Count(past, Row));
        Assert.Contains("href=\"/Country/PagedGrid?p=6&amp;s=10\">Previous<", past);
    }

    [Fact]
    public async Task AjaxPagingReplacesPagerAndGridWithThePartsOfPage()
    {
        var page = await Page("/Country/AjaxPaging");
        Assert.Equal(10, Count(page, Row));
        Assert.Contains("fetch('/Country/Page' + e.target.search)", page);
        Assert.Contains("text.split('<!--MultipleViewResult-->')", page);

        var parts = (await Page("/Country/Page?p=2&s=10")).Split("<!--MultipleViewResult-->");
        Assert.Equal(2, parts.Length);
        Assert.Contains("<strong>2</strong>", parts[0]);
        Assert.Equal(10, Count(parts[1], Row));
        Assert.Contains(Row + "Cuba<", parts[1]);
    }

    [Theory]
    [InlineData("OnDemand", Row, "_CountryRows")]
    [InlineData("OnDemandUl", "<li>", "_CountryItems")]
    public async Task OnDemandShowsTenAndAsksMoreForTheRest(string action, string item, string view)
    {
        var page = await Page("/Country/" + action);
        Assert.Equal(10, Count(page, item));
        Assert.Contains($"fetch('/Country/More?view={view}&from=' + list.children.length)", page);
        Assert.Equal(4, Count(await Page($"/Country/More?view={view}&from=50"), item));
    }

    [Fact]
    public async Task MorePastTheEndGivesNothing() =>
        Assert.Equal("", (await Page("/Country/More?view=_CountryRows&from=54")).Trim());
}
