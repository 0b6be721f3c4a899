using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер элементов данных Zabbix.
/// </summary>
public interface IItemProvider
{
    /// <summary>
    /// Возвращает все элементы данных.
    /// </summary>
    Task<IEnumerable<ZabbixItem>> GetAll(RequestData requestData, ItemSelectParams selectParameters);

    /// <summary>
    /// Возвращает элемент данных по идентификатору.
    /// </summary>
    Task<ZabbixItem> GetById(RequestData requestData, long id, ItemSelectParams selectParameters);

    /// <summary>
    /// Создает элемент данных.
    /// </summary>
    Task<ZabbixItem> Create(RequestData requestData, ZabbixItemRequestModel value);

    /// <summary>
    /// Обновляет элемент данных.
    /// </summary>
    Task<ZabbixItem> Update(RequestData requestData, long id, ZabbixItemRequestModel value);

    /// <summary>
    /// Возвращает элементы данных по фильтру.
    /// </summary>
    Task<IEnumerable<ZabbixItem>> GetByFilter(RequestData requestData, ZabbixItemFilter? filter,
        ItemSelectParams selectParameters);
}
