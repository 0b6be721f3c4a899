/*
 * Describes an item, with optional host and interface links, its key, delay, value type, last and
 * previous values, and owning hosts. Every member except Itemid is nullable and skips null on
 * output, so only assigned fields are written. This lets the same class carry a sparse set of
 * fields as well as a fully read item.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZItem
    {
        /// <summary>
        /// Non-nullable and without the null-skipping attribute, so it is always written, as 0 when
        /// unset.
        /// </summary>
        public long Itemid { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? HostId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? InterfaceId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Delay { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Key_ { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Value_type { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Type { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? Lastclock { get; set; }

        /// <summary>
        /// Lastvalue and Prevvalue are kept as strings whatever Value_type says, so callers convert
        /// them themselves.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Lastvalue { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Prevvalue { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZHost> Hosts { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Status { get; set; }
    }
}
