/*
 * Describes a trigger with its expression, state fields, linked groups, hosts and items, and last
 * event for Newtonsoft serialization. The reference-typed members skip null on output, while the
 * int and long fields are always written, as 0 when unset.
 */
using System;
using System.Collections.Generic;

using Ixtalor.ZabbixApiProvider.Configuration.Converters;

using Newtonsoft.Json;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZTrigger
    {
        /// <summary>
        /// The only constructor, so building a trigger requires a description and an expression;
        /// Newtonsoft uses it when reading, matching these parameters to JSON properties by name.
        /// </summary>
        public ZTrigger(string description, string expression)
        {
            Description = description;
            Expression = expression;
        }

        public long Triggerid { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Expression { get; set; }

        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Comments { get; set; }

        /// <summary>
        /// Lastchange and State can only be assigned from this class or a derived one.
        /// </summary>
        public long Lastchange { get; protected set; }

        public int Priority { get; set; }

        public int State { get; protected set; }

        public int Status { get; set; }

        public int Value { get; set; }

        public int Type { get; set; }

        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Url { get; set; }

        /// <summary>
        /// Marked obsolete in favor of HostGroups, so any use of it raises a compiler warning.
        /// </summary>
        [Obsolete("Не поддерживается в версиях > 7.0. Используйте HostGroups.")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZGroup> Groups { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZGroup> HostGroups { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZHost> Hosts { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZItem> Items { get; set; }

        /// <summary>
        /// Read and written through a custom converter and, unlike the other reference-typed
        /// members, carries no null-skipping attribute.
        /// </summary>
        [JsonConverter(typeof(SingleConverter<ZEvent>))]
        public ZEvent LastEvent { get; set; }
    }
}
