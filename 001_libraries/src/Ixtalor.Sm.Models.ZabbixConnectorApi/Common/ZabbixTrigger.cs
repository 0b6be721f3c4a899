using Newtonsoft.Json;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.Common
{
    /// <summary>
    /// Represents the trigger.
    /// </summary>
    public class ZabbixTrigger
    {
        /// <summary>
        /// Gets or sets the trigger ID.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the trigger name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the trigger comments.
        /// </summary>
        [JsonProperty("comments")]
        public string Comments { get; set; }
    }
}
