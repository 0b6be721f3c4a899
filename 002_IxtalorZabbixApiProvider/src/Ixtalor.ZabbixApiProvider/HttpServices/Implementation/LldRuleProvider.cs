/*
 * Reads low-level discovery rules from the Zabbix API "discoveryrule" method. It turns select
 * parameters and an optional filter into a dynamic request object. GetAll and GetById both go
 * through GetByFilter: GetAll passes no filter, and GetById filters on a single id and takes the
 * first result. The injected provider's Get receives the request along with the ZLldRule and
 * ZabbixLldRule list types and returns the ZabbixLldRule list; a null result becomes an empty
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Mapster;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.LldRules;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Services;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation;

/// <summary>
/// Провайдер HTTP для правил низкоуровневого обнаружения Zabbix.
/// https://www.zabbix.com/documentation/current/en/manual/api/reference/discoveryrule/object#discovery_rule
/// </summary>
public class LldRuleProvider : ILldRuleProvider
{
    private readonly IZabbixProvider _zabbixProvider;
    private const string Type = "discoveryrule";

    /// <summary>
    /// LLD rules provider constructor.
    /// </summary>
    /// <param name="zabbixProvider"> The zabbix provider. </param>
    public LldRuleProvider(IZabbixProvider zabbixProvider)
    {
        _zabbixProvider = zabbixProvider;
    }

    /// <inheritdoc />
    public Task<IEnumerable<ZabbixLldRule>> GetAll(RequestData requestData, LldRuleSelectParams selectParameters)
    {
        return GetByFilter(requestData, null, selectParameters);
    }

    /// <inheritdoc />
    public async Task<ZabbixLldRule> GetById(RequestData requestData, long id,
        LldRuleSelectParams selectParameters)
    {
        var filter = new ZabbixLldRuleFilter
        {
            LldRuleIds = new[] { id }
        };
        // FirstOrDefault yields null when no rule has the requested id.
        return (await GetByFilter(requestData, filter, selectParameters)).FirstOrDefault();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<ZabbixLldRule>> GetByFilter(RequestData requestData, ZabbixLldRuleFilter filter,
        LldRuleSelectParams selectParameters)
    {
        // An ExpandoObject gets a member only when that member is assigned, so any option left
        // unset is absent from the request instead of being sent with a default value.
        dynamic parameters = new ExpandoObject();

        // Output is the only option that is always set, whatever the other select parameters hold.
        parameters.output = selectParameters.Output;
        
        // The flags below are sent as 1 only when true; a false flag is left out rather than sent
        // as 0.
        if (selectParameters.Active)
            parameters.active = 1;

        if (selectParameters.Monitored)
            parameters.monitored = 1;

        if (selectParameters.Templated)
            parameters.templated = 1;

        if (selectParameters.Inherited)
            parameters.inherited = 1;

        if (selectParameters.SelectHosts)
            parameters.selectHosts = "extend";

        if (selectParameters.Limit.HasValue)
            parameters.limit = selectParameters.Limit.Value;

        // Both a null and an empty SortField skip sortfield.
        if (selectParameters.SortField?.Any() == true)
            parameters.sortfield = selectParameters.SortField;
        
        // The enum's name string is sent, not its numeric value.
        if (selectParameters.SortOrder != null)
            parameters.sortorder = selectParameters.SortOrder.Value.ToString();

        if (filter != null)
        {
            if (filter.LldRuleIds != null)
                parameters.itemids = filter.LldRuleIds;

            if (filter.InterfaceIds != null)
                parameters.interfaceids = filter.InterfaceIds;
            
            if (filter.HostIds != null)
                parameters.hostids = filter.HostIds;

            if (filter.TemplateIds != null)
                parameters.templateids = filter.TemplateIds;

            // The nested filter is attached whenever a filter object is given, even if all of
            // Enabled, Names, Keys and Types are null, in which case it has no members.
            dynamic innerFilter = new ExpandoObject();
            
            if (filter.Enabled != null)
                innerFilter.status = filter.Enabled.Value ? 0 : 1;

            if (filter.Names != null)
                innerFilter.name = filter.Names;

            if (filter.Keys != null)
                innerFilter.key_ = filter.Keys;
            
            if (filter.Types != null)
                innerFilter.type = filter.Types;

            parameters.filter = innerFilter;
        }

        var zObjects = await
            _zabbixProvider.Get<IList<ZLldRule>, IList<ZabbixLldRule>>(requestData, Type, (object)parameters);

        // A null response becomes an empty array, so callers never receive null.
        return zObjects ?? Array.Empty<ZabbixLldRule>();
    }
}
