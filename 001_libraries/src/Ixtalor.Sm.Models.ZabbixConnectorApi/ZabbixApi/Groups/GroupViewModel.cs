using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts;
using Newtonsoft.Json;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Groups
{
    /// <summary>
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup/object.
    /// </summary>
    public class GroupViewModel
    {
        /// <summary>
        /// Gets the hosts group ID.
        /// </summary>
        public long GroupId { get; set; }

        /// <summary>
        /// Gets the hosts group name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets a collection of hosts that host group belongs to - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<HostViewModel> Hosts { get; set; }
    }
}
