/*
 * Turns a task Config into an effective operation timeout and a starting Result that carries over
 * the stored authentication.
 */
using Microsoft.Extensions.Logging;
using Ixtalor.Plugins.ZabbixVersionCheck.Models;

namespace Ixtalor.Plugins.ZabbixVersionCheck.Extensions;

public static class ConfigExtensions
{
    public static TimeSpan GetTimeout(this Config config, TimeSpan defaultValue, ILogger logger)
    {
        var timeout = defaultValue;
        var timeoutSec = config.Timeout;

        // Zero or negative Timeout keeps the default, e.g. Timeout 30 with a 100 second default
        // yields 30 seconds and logs the override.
        if (timeoutSec > 0)
        {
            timeout = TimeSpan.FromSeconds(timeoutSec);
            logger.LogInformation(
                $"Task configuration overrides default operation timeout " +
                $"from {defaultValue.TotalSeconds} seconds to {timeoutSec} seconds.");
        }

        return timeout;
    }

    public static Result ToResult(this Config config)
    {
        // Result gets the same Authentication instance as the config, so later changes to
        // Result.Auth also show on config.Auth.
        return new Result
        {
            Auth = config.Auth
        };
    }
}
