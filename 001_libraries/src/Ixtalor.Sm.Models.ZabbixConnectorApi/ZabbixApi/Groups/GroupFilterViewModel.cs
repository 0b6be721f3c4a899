using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Groups
{
    /// <summary>
    /// Represents data for filtering groups in Zabbix.
    /// </summary>
    public class GroupFilterViewModel
    {
        /// <summary>
        /// Gets or sets the group IDs.
        /// </summary>
        public IEnumerable<long> GroupIds { get; set; }

        /// <summary>
        /// Gets or sets the group names.
        /// </summary>
        public IEnumerable<string> Names { get; set; }

        /// <summary>
        /// Gets or sets the trigger IDs.
        /// </summary>
        public IEnumerable<long> TriggerIds { get; set; }

        /// <summary>
        /// Gets or sets the host IDs.
        /// </summary>
        public IEnumerable<long> HostIds { get; set; }

        /// <summary>
        /// Gets or sets the monitored host IDs.
        /// </summary>
        public IEnumerable<long> MonitoredHostIds { get; set; }
    }
}
