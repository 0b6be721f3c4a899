/*
 * Registers the Zabbix API provider services with a dependency injection container. It builds one
 * mapper configuration, fills it through ZabbixProfile.Register, adds it as a singleton, and adds
 * each provider interface as scoped. It returns the same collection so calls can be chained.
 */
using Ixtalor.ZabbixApiProvider.Configuration.MapperProfiles;
using Ixtalor.ZabbixApiProvider.HttpServices;
using Ixtalor.ZabbixApiProvider.HttpServices.Implementation;
using Ixtalor.ZabbixApiProvider.Services;
using Ixtalor.ZabbixApiProvider.Services.Implementation;

namespace Microsoft.Extensions.DependencyInjection;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddZabbixApiProvider(this IServiceCollection services)
    {
        var mapperConfig = new MapperConfig();
        // The profile is applied to this instance before registration, so every consumer receives
        // the same already-populated configuration.
        ZabbixProfile.Register(mapperConfig);
        services.AddSingleton(mapperConfig);
        // Scoped lifetime yields one instance of each provider per container scope.
        services.AddScoped<IZabbixProvider, ZabbixProvider>();
        services.AddScoped<IEventProvider, EventProvider>();
        services.AddScoped<IGroupProvider, GroupProvider>();
        services.AddScoped<IHistoryProvider, HistoryProvider>();
        services.AddScoped<IHostProvider, HostProvider>();
        services.AddScoped<IItemProvider, ItemProvider>();
        services.AddScoped<ILldRuleProvider, LldRuleProvider>();
        services.AddScoped<ITrendProvider, TrendProvider>();
        services.AddScoped<ITriggerProvider, TriggerProvider>();
        services.AddScoped<ITriggerMacrosService, TriggerMacrosService>();
        
        return services;
    }
}
