/*
 * Registers the Zabbix version check with the plugin host by describing the task through name,
 * command and strategy type, and by adding the strategy and Zabbix API provider to dependency
 * injection.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Ixtalor.Plugins.Abstractions;
using Ixtalor.Plugins.Abstractions.Models;
using Ixtalor.ZabbixApiProvider;

// ReSharper disable CheckNamespace
namespace Ixtalor.Plugins.ZabbixVersionCheck;
// ReSharper restore CheckNamespace

public class PluginTaskBootstrap : IPluginTaskBootstrap
{
    private const string Name = "Zabbix - Version Check";
    private const string Command = "zabbixCheckVersion";

    /// <summary>
    /// A new PluginTask is built on each read of this property.
    /// </summary>
    public PluginTask PluginTask => new(Name, Command, typeof(PluginTaskStrategy));

    public void RegisterServiceProvider(IServiceCollection services, IConfiguration configuration)
    {
        // Transient registration gives each resolution a fresh strategy.
        services.AddTransient<PluginTaskStrategy>();
        services.AddZabbixApiProvider();
    }
}
