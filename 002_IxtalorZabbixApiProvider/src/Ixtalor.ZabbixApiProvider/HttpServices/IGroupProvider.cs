using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Groups;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер групп узлов сети Zabbix.
/// </summary>
public interface IGroupProvider
{
    /// <summary>
    /// Возвращает все группы.
    /// </summary>
    Task<IEnumerable<ZabbixGroup>> GetAll(RequestData requestData, GroupSelectParams selectParameters);

    /// <summary>
    /// Возвращает группу по идентификатору.
    /// </summary>
    Task<ZabbixGroup> GetById(RequestData requestData, long id, GroupSelectParams selectParameters);

    /// <summary>
    /// Создает группу.
    /// </summary>
    Task<ZabbixGroup> Create(RequestData requestData, ZabbixGroupRequestModel value);

    /// <summary>
    /// Возвращает группы по фильтру.
    /// </summary>
    Task<IEnumerable<ZabbixGroup>> GetByFilter(RequestData requestData, ZabbixGroupFilter? filter,
        GroupSelectParams selectParameters);
}
