/*
 * Fetches trend records for one item between two timestamps from the Zabbix API "trend" method,
 * using the injected provider. The parameters are an anonymous object whose property names are the
 * request keys. A null result is replaced with an empty array.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Mapster;
using System.Threading.Tasks;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain;
using Ixtalor.ZabbixApiProvider.Services;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation;

/// <summary>
/// Провайдер http для самого высокоуровневого обобщения истории Zabbix.
/// https://www.zabbix.com/documentation/current/en/manual/api/reference/trend/object
/// </summary>
public class TrendProvider : ITrendProvider
{
    private readonly IZabbixProvider _zabbixProvider;
    private const string Type = "trend";

    /// <summary>
    /// Trend provider constructor.
    /// </summary>
    /// <param name="zabbixProvider"> The zabbix provider. </param>
    public TrendProvider(IZabbixProvider zabbixProvider)
    {
        _zabbixProvider = zabbixProvider;
    }


    /// <inheritdoc />
    public async Task<IEnumerable<ZabbixTrend>> GetValuesByItemId(RequestData requestData, long itemId,
        long startDate, long endDate, int? limit = null)
    {
        // Unlike the dynamic request in LldRuleProvider, limit is always a member of this object,
        // and it holds null when no limit is passed.
        var parameters = new
        {
            itemids = itemId,
            time_from = startDate,
            time_till = endDate,
            output = "extend",
            limit
        };

        var zObjects = await
            _zabbixProvider.Get<IList<ZTrend>, IList<ZabbixTrend>>(requestData, Type, parameters);

        // Returns an empty array instead of null when the provider yields no list.
        return zObjects ?? Array.Empty<ZabbixTrend>();
    }
}
