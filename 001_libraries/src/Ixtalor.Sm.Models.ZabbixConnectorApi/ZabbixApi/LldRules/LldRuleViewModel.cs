using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.LldRules
{
    /// <summary>
    /// Represents the base LLD rule object.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/object.
    /// </summary>
    public class LldRuleViewModel
    {
        /// <summary>
        /// Gets the LLD rule ID.
        /// </summary>
        public long LldRuleId { get; set; }

        /// <summary>
        /// Gets the update interval of the LLD rule.
        /// </summary>
        public string Delay { get; set; }

        /// <summary>
        /// Gets the host ID that the LLD rule belongs to.
        /// </summary>
        public long HostId { get; set; }

        /// <summary>
        /// Gets the host interface.
        /// </summary>
        public long InterfaceId { get; set; }

        /// <summary>
        /// Gets the host template.
        /// </summary>
        public long TemplateId { get; set; }

        /// <summary>
        /// Gets the LLD rule key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets the LLD rule name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the type.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ItemType Type { get; set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets a value indicating whether the LLD rule is enabled.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets a collection of hosts that the LLD rule
        /// belongs to - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<HostViewModel> Hosts { get; set; }
    }
}
