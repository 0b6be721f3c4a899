using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Содержит фильтры поиска триггеров.
    /// </summary>
    public class ZabbixTriggerFilter
    {
        /// <summary>
        /// Идентификаторы триггеров.
        /// </summary>
        public IEnumerable<long>? TriggerIds { get; set; }
        /// <summary>
        /// Имена триггеров.
        /// </summary>
        public IEnumerable<string>? Names { get; set; }
        /// <summary>
        /// Время последнего изменения созначения триггера (начиная с).
        /// </summary>
        public long? LastChangeBegin { get; set; }
        /// <summary>
        /// Время последнего изменения созначения триггера (до).
        /// </summary>
        public long? LastChangeEnd { get; set; }
        /// <summary>
        /// Уровни серьезности.
        /// </summary>
        public IEnumerable<TriggersPriority>? Priorities { get; set; }
        /// <summary>
        /// Состояния триггеров.
        /// </summary>
        public IEnumerable<ZabbixTriggerState>? States { get; set; }
        /// <summary>
        /// Статусы.
        /// </summary>
        public IEnumerable<ZabbixTriggerStatus>? Statuses { get; set; }
        /// <summary>
        /// Является ли триггер многопроблемным.
        /// </summary>
        public bool? CanGenerateMultipleEvents { get; set; }
        /// <summary>
        /// Значения триггера.
        /// </summary>
        public IEnumerable<ZabbixTriggerValue>? Values { get; set; }
        /// <summary>
        /// Идентификаторы групп, к которым принадлежит триггер.
        /// </summary>
        public IEnumerable<long>? GroupIds { get; set; }
        /// <summary>
        /// Идентификаторы хостов, к которым принадлежит триггер.
        /// </summary>
        public IEnumerable<long>? HostIds { get; set; }
        /// <summary>
        /// Идентификаторы элементов данных, используемых в выражении триггера.
        /// </summary>
        public IEnumerable<long>? ItemIds { get; set; }
    }
}
