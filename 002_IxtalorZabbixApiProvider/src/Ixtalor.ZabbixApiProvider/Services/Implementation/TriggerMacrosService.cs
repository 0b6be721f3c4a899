/*
 * Enriches Zabbix events with details of their related triggers. GetEventsRevealedMacrosValues
 * gathers the distinct trigger ids from events that have a related object. It fetches those
 * triggers in one call to the trigger provider, using the shared select parameters. It then copies
 * each trigger's name, comments, host groups, hosts and items onto the matching events. The passed
 * list is modified in place and returned, including on every early exit.
 */
using Ixtalor.ZabbixApiProvider.HttpServices;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;

namespace Ixtalor.ZabbixApiProvider.Services.Implementation;

public class TriggerMacrosService : ITriggerMacrosService
{
    private readonly ITriggerProvider _triggerProvider;

    public TriggerMacrosService(ITriggerProvider triggerProvider)
    {
        _triggerProvider = triggerProvider;
    }
    
    public async Task<IList<ZabbixEvent>> GetEventsRevealedMacrosValues(RequestData requestData, IList<ZabbixEvent> events)
    {
        // An empty list comes back as is, without a provider call.
        if (!events.Any())
        {
            return events;
        }

        // Distinct keeps the filter small: three events on trigger 10 and one on trigger 12 give
        // the ids [10, 12].
        var triggerIds = events.Where(e => e.RelatedObject is not null)
            .Select(e => e.RelatedObject!.TriggerId).Distinct().ToList();
        if (!triggerIds.Any())
        {
            return events;
        }
        
        var filter = new ZabbixTriggerFilter
        {
            TriggerIds = triggerIds,
        };

        var triggers = await _triggerProvider.GetByFilter(requestData, filter, _triggerSelectParams);
        
        // If no triggers are found, the events come back unchanged.
        if (!triggers.Any())
        {
            return events;
        }

        foreach (var zabbixEvent in events)
        {
            if (zabbixEvent.RelatedObject is not null)
            {
                // This is a linear search for each event. Events whose trigger was not returned
                // are left untouched.
                var trigger = triggers.FirstOrDefault(t => t.TriggerId == zabbixEvent.RelatedObject.TriggerId);
                if (trigger is not null)
                {
                    zabbixEvent.RelatedObject.RevealedName = trigger.Name;
                    zabbixEvent.RelatedObject.RevealedComments = trigger.Comments;
                    zabbixEvent.RelatedObject.HostGroups = trigger.HostGroups;
                    zabbixEvent.RelatedObject.Hosts = trigger.Hosts;
                    zabbixEvent.RelatedObject.Items = trigger.Items;
                }
            }
        }

        return events;
    }
    
    /// <summary>
    /// This is shared by all instances and holds the fields requested for each trigger, its hosts,
    /// groups and items.
    /// </summary>
    private static readonly TriggerSelectParams _triggerSelectParams = new()
    {
        OutputArray = new[] { "triggerid", "description", "comments" },
        SelectHosts = true,
        SelectHostsArray = new[] { "hostid", "host", "name" },
        SelectGroups = true,
        SelectHostGroups = true,
        SelectGroupsArray = new[] { "groupid", "name" },
        SelectItems = true,
        SelectItemsArray = new[] { "itemid" },
        SelectLastEvent = false,
        Monitored = false,
        Active = false,
        LimitSelects = 1,
    };
}
