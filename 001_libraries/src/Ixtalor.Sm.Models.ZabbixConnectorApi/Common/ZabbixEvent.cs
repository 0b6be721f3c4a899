using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.Common
{
    /// <summary>
    /// Contains the Zabbix event data.
    /// </summary>
    public class ZabbixEvent
    {
        /// <summary>
        /// Gets or sets the event ID.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the time when the event was created.
        /// </summary>
        [JsonProperty("clock")]
        public long Clock { get; set; }

        /// <summary>
        /// Gets or sets a value whether the event has been acknowledged.
        /// 0 - No.
        /// 1 - Yes.
        /// </summary>
        [JsonProperty("acknowledged")]
        public long Acknowledged { get; set; }

        /// <summary>
        /// Gets or sets the (dynamic) name of the problem event.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        [JsonProperty("@timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the state of the object.
        /// Possible values:
        /// 0 - OK;
        /// 1 - Problem.
        /// </summary>
        [JsonProperty("value")]
        public long Value { get; set; }

        /// <summary>
        /// Gets or sets the event severity.
        /// 0 - Not classified;
        /// 1 - Information;
        /// 2 - Warning;
        /// 3 - Average;
        /// 4 - High;
        /// 5 - Disaster.
        /// </summary>
        [JsonProperty("severity")]
        public long Severity { get; set; }

        /// <summary>
        /// Gets or sets the trigger.
        /// </summary>
        [JsonProperty("trigger")]
        public ZabbixTrigger Trigger { get; set; }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        [JsonProperty("group")]
        public ZabbixGroup Group { get; set; }

        /// <summary>
        /// Gets or sets the event groups.
        /// </summary>
        [JsonProperty("groups")]
        public List<ZabbixGroup> Groups { get; set; }

        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        [JsonProperty("host")]
        public ZabbixHost Host { get; set; }

        /// <summary>
        /// Gets or sets the event data items ids.
        /// </summary>
        [JsonProperty("itemsIds")]
        public List<long> ItemsIds { get; set; }

        /// <summary>
        /// Gets or sets the event tags.
        /// </summary>
        [JsonProperty("tags")]
        public List<ZabbixEventTag> Tags { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        [JsonProperty("zabbixVersion")]
        public double ZabbixVersion { get; set; }

        /// <summary>
        /// Gets or sets a value whether the event has been suppressed.
        /// 0 - Not suppressed.
        /// 1 - Suppressed.
        /// </summary>
        [JsonProperty("suppressed")]
        public double Suppressed { get; set; }
    }
}
