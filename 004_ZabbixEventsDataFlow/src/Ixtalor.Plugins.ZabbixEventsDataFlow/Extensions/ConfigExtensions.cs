/*
 * Extension methods read per-task settings from a Config. The timeout and the events-per-cycle
 * count fall back to the caller's defaults unless the config holds a positive value, and each
 * override is logged. ToResult copies the auth value and the last event id into a new Result.
 */
using Microsoft.Extensions.Logging;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Models;
using System;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow.Extensions
{
  public static class ConfigExtensions
  {
    public static TimeSpan GetTimeout(this Config config, TimeSpan defaultValue, ILogger logger)
    {
      TimeSpan timeout = defaultValue;
      var configTimeout = config.Timeout;

      // Переопределяем значение таймаута, если оно сконфигурировано в задаче.
      if (configTimeout > 0)
      {
        // The configured value is taken as seconds, so 30 gives a 30-second TimeSpan, while zero
        // or a negative value keeps the default.
        timeout = TimeSpan.FromSeconds(configTimeout);
        logger.LogInformation($"Task configuration overrides default operation timeout " +
          $"from {defaultValue.TotalSeconds} seconds to {configTimeout} seconds.");
      }

      return timeout;
    }

    public static int GetZabbixEventsCountPerCycle(this Config config, int defaultValue, ILogger logger)
    {
      int count = defaultValue;
      var configCount = config.EventsCount;

      // Only a positive EventsCount replaces the default, so a default of 100 with EventsCount 0
      // stays 100.
      if (configCount > 0)
      {
        count = configCount;
        logger.LogInformation($"Task configuration overrides default events count per cycle " +
          $"from {defaultValue} to {configCount}.");
      }

      return count;
    }

    public static Result ToResult(this Config config)
    {
      return new Result { Auth = config.Auth, LastEventId = config.LastEventId };
    }
  }
}
