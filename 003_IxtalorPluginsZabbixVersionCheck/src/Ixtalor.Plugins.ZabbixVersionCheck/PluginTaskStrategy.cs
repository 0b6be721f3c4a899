/*
 * Runs the version check by mapping incoming variables to a Config, validating the connection
 * settings, then asking the Zabbix provider for the server version and logging in, reusing a
 * stored session while it has not expired. The version is fetched before login because it is set
 * on the same RequestData that Login receives. The returned dictionary carries the version and the
 * session in the same Auth shape that Config reads.
 */
using Microsoft.Extensions.Logging;
using Ixtalor.Plugins.Abstractions;
using Ixtalor.Plugins.Abstractions.Exceptions;
using Ixtalor.Plugins.Abstractions.Extensions;
using Ixtalor.Plugins.ZabbixVersionCheck.Extensions;
using Ixtalor.Plugins.ZabbixVersionCheck.Models;
using Ixtalor.ZabbixApiProvider.Extensions;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Services;


// ReSharper disable CheckNamespace
namespace Ixtalor.Plugins.ZabbixVersionCheck;
// ReSharper restore CheckNamespace

public class PluginTaskStrategy : IPluginTaskStrategy
{
    private static readonly TimeSpan _defaultTimeout = TimeSpan.FromSeconds(100);
    private readonly ILogger<PluginTaskStrategy> _logger;
    private readonly IZabbixProvider _zabbixProvider;

    public PluginTaskStrategy(IZabbixProvider zabbixProvider, ILogger<PluginTaskStrategy> logger)
    {
        _logger = logger;
        _zabbixProvider = zabbixProvider;
    }

    public async Task<IDictionary<string, object>> Run(
        IDictionary<string, object> variables,
        IEnumerable<string> securedVariables,
        CancellationToken cancellationToken)
    {
        var config = variables.ToObject<Config>();

        var result = config.ToResult();

        var apiUri = config.ApiUri;
        var login = config.Login;
        var password = config.Password;
        var allowSelfSignedCertificates = config.InsecureMode;
        var streamId = config.StreamId;

        // A missing URI, login or password, or a zero StreamId, aborts before any network call.
        if (string.IsNullOrWhiteSpace(apiUri) ||
            string.IsNullOrWhiteSpace(login) ||
            string.IsNullOrWhiteSpace(password) ||
            streamId == default)
            throw new PluginNotConfiguredException(null);

        var timeout = config.GetTimeout(_defaultTimeout, _logger);

        // A null Auth makes the lifted comparison false, so no session is sent; an expired session
        // is dropped the same way.
        var sessionId = config.Auth?.ExpiresAt > DateTimeOffset.Now ? config.Auth?.SessionId : null;

        var requestData = new RequestData
        {
            ApiUri = apiUri,
            Login = login,
            Password = password,
            SessionId = sessionId,
            Insecure = allowSelfSignedCertificates
        };

        _logger.LogInformation("Retrieving Zabbix version...");

        var versionResponse = await _zabbixProvider.GetVersion(requestData);

        if (versionResponse == null || string.IsNullOrWhiteSpace(versionResponse.Version))
            throw new Exception("Zabbix version is not defined.");

        // The Version constructor throws if the reported string is not a parseable dotted numeric
        // version.
        requestData.Version = new Version(versionResponse.Version);

        // The timeout is passed as whole seconds, and the int cast drops any fractional part.
        var auth = await _zabbixProvider.Login(requestData, (int)timeout.TotalSeconds);

        result.Auth ??= new Authentication();

        // The expiry is reset only when the session changed or has already lapsed, so a reused
        // live session keeps its original ExpiresAt.
        if (result.Auth.SessionId != auth.SessionId || DateTimeOffset.Now >= result.Auth.ExpiresAt)
        {
            result.Auth.SessionId = auth.SessionId;
            result.Auth.ExpiresAt = DateTimeOffset.Now.AddSeconds(auth.AutoLogout.ToSeconds());
        }

        result.AttachVersionInfo(versionResponse);

        return result.ToDictionary();
    }
}
