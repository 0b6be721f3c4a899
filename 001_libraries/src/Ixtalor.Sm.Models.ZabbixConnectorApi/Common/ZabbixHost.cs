using Newtonsoft.Json;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.Common
{
    /// <summary>
    /// Represents the Zabbix host.
    /// </summary>
    public class ZabbixHost
    {
        /// <summary>
        /// Gets or sets the host ID.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the technical host name.
        /// </summary>
        [JsonProperty("hostValue")]
        public string HostValue { get; set; }

        /// <summary>
        /// Gets or sets the visible host name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
