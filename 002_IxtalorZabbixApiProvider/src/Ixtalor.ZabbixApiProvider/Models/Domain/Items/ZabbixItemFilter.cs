using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Items
{
    /// <summary>
    /// Фильтр поиска элементов.
    /// </summary>
    public class ZabbixItemFilter
    {
        /// <summary>
        /// Идентификаторы элементов данных.
        /// </summary>
        public IEnumerable<long>? ItemIds { get; set; }
        /// <summary>
        /// Идентификаторы интрефейсов.
        /// </summary>
        public IEnumerable<long>? InterfaceIds { get; set; }
        /// <summary>
        /// Ключи элементов данных.
        /// </summary>
        public IEnumerable<string>? Keys { get; set; }
        /// <summary>
        /// Наименование элемента данных.
        /// </summary>
        public IEnumerable<string>? Names { get; set; }
        /// <summary>
        /// Тип информации.
        /// </summary>
        public IEnumerable<ZabbixItemValueType>? ValueTypes { get; set; }
        /// <summary>
        /// Тип элемента данных.
        /// </summary>
        public IEnumerable<ZabbixItemType>? Types { get; set; }
        /// <summary>
        /// Статус активности.
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// Идентификаторы групп, которым принадлежат Item.
        /// </summary>
        public IEnumerable<long>? GroupIds { get; set; }
        /// <summary>
        /// Идентификаторы шаблонов узлов, которым принадлежат Item.
        /// </summary>
        public IEnumerable<long>? TemplateIds { get; set; }
        /// <summary>
        /// Идентификаторы узлов, которым принадлежат Item.
        /// </summary>
        public IEnumerable<long>? HostIds { get; set; }
        /// <summary>
        /// Идентификаторы триггеров, которым принадлежат Item.
        /// </summary>
        public IEnumerable<long>? TriggerIds { get; set; }
    }
}
