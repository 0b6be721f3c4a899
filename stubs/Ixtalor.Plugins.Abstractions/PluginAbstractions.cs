// Stand-in for the plug-in platform's package Ixtalor.Plugins.Abstractions, which is not to be had here:
// only the members the plug-ins call, written from their callers.
using Ixtalor.Plugins.Abstractions.Models;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace Ixtalor.Plugins.Abstractions
{
    /// <summary>Registers a plug-in's task and its services.</summary>
    public interface IPluginTaskBootstrap
    {
        PluginTask PluginTask { get; }

        void RegisterServiceProvider(IServiceCollection services, IConfiguration configuration);
    }

    /// <summary>Runs a task with its variables and returns the task's result.</summary>
    public interface IPluginTaskStrategy
    {
        Task<IDictionary<string, object>> Run(
            IDictionary<string, object> variables,
            IEnumerable<string> securedVariables,
            CancellationToken cancellationToken);
    }
}

namespace Ixtalor.Plugins.Abstractions.Models
{
    /// <summary>A task: its name, the command that starts it and the strategy type that runs it.</summary>
    public record PluginTask(string Name, string Command, Type StrategyType);
}

namespace Ixtalor.Plugins.Abstractions.Exceptions
{
    /// <summary>The task's variables lack a required setting.</summary>
    public class PluginNotConfiguredException : Exception
    {
        public PluginNotConfiguredException(string? message)
            : base(message ?? "The plug-in task is not configured.")
        {
        }
    }
}

namespace Ixtalor.Plugins.Abstractions.Extensions
{
    /// <summary>Task variables to models and back, as a JSON round trip.</summary>
    public static class VariablesExtensions
    {
        public static T ToObject<T>(this IDictionary<string, object> variables) =>
            JObject.FromObject(variables).ToObject<T>()!;

        public static IDictionary<string, object> ToDictionary(this object result) =>
            JObject.FromObject(result).ToObject<Dictionary<string, object>>()!;
    }
}
