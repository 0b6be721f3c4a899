using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер истории значений Zabbix.
/// </summary>
public interface IHistoryProvider
{
    /// <summary>
    /// Возвращает историю значений элемента данных за период.
    /// </summary>
    Task<IEnumerable<ZabbixValue>> GetValuesByItemId(RequestData requestData, long? itemId,
        long startDate, long endDate, int type = (int)ZabbixItemValueType.NumericUnsigned, int? limit = null);
}
