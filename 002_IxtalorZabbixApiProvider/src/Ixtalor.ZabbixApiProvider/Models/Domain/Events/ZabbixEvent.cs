using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Events
{
    /// <summary>
    /// Описывает сущность Zabbix \ Событие.
    /// </summary>
    public class ZabbixEvent
    {
        /// <summary>
        /// Описывает идентификатор.
        /// </summary>
        public long EventId { get; set; }
        /// <summary>
        /// Статус подтверждения.
        /// </summary>
        public int Acknowledged { get; set; }
        /// <summary>
        /// время события.
        /// </summary>
        public long Clock { get; set; }
        /// <summary>
        /// Точность значения;
        /// </summary>
        public long Ns { get; set; }
        /// <summary>
        /// Название события.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Тип объекта.
        /// </summary>
        public ZabbixEventObjectType EventObjectType { get; set; }
        /// <summary>
        /// Идентификатор объекта события.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? ObjectId { get; set; }
        /// <summary>
        /// Источник события.
        /// </summary>
        public ZabbixEventSourceType EventSource { get; set; }
        /// <summary>
        /// Статус.
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// Уровень критичности события.
        /// </summary>
        public ZabbixEventSeverity Severity { get; set; }
        /// <summary>
        /// Статус обработки события.
        /// </summary>
        public int Suppressed { get; set; }
        /// <summary>
        /// Теги события.
        /// </summary>
        public IEnumerable<ZabbixEventTag> Tags { get; set; } = System.Array.Empty<ZabbixEventTag>();
        /// <summary>
        /// Триггер, с которым связано событие.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZabbixTrigger? RelatedObject { get; set; }
    }
}
