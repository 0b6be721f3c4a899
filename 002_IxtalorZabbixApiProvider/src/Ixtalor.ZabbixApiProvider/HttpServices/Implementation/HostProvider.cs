/*
 * Reads and creates Zabbix hosts by building request parameters and passing them to the injected
 * IZabbixProvider. Every read goes through GetByFilter, which assembles a dynamic parameter object
 * from the select options and an optional filter. GetById and GetAll are thin wrappers around it.
 * CreateHost adds a default interface when none is given, sends a create request, then reads the
 * new host back by its returned ID, so one create costs two provider calls.
 */
using System.Dynamic;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Api;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Services;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation;

public class HostProvider : IHostProvider
{
    /// <summary>
    /// API object name passed to every provider call made here.
    /// </summary>
    private const string Type = "host";

    private readonly IZabbixProvider _zabbixProvider;

    public HostProvider(IZabbixProvider zabbixProvider)
    {
        _zabbixProvider = zabbixProvider;
    }

    /// <inheritdoc />
    public async Task<ZabbixHost?> GetById(RequestData requestData, long id, HostSelectParams selectParameters)
    {
        // The filter holds only this single ID, so the result has at most the matching host; an
        // empty result yields null.
        var hosts = await GetByFilter(requestData, new ZabbixHostFilter { HostIds = new[] { id } }, selectParameters);

        return hosts?.FirstOrDefault();
    }

    /// <inheritdoc />
    public Task<IEnumerable<ZabbixHost>> GetAll(RequestData requestData, HostSelectParams selectParameters)
    {
        // A null filter adds no ID or filter keys, so only the select parameters shape the result.
        return GetByFilter(requestData, null, selectParameters);
    }

    /// <inheritdoc />
    public async Task<ZabbixHost> CreateHost(RequestData requestData, ZabbixHostRequestModel value)
    {
        // если не указан ни один интерфейс - по умолчанию добавляем интерфейс со значениями по умолчанию
        if (value.Interfaces is null || !value.Interfaces.Any())
            value.Interfaces = new[] { new ZabbixInterface() };

        // The caller's model is changed in place when it had no interfaces. Enabled true is sent
        // as status 0 and false as 1; Main maps to 1 or 0, enums are sent as their integer values,
        // and each group ID is wrapped as an object with a groupid field.
        var result = await _zabbixProvider.Create<HostResult?>(requestData, Type,
            new
            {
                host = value.Host,
                name = value.Name,
                description = value.Description,
                status = value.Enabled ? 0 : 1,
                groups = value.Groups.Select(x => new { groupid = x }).ToArray(),
                interfaces = value.Interfaces.Select(x => new
                {
                    type = (int)x.Type,
                    main = x.Main ? 1 : 0,
                    useip = (int)x.UseIp,
                    ip = x.Ip,
                    dns = x.Dns,
                    port = x.Port
                }).ToArray()
            },
            100);

        // A null create result raises an exception instead of continuing without an ID.
        var createdHostId = result?.Hostids.FirstOrDefault()
                            ?? throw new Exception("Zabbix server did not return created host ID.");

        // Re-reading with default select parameters returns the host as the server stored it, not
        // the request model.
        var createdHost = await GetById(requestData, createdHostId, new HostSelectParams());

        return createdHost ?? throw new Exception("Error while retrieving created host.");
    }

    /// <summary>
    ///     Получить хосты
    /// </summary>
    public async Task<IEnumerable<ZabbixHost>> GetByFilter(RequestData requestData, ZabbixHostFilter? filter,
        HostSelectParams selectParameters)
    {
        // ExpandoObject gains only the members assigned below, so options that are off or null are
        // absent rather than sent with empty values.
        dynamic queryParameters = new ExpandoObject();

        // A non-empty OutputArray wins; a null or empty one falls back to Output.
        if (selectParameters.OutputArray?.Any() == true)
            queryParameters.output = selectParameters.OutputArray;
        else
            queryParameters.output = selectParameters.Output;

        // Each with_ flag is set to 1 only when true; false leaves the key absent.
        if (selectParameters.WithItems)
            queryParameters.with_items = 1;
        if (selectParameters.WithMonitoredItems)
            queryParameters.with_monitored_items = 1;
        if (selectParameters.WithTriggers)
            queryParameters.with_triggers = 1;
        if (selectParameters.WithMonitoredtriggers)
            queryParameters.with_monitored_triggers = 1;

        // Each enabled select option asks for "extend", the full set of related objects.
        if (selectParameters.SelectGroups)
            queryParameters.selectGroups = "extend";
        if (selectParameters.SelectItems)
            queryParameters.selectItems = "extend";
        if (selectParameters.SelectApplications)
            queryParameters.selectApplications = "extend";
        if (selectParameters.SelectInterfaces)
            queryParameters.selectInterfaces = "extend";
        if (selectParameters.SelectItems)
            queryParameters.selectItems = "extend";
        if (selectParameters.SelectTriggers)
            queryParameters.selectTriggers = "extend";
        if (selectParameters.SelectDiscoveryRule)
            queryParameters.selectDiscoveryRule = "extend";
        if (selectParameters.SelectDiscoveries)
            queryParameters.selectDiscoveries = "extend";
        if (selectParameters.SelectHttpTests)
            queryParameters.selectHttpTests = "extend";

        // Sortfield is added only when non-empty; SortOrder is sent as its enum name text.
        if (selectParameters.Limit != null)
            queryParameters.limit = selectParameters.Limit.Value;
        if (selectParameters.SortField?.Any() == true)
            queryParameters.sortfield = selectParameters.SortField;
        if (selectParameters.SortOrder != null)
            queryParameters.sortorder = selectParameters.SortOrder.Value.ToString();

        // ID lists are passed through unchanged; a null list is skipped, but an empty list is
        // still sent.
        if (filter != null)
        {
            if (filter.TriggerIds != null)
                queryParameters.triggerids = filter.TriggerIds;

            if (filter.GroupIds != null)
                queryParameters.groupids = filter.GroupIds;

            if (filter.HostIds != null)
                queryParameters.hostids = filter.HostIds;

            if (filter.ItemIds != null)
                queryParameters.itemids = filter.ItemIds;

            if (filter.InterfaceIds != null)
                queryParameters.interfaceids = filter.InterfaceIds;

            // Exact-match fields go into a nested filter object, which is attached even when none
            // of its members were set.
            dynamic innerFilter = new ExpandoObject();

            if (filter.Hosts != null)
                innerFilter.host = filter.Hosts;

            if (filter.Names != null)
                innerFilter.name = filter.Names;

            // Same mapping as in CreateHost: Enabled true becomes status 0, false becomes 1.
            if (filter.Enabled != null)
                innerFilter.status = filter.Enabled.Value ? 0 : 1;

            if (filter.Origins != null)
                innerFilter.flags = filter.Origins;

            queryParameters.filter = innerFilter;
        }

        var result = await _zabbixProvider.Get<IList<ZHost>, IList<ZabbixHost>>(requestData, Type,
            queryParameters, 100);

        // A null provider result becomes an empty array, so callers never receive null.
        return result ?? Array.Empty<ZabbixHost>();
    }
}
