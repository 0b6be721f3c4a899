using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Groups
{
    /// <summary>
    /// Содержит фильтр поиска групп.
    /// </summary>
    public class ZabbixGroupFilter
    {
        /// <summary>
        /// Идентификаторы групп.
        /// </summary>
        public IEnumerable<long>? GroupIds { get; set; }
        /// <summary>
        /// Названия групп узлов сети.
        /// </summary>
        public IEnumerable<string>? Names { get; set; }
        /// <summary>
        /// Идентификаторы триггеров узлов группы.
        /// </summary>
        public IEnumerable<long>? TriggerIds { get; set; }
        /// <summary>
        /// Идентификаторы узлов сети группы.
        /// </summary>
        public IEnumerable<long>? HostIds { get; set; }
        /// <summary>
        /// Не поддерживается в версиях Zabbix &gt; 7.0
        /// Идентификаторы отслеживаемых узлов сети группы.
        /// </summary>
        [System.Obsolete("Не поддерживается в версиях > 7.0")]
        public IEnumerable<long>? MonitoredHostIds { get; set; }
    }
}
