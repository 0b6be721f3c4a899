using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;

namespace Ixtalor.ZabbixApiProvider.Services;

/// <summary>
/// Раскрывает макросы триггеров, связанных с событиями.
/// </summary>
public interface ITriggerMacrosService
{
    /// <summary>
    /// Заполняет у связанных триггеров событий раскрытые имя и комментарии, узлы, группы и элементы данных.
    /// </summary>
    Task<IList<ZabbixEvent>> GetEventsRevealedMacrosValues(RequestData requestData, IList<ZabbixEvent> events);
}
