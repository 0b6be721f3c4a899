using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents the select parameters for host as per Docs:
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
    /// </summary>
    public class HostSelectParameters : BaseSelectParameters
    {
        /// <summary>
        /// Gets or sets a value that can return the host groups that the host belongs to
        /// in the "groups" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool SelectGroups { get; set; } = true;

        /// <summary>
        /// Gets or sets a value that can return the items from the host in the "items" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectItems { get; set; }

        /// <summary>
        /// Gets or sets a value that can return the triggers from the host in the "triggers" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectTriggers { get; set; }

        /// <summary>
        /// Gets or sets a value that can return a specific discovery rule that created the host
        /// (from a host prototype) in the "discoveryRule" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectDiscoveryRule { get; set; }

        /// <summary>
        /// Gets or sets a value that can return the host discovery object in the "hostDiscovery" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectDiscoveries { get; set; }

        /// <summary>
        /// Gets or sets a value that can return web scenarios from the host in the "httpTests" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectHttpTests { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only hosts that have items.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool WithItems { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only hosts that contain monitored items.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool WithMonitoredItems { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only hosts that have enabled triggers
        /// with enabled items and are monitored by the Zabbix server or proxy.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool WithMonitoredtriggers { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only hosts that contain triggers.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool WithTriggers { get; set; }

        /// <summary>
        /// Gets or sets a value which represents whether to return the host interfaces in the
        /// "interfaces" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectInterfaces { get; set; } = true;

        /// <summary>
        /// Gets or sets a value which represents whether to return the applications from the host
        /// in the "applications" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/get.
        /// </summary>
        public bool SelectApplications { get; set; } = true;

        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            // Entries must match the requested sort field exactly, in lowercase. "host" and "name"
            // are separate entries, in line with HostViewModel keeping the technical name (Host)
            // apart from the visible name (Name). For example, {"name", "hostid"} is valid, but
            // {"name", "ip"} fails because "ip" is not listed, and so does {"HostId"} because of
            // case. A new list is built on each call, so a caller that changes the returned list
            // does not affect later checks. Removing an entry makes requests that sort by it fail
            // validation instead of being passed on.
            return new List<string>
            {
                "hostid",
                "host",
                "name",
                "status",
            };
        }
    }
}
