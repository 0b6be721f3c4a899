using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Hosts
{
    /// <summary>
    /// Фильтр поиска параметров хоста.
    /// </summary>
    public class ZabbixHostFilter
    {
        /// <summary>
        /// Идентификаторы узлов.
        /// </summary>
        public IEnumerable<long>? HostIds { get; set; }
        /// <summary>
        /// Техническое имя узла.
        /// </summary>
        public IEnumerable<string>? Hosts { get; set; }
        /// <summary>
        /// Имена узлов.
        /// </summary>
        public IEnumerable<string>? Names { get; set; }
        /// <summary>
        /// Статус узлов.
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// Идентификаторы интерфейсов.
        /// </summary>
        public IEnumerable<long>? InterfaceIds { get; set; }
        /// <summary>
        /// Идентификаторы групп, в которые входит узел.
        /// </summary>
        public IEnumerable<long>? GroupIds { get; set; }
        /// <summary>
        /// Привязанные к хосту элементы данных.
        /// </summary>
        public IEnumerable<long>? ItemIds { get; set; }
        /// <summary>
        /// Привязанные к хосту триггеры.
        /// </summary>
        public IEnumerable<long>? TriggerIds { get; set; }
        /// <summary>
        /// Происхождение хоста.
        /// </summary>
        public IEnumerable<ZabbixOriginType>? Origins { get; set; }
    }
}
