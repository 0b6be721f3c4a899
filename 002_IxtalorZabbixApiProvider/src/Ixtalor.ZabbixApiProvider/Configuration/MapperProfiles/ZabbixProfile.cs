/*
 * Registers Mapster mappings that turn raw Zabbix API models into domain models, so Register must
 * run on a TypeAdapterConfig before any of these pairs is adapted. Each mapping renames fields,
 * turns numeric flags into bools and casts numeric codes to enums. Members not listed fall back to
 * Mapster's default name matching.
 */
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;
using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Ixtalor.ZabbixApiProvider.Models.Domain.LldRules;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;
using Mapster;

namespace Ixtalor.ZabbixApiProvider.Configuration.MapperProfiles;

/// <summary>
/// Преобразования сущностей API Zabbix (Models.Base) в доменные модели.
/// </summary>
public static class ZabbixProfile
{
    /// <summary>
    /// Регистрирует преобразования в конфигурации.
    /// </summary>
    public static void Register(TypeAdapterConfig config)
    {
        // Enabled is true only when Status is 0; any other status maps to false. Flags is cast to
        // a nullable enum, and the discovery fields become the LLD rule properties.
        config.NewConfig<ZHost, ZabbixHost>()
            .Map(d => d.ProxyHostId, s => s.Proxy_hostid)
            .Map(d => d.Enabled, s => s.Status == 0)
            .Map(d => d.Origin, s => (ZabbixOriginType?)s.Flags)
            .Map(d => d.OriginLldRule, s => s.DiscoveryRule)
            .Map(d => d.LldRules, s => s.Discoveries);

        // Main becomes true only for the value 1. The integer casts do not check the range, so an
        // unknown code becomes an undefined enum value instead of failing.
        config.NewConfig<ZInterface, ZabbixInterface>()
            .Map(d => d.Main, s => s.Main == 1)
            .Map(d => d.Type, s => (ZabbixInterfaceType)s.Type)
            .Map(d => d.UseIp, s => (ConnectionType)s.UseIp);

        // Renames the underscored and lowercase API fields. Status 0 becomes Enabled true; for
        // example, Status 1 gives false.
        config.NewConfig<ZItem, ZabbixItem>()
            .Map(d => d.ItemId, s => s.Itemid)
            .Map(d => d.Key, s => s.Key_)
            .Map(d => d.ValueType, s => (ZabbixItemValueType?)s.Value_type)
            .Map(d => d.Type, s => (ZabbixItemType?)s.Type)
            .Map(d => d.LastClock, s => s.Lastclock)
            .Map(d => d.LastValue, s => s.Lastvalue)
            .Map(d => d.PrevValue, s => s.Prevvalue)
            .Map(d => d.Enabled, s => s.Status == 0);

        // The rule's own id arrives in Itemid and is exposed as LldRuleId.
        config.NewConfig<ZLldRule, ZabbixLldRule>()
            .Map(d => d.LldRuleId, s => s.Itemid)
            .Map(d => d.Key, s => s.Key_)
            .Map(d => d.Type, s => (ZabbixItemType)s.Type)
            .Map(d => d.Enabled, s => s.Status == 0);

#pragma warning disable CS0618 // Zabbix до 6.2 присылает только Groups
        // Description becomes Name. Type 1 turns on CanGenerateMultipleEvents. When HostGroups is
        // null, Groups is used instead.
        config.NewConfig<ZTrigger, ZabbixTrigger>()
            .Map(d => d.TriggerId, s => s.Triggerid)
            .Map(d => d.Name, s => s.Description)
            .Map(d => d.LastChange, s => s.Lastchange)
            .Map(d => d.Priority, s => (TriggersPriority)s.Priority)
            .Map(d => d.State, s => (ZabbixTriggerState)s.State)
            .Map(d => d.Status, s => (ZabbixTriggerStatus)s.Status)
            .Map(d => d.Value, s => (ZabbixTriggerValue)s.Value)
            .Map(d => d.CanGenerateMultipleEvents, s => s.Type == 1)
            .Map(d => d.HostGroups, s => s.HostGroups ?? s.Groups);
#pragma warning restore CS0618

        // Objectid is turned into a string. The event's Trigger becomes its RelatedObject.
        config.NewConfig<ZEvent, ZabbixEvent>()
            .Map(d => d.EventId, s => s.Eventid)
            .Map(d => d.EventObjectType, s => (ZabbixEventObjectType)s.Object)
            .Map(d => d.ObjectId, s => s.Objectid.ToString())
            .Map(d => d.EventSource, s => (ZabbixEventSourceType)s.Source)
            .Map(d => d.Severity, s => (ZabbixEventSeverity)s.Severity)
            .Map(d => d.RelatedObject, s => s.Trigger);
    }
}
