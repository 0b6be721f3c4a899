/*
 * Registers the events data-flow task under the command zabbixEventsDataFlow, with the services
 * its strategy is built from.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Ixtalor.Plugins.Abstractions;
using Ixtalor.Plugins.Abstractions.Models;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Configuration.MapperProfiles;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow
{
  public class PluginTaskBootstrap : IPluginTaskBootstrap
  {
    private const string Name = "Zabbix - Events Data Flow";
    private const string Command = "zabbixEventsDataFlow";

    public PluginTask PluginTask => new(Name, Command, typeof(PluginTaskStrategy));

    public void RegisterServiceProvider(IServiceCollection services, IConfiguration configuration)
    {
      // Transient, so each run gets a new strategy; the host resolves it through PluginTask's
      // StrategyType, so this registration must stay.
      services.AddTransient<PluginTaskStrategy>();
      services.AddSingleton<MapperConfig>();
      services.AddZabbixApiProvider();
    }
  }
}
