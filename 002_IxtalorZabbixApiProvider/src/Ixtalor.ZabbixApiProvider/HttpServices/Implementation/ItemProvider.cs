/*
 * Wraps a generic Zabbix provider to read, create and update monitoring items through the API
 * object type "item". GetAll and GetById both funnel into GetByFilter, which turns select options
 * and an optional filter into a loosely typed parameter object before calling the provider. Create
 * and Update send a snake_case payload, then read the item back by the returned id. The read-back
 * uses default select options, so callers get the server's stored state rather than their own
 * input echoed back.
 */
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Api;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Services;
using System.Dynamic;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation;

/// <inheritdoc/>
public class ItemProvider(IZabbixProvider zabbixProvider) : IItemProvider
{
    /// <summary>
    /// Every request goes through this provider; this class only shapes the parameters and handles
    /// the results.
    /// </summary>
    private readonly IZabbixProvider _zabbixProvider = zabbixProvider;
    /// <summary>
    /// Sent as the API object type on every call, so each request here targets the item methods.
    /// </summary>
    private const string Type = "item";

    /// <inheritdoc/>
    public Task<IEnumerable<ZabbixItem>> GetAll(RequestData requestData, ItemSelectParams selectParameters)
        => GetByFilter(requestData, filter: null, selectParameters);

    /// <inheritdoc/>
    public async Task<ZabbixItem> GetById(RequestData requestData, long id, ItemSelectParams selectParameters)
    {
        // Reuses the filter path with a one-element id list; an id with no match gives null rather
        // than an exception.
        return (await GetByFilter(
            requestData,
            new ZabbixItemFilter { ItemIds = [id] },
            selectParameters))?.FirstOrDefault();
    }

    /// <inheritdoc/>
    public async Task<ZabbixItem> Create(RequestData requestData, ZabbixItemRequestModel value)
    {
        // status inverts Enabled: true sends 0 and false sends 1. Property names follow the
        // server's field spelling, including key_.
        var itemResult = await _zabbixProvider.Create<ItemResult>(requestData, Type, new
        {
            interfaceid = value.InterfaceId,
            delay = value.Delay,
            key_ = value.Key,
            name = value.Name,
            description = value.Description,
            value_type = (int)value.ValueType,
            type = (int)value.Type,
            status = !value.Enabled ? 1 : 0,
            hostid = value.HostId
        });

        // If the server returns no id, this throws before any read; otherwise the first returned
        // id is fetched with default select options.
        var createdItem = await GetById(
            requestData,
            itemResult?.Itemids.FirstOrDefault() ?? throw new Exception("Zabbix server did not return created item."),
            new ItemSelectParams());

        return createdItem ?? throw new Exception("Error while retrieving created item.");
    }

    /// <inheritdoc/>
    public async Task<ZabbixItem> Update(RequestData requestData, long id, ZabbixItemRequestModel value)
    {
        // Same payload as Create plus itemid, so the two anonymous objects must change together
        // when a field is added.
        var itemResult = await _zabbixProvider.Update<ItemResult>(requestData, Type, new
        {
            itemid = id,
            interfaceid = value.InterfaceId,
            delay = value.Delay,
            key_ = value.Key,
            name = value.Name,
            description = value.Description,
            value_type = (int)value.ValueType,
            type = (int)value.Type,
            status = !value.Enabled ? 1 : 0,
            hostid = value.HostId
        });

        // The read-back uses the id the server reports, not the id argument.
        var updatedItem = await GetById(
            requestData,
            itemResult?.Itemids.FirstOrDefault() ?? throw new Exception("Zabbix server did not return updated item."),
            new ItemSelectParams());

        return updatedItem ?? throw new Exception("Error while retrieving updated item.");
    }

    /// <inheritdoc/>
    public async Task<IEnumerable<ZabbixItem>> GetByFilter(
        RequestData requestData,
        ZabbixItemFilter? filter,
        ItemSelectParams selectParameters)
    {
        // An ExpandoObject gains only the properties assigned below, so unset options are left out
        // of the request instead of being sent as null.
        dynamic parameters = new ExpandoObject();

        parameters.output = selectParameters.Output;

        if (selectParameters.Active)
        {
            parameters.active = 1;
        }

        if (selectParameters.Limit.HasValue)
        {
            parameters.limit = selectParameters.Limit.Value;
        }

        // A null or empty sort field list is omitted.
        if (selectParameters.SortField?.Any() == true)
        {
            parameters.sortfield = selectParameters.SortField;
        }

        if (selectParameters.SortOrder.HasValue)
        {
            // Sends the enum member's name rather than its numeric value.
            parameters.sortorder = selectParameters.SortOrder.Value.ToString();
        }

        if (selectParameters.WithWebitems)
        {
            parameters.webitems = true;
        }

        if (selectParameters.SelectHosts)
        {
            parameters.selectHosts = "extend";
        }

        // With a null filter, as from GetAll, only the select options shape the query.
        if (filter != null)
        {
            if (filter.ItemIds != null)
            {
                parameters.itemids = filter.ItemIds;
            }

            if (filter.InterfaceIds != null)
            {
                parameters.interfaceids = filter.InterfaceIds;
            }

            if (filter.GroupIds != null)
            {
                parameters.groupids = filter.GroupIds;
            }

            if (filter.TemplateIds != null)
            {
                parameters.templateids = filter.TemplateIds;
            }

            if (filter.HostIds != null)
            {
                parameters.hostids = filter.HostIds;
            }

            if (filter.TriggerIds != null)
            {
                parameters.triggerids = filter.TriggerIds;
            }

            // Field-value matches go into a nested filter object, while id lists stay at the top
            // level; the nested object is attached even when it has no properties.
            dynamic innerParameters = new ExpandoObject();

            if (filter.Enabled.HasValue)
            {
                // Uses the same inversion as Create, so filtering on Enabled true matches status
                // 0.
                innerParameters.status = !filter.Enabled.Value ? 1 : 0;
            }

            if (filter.Names != null)
            {
                innerParameters.description = filter.Names;
            }

            if (filter.Keys != null)
            {
                innerParameters.key_ = filter.Keys;
            }

            if (filter.Names != null)
            {
                innerParameters.name = filter.Names;
            }

            if (filter.ValueTypes != null)
            {
                innerParameters.value_type = filter.ValueTypes;
            }

            if (filter.Types != null)
            {
                innerParameters.type = filter.Types;
            }

            parameters.filter = innerParameters;
        }

        // Casting to object keeps this call statically bound; passing the dynamic value directly
        // would defer generic method resolution to runtime.
        IList<ZabbixItem>? items = await _zabbixProvider.Get<IList<ZItem>, IList<ZabbixItem>>(
            requestData,
            Type,
            (object)parameters);

        // A null response becomes an empty sequence, so callers never receive null.
        return items ?? Array.Empty<ZabbixItem>();
    }
}
