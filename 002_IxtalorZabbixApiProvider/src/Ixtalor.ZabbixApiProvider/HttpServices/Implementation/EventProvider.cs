/*
 * Builds parameter sets for the Zabbix "event" API as dynamic objects, sends them through the
 * injected Zabbix provider, and passes the returned events to the macro service to fill in macro
 * values. A null response becomes an empty array instead. One method fetches the events of a
 * single trigger. The other queries all trigger events with optional id, time, related-data and
 * limit filters.
 */
using System.Dynamic;
using Ixtalor.ZabbixApiProvider.Extensions;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;
using Ixtalor.ZabbixApiProvider.Services;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation;

public class EventProvider : IEventProvider
{
    private readonly IZabbixProvider _zabbixProvider;
    private readonly ITriggerMacrosService _triggerMacrosService;
    /// <summary>
    /// API object name used by both Get calls in this class.
    /// </summary>
    private const string Type = "event";

    public EventProvider(IZabbixProvider zabbixProvider, ITriggerMacrosService triggerMacrosService)
    {
        _zabbixProvider = zabbixProvider;
        _triggerMacrosService = triggerMacrosService;
    }

    public async Task<IEnumerable<ZabbixEvent>> GetEventsByTriggerId(RequestData requestData, long triggerId,
        long? limit = null)
    {
        dynamic parameters = new ExpandoObject();

        // Restricts the query to events raised by this one trigger.
        parameters.objectids = triggerId;
        // Newest first; eventid breaks ties between events with the same clock.
        parameters.sortfield = new[] {"clock", "eventid"};
        parameters.sortorder = "DESC";

        // Without a limit the parameter is omitted, so the query is not capped.
        if (limit.HasValue) parameters.limit = limit;
        
        var result =
            await _zabbixProvider.Get<IList<ZEvent>,IList<ZabbixEvent>>(requestData, Type, (object)parameters, 100);

        if (result == null) return Array.Empty<ZabbixEvent>();

        result = await _triggerMacrosService.GetEventsRevealedMacrosValues(requestData, result);
        
        return result;
    }

    public async Task<IEnumerable<ZabbixEvent>> GetAllTriggerEvents(RequestData requestData,
        string? eventIdFrom = null,
        string? eventIdTill = null,
        long? timeFrom = null, 
        long? timeTill = null,
        bool selectRelatedObject = true,
        bool selectHosts = false,
        bool selectTags = false,
        long limit = -1,
        bool lastEvents = false,
        string[]? output = null,
        int timeout = 100)
        
    {
        dynamic parameters = new ExpandoObject();

        // Object and source together keep the query to trigger events only.
        parameters.@object = (int)ZabbixEventObjectType.Trigger;
        parameters.source = (int)ZabbixEventSourceType.Trigger;
        if (output != null)
        {
            parameters.output = output;
        }
        else
        {
            parameters.output = "extend";
        }
        parameters.sortfield = new [] {"eventid"};
        // Descending order makes a limit keep the newest events: with limit 10 the ten highest
        // event ids come back, and the block at the end puts them in ascending order.
        parameters.sortorder = lastEvents ? "DESC" : "ASC";
        
        if (eventIdFrom != null)
            parameters.eventid_from = eventIdFrom;
        if (eventIdTill != null)
            parameters.eventid_till = eventIdTill;
        if (timeFrom != null)
            parameters.time_from = timeFrom;
        if (timeTill != null)
            parameters.time_till = timeTill;
        if (selectRelatedObject)
            parameters.selectRelatedObject = "extend";
        if (selectHosts)
            parameters.selectHosts = "extend";
        if (selectTags)
            parameters.selectTags = "extend";
        // The default -1, or 0, leaves the limit out entirely.
        if (limit > 0)
            parameters.limit = limit;

        var result = await _zabbixProvider.Get<IList<ZEvent>,
            IList<ZabbixEvent>>(requestData, Type, (object)parameters, timeout);
        
        if (result == null) return Array.Empty<ZabbixEvent>();
        
        result = await _triggerMacrosService.GetEventsRevealedMacrosValues(requestData, result);
        
        if (lastEvents)
        {
            // Restores ascending event order after a descending fetch, so results come back in the
            // same order either way.
            result = result.OrderBy(x => x.EventId).ToList();
        }

        return result;
    }
}
