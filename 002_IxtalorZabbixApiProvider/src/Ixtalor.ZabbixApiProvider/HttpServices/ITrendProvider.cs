using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер трендов Zabbix.
/// </summary>
public interface ITrendProvider
{
    /// <summary>
    /// Возвращает тренды элемента данных за период.
    /// </summary>
    Task<IEnumerable<ZabbixTrend>> GetValuesByItemId(RequestData requestData, long itemId,
        long startDate, long endDate, int? limit = null);
}
