using Ixtalor.Zabbix.Tests.Support;
using Ixtalor.ZabbixApiProvider.Exceptions;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtalor.Zabbix.Tests.ZabbixApiProvider;

public class ZabbixProviderTests
{
    private readonly IZabbixProvider _zabbix = Support.Zabbix.Services().GetRequiredService<IZabbixProvider>();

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
        Assert.Matches("^[0-9a-f]{32}$", auth.SessionId);

        await Assert.ThrowsAsync<ZabbixAuthenticationException>(async () => await _zabbix.Login(await WithVersion("wrong")));
    }

    [Fact]
    public async Task GetStatus_IsOk_AndAWrongPasswordGivesProblemWithTheServerError()
    {
        Assert.Equal(ZabbixStatus.Ok, (await _zabbix.GetStatus(await WithVersion())).Status);

        var problem = await _zabbix.GetStatus(await WithVersion("wrong"));
        Assert.Equal(ZabbixStatus.Problem, problem.Status);
        Assert.Equal("Application error.", problem.Error);
    }
}
