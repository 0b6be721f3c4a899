using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items
{
    /// <summary>
    /// Note: This object does not contain all the possible item values,
    /// which can be obtained from the Zabbix API.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/item.
    /// </summary>
    public class ItemViewModel
    {
        /// <summary>
        /// Gets the item ID.
        /// </summary>
        public long ItemId { get; set; }

        /// <summary>
        /// Gets the host interface used by the item to retrieve data.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? InterfaceId { get; set; }

        /// <summary>
        /// Gets the delay of the item for periodic updates.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Delay { get; set; }

        /// <summary>
        /// Gets the data element key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Key { get; set; }

        /// <summary>
        /// Gets the data element name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets the item description.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }

        /// <summary>
        /// Gets the type of information of the item.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemValueType? ValueType { get; set; }

        /// <summary>
        /// Gets the type of the item.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemType? Type { get; set; }

        /// <summary>
        /// Gets last event time.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? LastClock { get; set; }

        /// <summary>
        /// Gets last event value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LastValue { get; set; }

        /// <summary>
        /// Gets previous event value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrevValue { get; set; }

        /// <summary>
        /// Gets a value indicating whether item is enabled or disabled.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Enabled { get; set; }

        /// <summary>
        /// Gets a collection of hosts that the item
        /// belongs to - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<HostViewModel> Hosts { get; set; }
    }
}
