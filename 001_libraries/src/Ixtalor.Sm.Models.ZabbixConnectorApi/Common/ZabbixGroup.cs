using Newtonsoft.Json;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.Common
{
    /// <summary>
    /// Represents the group.
    /// </summary>
    public class ZabbixGroup
    {
        /// <summary>
        /// Gets or sets the group ID.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the group name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
