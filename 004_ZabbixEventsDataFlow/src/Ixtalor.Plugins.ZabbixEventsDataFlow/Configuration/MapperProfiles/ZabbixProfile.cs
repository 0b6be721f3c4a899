/*
 * Registers Mapster mappings from domain Zabbix events, triggers, groups and hosts to the common
 * event models. Ids become strings, and the event's trigger, groups, first group, first host and
 * item ids all come from its related trigger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mapster;
using Common = Ixtalor.Sm.Models.ZabbixConnectorApi.Common;
using Domain = Ixtalor.ZabbixApiProvider.Models.Domain;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow.Configuration.MapperProfiles
{
  // Событие Zabbix в документ события: триггер, узел и группы - с раскрытыми макросами.
  public class ZabbixProfile : IRegister
  {
    public void Register(TypeAdapterConfig config)
    {
      // Clock is read as Unix seconds. Group, Host and ItemsIds stay null when the event has no
      // related trigger.
      config.NewConfig<Domain.Events.ZabbixEvent, Common.ZabbixEvent>()
        .Map(d => d.Id, s => s.EventId.ToString())
        .Map(d => d.Timestamp, s => DateTimeOffset.FromUnixTimeSeconds(s.Clock))
        .Map(d => d.Severity, s => (long)s.Severity)
        .Map(d => d.Trigger, s => s.RelatedObject)
        .Map(d => d.Groups, s => s.RelatedObject!.HostGroups)
        .Map(d => d.Group, s => s.RelatedObject == null ? null : First(s.RelatedObject.HostGroups))
        .Map(d => d.Host, s => s.RelatedObject == null ? null : First(s.RelatedObject.Hosts))
        .Map(d => d.ItemsIds, s => s.RelatedObject == null ? null : ItemIds(s.RelatedObject.Items));

      // The revealed name and comments are filled by ITriggerMacrosService, so events should pass
      // through it before mapping.
      config.NewConfig<Domain.Triggers.ZabbixTrigger, Common.ZabbixTrigger>()
        .Map(d => d.Id, s => s.TriggerId.ToString())
        .Map(d => d.Name, s => s.RevealedName)
        .Map(d => d.Comments, s => s.RevealedComments);

      config.NewConfig<Domain.Groups.ZabbixGroup, Common.ZabbixGroup>()
        .Map(d => d.Id, s => s.GroupId.ToString());

      config.NewConfig<Domain.Hosts.ZabbixHost, Common.ZabbixHost>()
        .Map(d => d.Id, s => s.HostId.ToString())
        .Map(d => d.HostValue, s => s.Host);
    }

    /// <summary>
    /// Gives null for a null or empty sequence.
    /// </summary>
    private static T? First<T>(IEnumerable<T>? items) where T : class => items?.FirstOrDefault();

    /// <summary>
    /// A null sequence gives null, and an empty one gives an empty list.
    /// </summary>
    private static List<long>? ItemIds(IEnumerable<Domain.Items.ZabbixItem>? items) => items?.Select(x => x.ItemId).ToList();
  }
}
