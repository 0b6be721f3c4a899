using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts
{
    /// <summary>
    /// Represents data for filtering hosts in Zabbix.
    /// </summary>
    public class HostFilterViewModel
    {
        /// <summary>
        /// Gets or sets the host IDs to return.
        /// </summary>
        public IEnumerable<long> HostIds { get; set; }

        /// <summary>
        /// Gets or sets the host names to return.
        /// </summary>
        public IEnumerable<string> Hosts { get; set; }

        /// <summary>
        /// Gets or sets the host visible names to return.
        /// </summary>
        public IEnumerable<string> Names { get; set; }

        /// <summary>
        /// Gets or sets a value whether to return only enabled or disabled hosts.
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Gets or sets the interface IDs to return.
        /// </summary>
        public IEnumerable<long> InterfaceIds { get; set; }

        /// <summary>
        /// Gets or sets the group IDs to return.
        /// </summary>
        public IEnumerable<long> GroupIds { get; set; }

        /// <summary>
        /// Gets or sets the item IDs to return.
        /// </summary>
        public IEnumerable<long> ItemIds { get; set; }

        /// <summary>
        /// Gets or sets the trigger IDs to return.
        /// </summary>
        public IEnumerable<long> TriggerIds { get; set; }

        /// <summary>
        /// Gets or sets the origin parameter value to return for hosts, discovered by host prototype.
        /// Parameter values:
        /// 0 - (default) plain host;
        /// 4 - host discovered by host prototype.
        /// </summary>
        public IEnumerable<OriginType> Origins { get; set; }
    }
}
