using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер событий Zabbix.
/// </summary>
public interface IEventProvider
{
    /// <summary>
    /// Возвращает события триггера, начиная с последних.
    /// </summary>
    Task<IEnumerable<ZabbixEvent>> GetEventsByTriggerId(RequestData requestData, long triggerId, long? limit = null);

    /// <summary>
    /// Возвращает события, созданные триггерами.
    /// </summary>
    Task<IEnumerable<ZabbixEvent>> GetAllTriggerEvents(RequestData requestData,
        string? eventIdFrom = null,
        string? eventIdTill = null,
        long? timeFrom = null,
        long? timeTill = null,
        bool selectRelatedObject = true,
        bool selectHosts = false,
        bool selectTags = false,
        long limit = -1,
        bool lastEvents = false,
        string[]? output = null,
        int timeout = 100);
}
