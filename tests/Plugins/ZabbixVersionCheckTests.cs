/*
 * Runs the version-check task against the live server. The tests check that it reports the server
 * version with a new session, that a stored session still within its expiry comes back unchanged,
 * and that a missing stream id is refused as not configured.
 */
using Ixtalor.Plugins.Abstractions.Exceptions;
using Ixtalor.Plugins.Abstractions.Extensions;
using Ixtalor.Plugins.ZabbixVersionCheck;
using Ixtalor.Plugins.ZabbixVersionCheck.Models;
using Ixtalor.Zabbix.Tests.Support;

namespace Ixtalor.Zabbix.Tests.Plugins;

public class ZabbixVersionCheckTests
{
    [Fact]
    public async Task Task_GivesTheVersion_AndASession()
    {
        var result = (await PluginTasks.Run(new PluginTaskBootstrap(), PluginTasks.Variables())).ToObject<Result>();

        Assert.Equal("6.0.14", result.Version);
        // A new session id is 32 lowercase hex characters.
        Assert.Matches("^[0-9a-f]{32}$", result.Auth!.SessionId);
    }

    [Fact]
    public async Task Task_KeepsASessionThatHasNotExpired()
    {
        // The session expires an hour from now, so both its id and its expiry must be returned as
        // given.
        var auth = new Authentication { SessionId = "0123456789abcdef0123456789abcdef", ExpiresAt = DateTimeOffset.Now.AddHours(1) };
        var variables = PluginTasks.Variables();
        variables["Auth"] = auth;

        var result = (await PluginTasks.Run(new PluginTaskBootstrap(), variables)).ToObject<Result>();

        Assert.Equal(auth.SessionId, result.Auth!.SessionId);
        Assert.Equal(auth.ExpiresAt, result.Auth.ExpiresAt);
    }

    [Fact]
    public async Task Task_WithoutAStreamId_IsNotConfigured()
    {
        var variables = PluginTasks.Variables();
        variables.Remove("StreamId");

        await Assert.ThrowsAsync<PluginNotConfiguredException>(() => PluginTasks.Run(new PluginTaskBootstrap(), variables));
    }
}
