using System.Diagnostics;
using System.Net;
using System.Text.Json;

namespace Backend.Tests;

/// <summary>
/// Starts every app with the README's start command (serve at the root) once for all the tests,
/// and stops it, with all that it started, when they are done.
/// </summary>
public sealed class Apps : IDisposable
{
    readonly Process _serve;
    readonly HttpClient _http = new() { Timeout = TimeSpan.FromMinutes(2) };

    public Apps()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "serve")))
            root = Path.GetDirectoryName(root) ?? throw new InvalidOperationException("serve not found");
        _serve = Process.Start("bash", Path.Combine(root, "serve"));
    }

    public async Task<HttpResponseMessage> Get(int port, string path, string? userAgent = null)
    {
        // nginx and Mono's FastCGI server take a moment to listen: until then the connection is
        // refused, or nginx answers 502.
        for (var tries = 0; ; tries++)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, $"http://127.0.0.1:{port}{path}");
            if (userAgent != null)
                request.Headers.TryAddWithoutValidation("User-Agent", userAgent);
            try
            {
                var response = await _http.SendAsync(request);
                if (response.StatusCode != HttpStatusCode.BadGateway || tries == 120)
                    return response;
            }
            catch (HttpRequestException) when (tries < 120) { }
            await Task.Delay(500);
        }
    }

    public async Task<string> Text(int port, string path, string? userAgent = null)
    {
        var response = await Get(port, path, userAgent);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>The names in a {"Countries":[...]} answer.</summary>
    public static string[] Names(string json) =>
        JsonDocument.Parse(json).RootElement.GetProperty("Countries").EnumerateArray()
            .Select(c => c.GetProperty("CountryName").GetString()!).ToArray();

    public void Dispose()
    {
        // TERM lets serve stop nginx and Mono itself.
        Process.Start("kill", _serve.Id.ToString()).WaitForExit();
        if (!_serve.WaitForExit(10000))
            _serve.Kill(entireProcessTree: true);
    }
}

[CollectionDefinition("apps")]
public class AppsCollection : ICollectionFixture<Apps> { }
