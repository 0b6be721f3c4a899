/*
 * Runs one polling cycle. It reads the settings from the task variables and rejects a run that
 * lacks the API address, the credentials or the stream id. It asks Zabbix for its version, logs in
 * and then fetches up to the configured number of trigger events with their tags. Each event is
 * mapped to a document stamped with the server's major.minor version. The returned variables carry
 * the session and the highest event id, so feeding them back makes the next run continue after
 * that event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Mapster;
using Microsoft.Extensions.Logging;
using Ixtalor.Plugins.Abstractions;
using Ixtalor.Plugins.Abstractions.Exceptions;
using Ixtalor.Plugins.Abstractions.Extensions;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Configuration.MapperProfiles;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Extensions;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Models;
using Ixtalor.ZabbixApiProvider.Extensions;
using Ixtalor.ZabbixApiProvider.HttpServices;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Services;
using ZabbixEventDocument = Ixtalor.Sm.Models.ZabbixConnectorApi.Common.ZabbixEvent;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow
{
  public class PluginTaskStrategy : IPluginTaskStrategy
  {
    /// <summary>
    /// Defaults handed to GetTimeout and GetZabbixEventsCountPerCycle below; the timeout reaches
    /// the providers as whole seconds, 100 here.
    /// </summary>
    private static readonly TimeSpan _defaultTimeout = TimeSpan.FromSeconds(100);
    private const int DefaultEventsCount = 100;
    private readonly ILogger<PluginTaskStrategy> _logger;
    private readonly IZabbixProvider _zabbixProvider;
    private readonly IEventProvider _eventProvider;
    private readonly MapperConfig _mapperConfig;

    public PluginTaskStrategy(IZabbixProvider zabbixProvider, IEventProvider eventProvider, MapperConfig mapperConfig,
      ILogger<PluginTaskStrategy> logger)
    {
      _logger = logger;
      _zabbixProvider = zabbixProvider;
      _eventProvider = eventProvider;
      _mapperConfig = mapperConfig;
    }

    public async Task<IDictionary<string, object>> Run(
      IDictionary<string, object> variables,
      IEnumerable<string> securedVariables,
      CancellationToken cancellationToken)
    {
      var config = variables.ToObject<Config>();

      var result = config.ToResult();

      // A StreamId of 0, the long default, counts as missing, as does any blank ApiUri, Login or
      // Password; the check comes before any network call.
      if (string.IsNullOrWhiteSpace(config.ApiUri) ||
          string.IsNullOrWhiteSpace(config.Login) ||
          string.IsNullOrWhiteSpace(config.Password) ||
          config.StreamId == default)
        throw new PluginNotConfiguredException(null);

      var timeout = config.GetTimeout(_defaultTimeout, _logger);
      var eventsCount = config.GetZabbixEventsCountPerCycle(DefaultEventsCount, _logger);

      // A stored session is offered only while ExpiresAt is still ahead; with no Auth the lifted
      // comparison is false and no session is offered to Login.
      var sessionId = config.Auth?.ExpiresAt > DateTimeOffset.Now ? config.Auth?.SessionId : null;

      var requestData = new RequestData
      {
        ApiUri = config.ApiUri,
        Login = config.Login,
        Password = config.Password,
        SessionId = sessionId,
        Insecure = config.InsecureMode
      };

      _logger.LogInformation("Retrieving Zabbix version...");

      var versionResponse = await _zabbixProvider.GetVersion(requestData);

      // The version string must parse, because requestData.Version is built from it and the stamp
      // on every document comes from that.
      if (versionResponse == null || string.IsNullOrWhiteSpace(versionResponse.Version))
        throw new Exception("Zabbix version is not defined.");

      requestData.Version = new Version(versionResponse.Version);

      // The cast drops fractions of a second, so a 100.7 second timeout is passed as 100.
      var auth = await _zabbixProvider.Login(requestData, (int)timeout.TotalSeconds);

      result.Auth ??= new Authentication();

      // The expiry is recomputed only for a new session id or one already past ExpiresAt, so a
      // session Login hands back unchanged keeps its first expiry and is not extended on each run.
      if (result.Auth.SessionId != auth.SessionId || DateTimeOffset.Now >= result.Auth.ExpiresAt)
      {
        result.Auth.SessionId = auth.SessionId;
        // An auto-logout of "15m" converts to 900 seconds, so the session is treated as expired
        // 900 seconds from now.
        result.Auth.ExpiresAt = DateTimeOffset.Now.AddSeconds(auth.AutoLogout.ToSeconds());
      }

      // Later calls use the session kept in the result, the same one returned to the caller.
      requestData.SessionId = result.Auth.SessionId;

      // До первого цикла берем последние события, затем - следующие за последним полученным.
      var firstCycle = config.LastEventId == 0;

      _logger.LogInformation("Retrieving Zabbix events...");

      // The first cycle asks for the newest events up to the limit; later cycles start one past
      // the stored id, written with the invariant culture, so LastEventId 41 asks from "42" and
      // event 41 is not sent again.
      var events = (await _eventProvider.GetAllTriggerEvents(requestData,
        eventIdFrom: firstCycle ? null : (config.LastEventId + 1).ToString(CultureInfo.InvariantCulture),
        selectTags: true,
        limit: eventsCount,
        lastEvents: firstCycle,
        timeout: (int)timeout.TotalSeconds)).ToList();

      // Only major and minor are kept: version 6.0.14 becomes the number 6.0.
      var zabbixVersion = double.Parse($"{requestData.Version.Major}.{requestData.Version.Minor}",
        CultureInfo.InvariantCulture);

      foreach (var zabbixEvent in events)
      {
        // The version is set after mapping because it comes from the server, not from the event.
        var document = zabbixEvent.Adapt<ZabbixEventDocument>(_mapperConfig);
        document.ZabbixVersion = zabbixVersion;
        result.Events.Add(document);
      }

      // Max is taken rather than the last item, so the order the provider returns does not matter;
      // with no events LastEventId stays as the result was built.
      if (events.Any())
        result.LastEventId = events.Max(x => x.EventId);

      return result.ToDictionary();
    }
  }
}
