/*
 * Describes a host and its related interfaces, groups, items, applications, discovery rules and
 * triggers for Newtonsoft serialization. Almost every member skips null on output, so a partly
 * filled host writes only the fields that were set. HostId has no such attribute and is always
 * written, as 0 when unset.
 */
using Ixtalor.ZabbixApiProvider.Configuration.Converters;

using Newtonsoft.Json;

using System.Collections.Generic;
using System.Linq;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZHost
    {
        public long HostId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? Proxy_hostid { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Host { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZInterface> Interfaces { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZGroup> Groups { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZItem> Items { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZApplication> Applications { get; set; }

        /// <summary>
        /// The single DiscoveryRule goes through a custom converter, while Discoveries holds a
        /// plain collection of rules.
        /// </summary>
        [JsonConverter(typeof(SingleOrArrayConverter<ZLldRule>))]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZLldRule DiscoveryRule { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZLldRule> Discoveries { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ZTrigger> Triggers { get; set; }

        /// <summary>
        /// Status and Flags start at 0 rather than null, so they are written as 0 unless a caller
        /// sets them to null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Status { get; set; } = 0;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Flags { get; set; } = 0;

        /// <summary>
        /// Computed on each read and never stored: the first interface whose Main equals 1, or null
        /// if Interfaces is null or none match. Having no setter, it is written to JSON but not
        /// read back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZInterface MainInterface => Interfaces?.FirstOrDefault(x => x.Main == 1);
    }
}
