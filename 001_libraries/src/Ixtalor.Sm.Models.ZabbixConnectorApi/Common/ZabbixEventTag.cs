using Newtonsoft.Json;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.Common
{
    /// <summary>
    /// Represents the event tag.
    /// See Zabbix documentation for information about the values:
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference/event/object.
    /// </summary>
    public class ZabbixEventTag
    {
        /// <summary>
        /// Gets or sets the event tag name.
        /// </summary>
        [JsonProperty("tag")]
        public string Tag { get; set; }

        /// <summary>
        /// Gets or sets the event tag value.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
