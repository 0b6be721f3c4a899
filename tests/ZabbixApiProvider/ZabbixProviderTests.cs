/*
 * Exercises the Zabbix API provider against a live server reached through the Support.Zabbix
 * helpers, resolving the provider from their service container. WithVersion builds request data,
 * asks the server for its version and stores it on the request before login or status calls. The
 * login test also runs a local HTTP listener that answers with redirects, to check which redirect
 * targets a login follows. The status test edits the server's session table directly through SQL.
 */
using System.Net;
using System.Net.Sockets;
using Ixtalor.Zabbix.Tests.Support;
using Ixtalor.ZabbixApiProvider.Exceptions;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtalor.Zabbix.Tests.ZabbixApiProvider;

public class ZabbixProviderTests
{
    private readonly IZabbixProvider _zabbix = Support.Zabbix.Services().GetRequiredService<IZabbixProvider>();

    /// <summary>
    /// A null password keeps the helper's default; the reported version, e.g. "6.0.14", must parse
    /// as System.Version or the constructor throws.
    /// </summary>
    private async Task<RequestData> WithVersion(string? password = null)
    {
        var requestData = Support.Zabbix.NewRequestData(password);
        requestData.Version = new Version((await _zabbix.GetVersion(requestData)).Version!);
        return requestData;
    }

    [Fact]
    public async Task GetVersion_GivesTheServerVersion()
    {
        var version = await _zabbix.GetVersion(Support.Zabbix.NewRequestData());

        Assert.Equal("6.0.14", version.Version);
    }

    [Fact]
    public async Task Login_GivesASession_AndAWrongPasswordThrows()
    {
        var auth = await _zabbix.Login(await WithVersion());
        // A session id is 32 lowercase hex characters.
        Assert.Matches("^[0-9a-f]{32}$", auth.SessionId);

        await Assert.ThrowsAsync<ZabbixAuthenticationException>(async () => await _zabbix.Login(await WithVersion("wrong")));

        // A redirect is followed on the same host, but the password is not posted on to another host.
        var other = new UriBuilder(Support.Zabbix.ApiUri) { Host = "localhost" }.Uri;
        var redirecting = await WithVersion();
        // Binding port 0 lets the OS pick a free port, which is read and released so HttpListener
        // can bind it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using var listener = new HttpListener { Prefixes = { $"http://127.0.0.1:{port}/" } };
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                // A 307 makes the client repeat the same method and body, so the login POST with
                // its password reaches the target.
                context.Response.StatusCode = 307;
                context.Response.RedirectLocation = context.Request.Url!.AbsolutePath == "/other" ? other.ToString() : Support.Zabbix.ApiUri;
                context.Response.Close();
            }
        });
        // "/same" falls through to the real API address, so this login succeeds.
        redirecting.ApiUri = $"http://127.0.0.1:{port}/same";
        Assert.Matches("^[0-9a-f]{32}$", (await _zabbix.Login(redirecting)).SessionId);
        redirecting.ApiUri = $"http://127.0.0.1:{port}/other";
        await Assert.ThrowsAsync<HttpRequestException>(async () => await _zabbix.Login(redirecting));
    }

    [Fact]
    public async Task GetStatus_IsOk_AndAWrongPasswordGivesProblemWithTheServerError()
    {
        Assert.Equal(ZabbixStatus.Ok, (await _zabbix.GetStatus(await WithVersion())).Status);

        var problem = await _zabbix.GetStatus(await WithVersion("wrong"));
        Assert.Equal(ZabbixStatus.Problem, problem.Status);
        Assert.Equal("Application error.", problem.Error);

        // A stored session that has ended is replaced by a new login.
        var ended = await WithVersion();
        ended.SessionId = (await _zabbix.Login(ended)).SessionId;
        Support.Zabbix.Sql($"UPDATE sessions SET status = 1 WHERE sessionid = '{ended.SessionId}';");
        Assert.Equal(ZabbixStatus.Ok, (await _zabbix.GetStatus(ended)).Status);
    }
}
