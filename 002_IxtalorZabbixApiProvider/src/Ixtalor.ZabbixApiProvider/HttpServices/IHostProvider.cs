using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер узлов сети Zabbix.
/// </summary>
public interface IHostProvider
{
    /// <summary>
    /// Возвращает узел по идентификатору.
    /// </summary>
    Task<ZabbixHost?> GetById(RequestData requestData, long id, HostSelectParams selectParameters);

    /// <summary>
    /// Возвращает все узлы.
    /// </summary>
    Task<IEnumerable<ZabbixHost>> GetAll(RequestData requestData, HostSelectParams selectParameters);

    /// <summary>
    /// Создает узел.
    /// </summary>
    Task<ZabbixHost> CreateHost(RequestData requestData, ZabbixHostRequestModel value);

    /// <summary>
    /// Возвращает узлы по фильтру.
    /// </summary>
    Task<IEnumerable<ZabbixHost>> GetByFilter(RequestData requestData, ZabbixHostFilter? filter,
        HostSelectParams selectParameters);
}
