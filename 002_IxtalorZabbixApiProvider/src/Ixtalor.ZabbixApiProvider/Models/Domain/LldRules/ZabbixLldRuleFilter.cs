using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.LldRules
{
    /// <summary>
    /// Фильтры поиска правил обнаружения низкого уровня.
    /// </summary>
    public class ZabbixLldRuleFilter
    {
        /// <summary>
        /// Идентификаторы правил обнаружения низкого уровня.
        /// </summary>
        public IEnumerable<long>? LldRuleIds { get; set; }
        /// <summary>
        /// Идентификаторы узлов, которым принадлежат обнаружения низкого уровня.
        /// </summary>
        public IEnumerable<long>? HostIds { get; set; }
        /// <summary>
        /// Идентификаторы интерфейсов.
        /// </summary>
        public IEnumerable<long>? InterfaceIds { get; set; }
        /// <summary>
        /// Идентификаторы шаблонов.
        /// </summary>
        public IEnumerable<long>? TemplateIds { get; set; }
        /// <summary>
        /// Ключи правил данных.
        /// </summary>
        public IEnumerable<string>? Keys { get; set; }
        /// <summary>
        /// Имена правил данных.
        /// </summary>
        public IEnumerable<string>? Names { get; set; }
        /// <summary>
        /// Тип элемента данных.
        /// </summary>
        public IEnumerable<ZabbixItemType>? Types { get; set; }
        /// <summary>
        /// Параметр, указывающий, выключен(false) или включен(true) элемент данных.
        /// </summary>
        public bool? Enabled { get; set; }
    }
}
