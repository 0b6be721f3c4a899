using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Groups;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers
{
    /// <summary>
    /// Note: This object does not contain all the possible trigger values,
    /// which can be obtained from the Zabbix API.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger.
    /// </summary>
    public class TriggerViewModel
    {
        /// <summary>
        /// Gets the trigger ID.
        /// </summary>
        public long TriggerId { get; set; }

        /// <summary>
        /// Gets the trigger name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets the extended trigger name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevealedName { get; set; }

        /// <summary>
        /// Gets the logical expression.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Expression { get; set; }

        /// <summary>
        /// Gets trigger comments.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Comments { get; set; }

        /// <summary>
        /// Gets trigger comments with resolved macros.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevealedComments { get; set; }

        /// <summary>
        /// Gets last time when the trigger status was changed
        /// (not only when it is refreshed).
        /// </summary>
        public long LastChange { get; set; }

        /// <summary>
        /// Gets the trigger priority.
        /// Possible values are:
        /// 0 - not classified;
        /// 1 - information;
        /// 2 - warning;
        /// 3 - average;
        /// 4 - high;
        /// 5 - disaster.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TriggersPriorities Priority { get; set; }

        /// <summary>
        /// Gets the trigger state, indicating it could not be evaluated.
        /// Possible values are:
        /// 0 - normal;
        /// 1 - uncertain.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TriggerStates State { get; set; }

        /// <summary>
        /// Gets the trigger status.
        /// Possible values are:
        /// 0 - enabled;
        /// 1 - disabled.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TriggerStatuses Status { get; set; }

        /// <summary>
        /// Gets "Multiple PROBLEM events" flag,
        /// indicating if every trigger status
        /// change generates PROBLEM event.
        /// </summary>
        public bool CanGenerateMultipleEvents { get; set; }

        /// <summary>
        /// Gets reference URL.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Url { get; set; }

        /// <summary>
        /// Gets the trigger value (problem state).
        /// Possible values:
        /// 0 - OK;
        /// 1 - problem.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TriggerValues Value { get; set; }

        /// <summary>
        /// Gets a collection of groups that the trigger
        /// belongs to - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<GroupViewModel> Groups { get; set; }

        /// <summary>
        /// Gets a collection of hosts that the trigger
        /// belongs to - base fields only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<HostViewModel> Hosts { get; set; }

        /// <summary>
        /// Gets a collection of data elements,
        /// the trigger logical expression is based on.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ItemViewModel> Items { get; set; }

        /// <summary>
        /// Gets the last (most recent)
        /// event that corresponds to the trigger.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public EventViewModel LastEvent { get; set; }
    }
}
