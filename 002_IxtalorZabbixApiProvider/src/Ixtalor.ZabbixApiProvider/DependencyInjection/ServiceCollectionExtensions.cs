namespace Microsoft.Extensions.DependencyInjection;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddZabbixApiProvider(this IServiceCollection services)
    {
        var mapperConfig = new Ixtalor.ZabbixApiProvider.Configuration.MapperProfiles.MapperConfig();
        Ixtalor.ZabbixApiProvider.Configuration.MapperProfiles.ZabbixProfile.Register(mapperConfig);
        services.AddSingleton(mapperConfig);
        services.AddScoped<Ixtalor.ZabbixApiProvider.Services.IZabbixProvider, Ixtalor.ZabbixApiProvider.Services.Implementation.ZabbixProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.IEventProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.EventProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.IGroupProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.GroupProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.IHistoryProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.HistoryProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.IHostProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.HostProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.IItemProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.ItemProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.ILldRuleProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.LldRuleProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.ITrendProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.TrendProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.HttpServices.ITriggerProvider, Ixtalor.ZabbixApiProvider.HttpServices.Implementation.TriggerProvider>();
        services.AddScoped<Ixtalor.ZabbixApiProvider.Services.ITriggerMacrosService, Ixtalor.ZabbixApiProvider.Services.Implementation.TriggerMacrosService>();
        
        return services;
    }
}
