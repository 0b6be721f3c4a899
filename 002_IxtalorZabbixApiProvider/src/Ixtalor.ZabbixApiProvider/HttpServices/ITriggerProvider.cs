using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер триггеров Zabbix.
/// </summary>
public interface ITriggerProvider
{
    /// <summary>
    /// Возвращает все триггеры.
    /// </summary>
    Task<IEnumerable<ZabbixTrigger>> GetAll(RequestData requestData, TriggerSelectParams selectParameters);

    /// <summary>
    /// Возвращает триггер по идентификатору.
    /// </summary>
    Task<ZabbixTrigger> GetById(RequestData requestData, long id, TriggerSelectParams selectParameters);

    /// <summary>
    /// Возвращает триггеры по фильтру.
    /// </summary>
    Task<IEnumerable<ZabbixTrigger>> GetByFilter(RequestData requestData, ZabbixTriggerFilter? filter,
        TriggerSelectParams selectParameters);

    /// <summary>
    /// Создает триггер.
    /// </summary>
    Task<ZabbixTrigger> Create(RequestData requestData, ZabbixTriggerRequestModel value);
}
