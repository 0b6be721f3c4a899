using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Groups;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Interfaces;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.LldRules;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts
{
    /// <summary>
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/object.
    /// </summary>
    public class HostViewModel
    {
        /// <summary>
        /// Gets the host ID.
        /// </summary>
        public long HostId { get; set; }

        /// <summary>
        /// Gets the ID of the proxy that is used to monitor the host.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? ProxyHostId { get; set; }

        /// <summary>
        /// Gets the technical host name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Host { get; set; }

        /// <summary>
        /// Gets the visible host name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets the host description.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Gets a value indicating whether the host is enabled.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host/object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Enabled { get; set; }

        /// <summary>
        /// Gets the host origin. Readonly property.
        /// Possible values:
        /// 0 - (default) plain host;
        /// 4 - host discovered by host prototype.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public OriginType? Origin { get; set; }

        /// <summary>
        /// Gets a collection of host interfaces, used by the host - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<InterfaceViewModel> Interfaces { get; set; }

        /// <summary>
        /// Gets a collection of groups that host belongs to - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<GroupViewModel> Groups { get; set; }

        /// <summary>
        /// Gets a collection of triggers, used by the host - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<TriggerViewModel> Triggers { get; set; }

        /// <summary>
        /// Gets a collection of data elements, used by the host - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ItemViewModel> Items { get; set; }

        /// <summary>
        /// Gets the LLD rule, which host was created with - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public LldRuleViewModel OriginLldRule { get; set; }

        /// <summary>
        /// Gets a collection of LLD rules of the host - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<LldRuleViewModel> LldRules { get; set; }
    }
}
