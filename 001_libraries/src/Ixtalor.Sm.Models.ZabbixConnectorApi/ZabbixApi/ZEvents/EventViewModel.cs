using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers;
using Newtonsoft.Json;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// Represents the event data.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/event/object.
    /// </summary>
    public class EventViewModel
    {
        /// <summary>
        /// Gets or sets the event ID.
        /// </summary>
        public long EventId { get; set; }

        /// <summary>
        /// Gets or sets a value whether the event has been
        /// acknowledged.
        /// Possible values:
        /// 0 - No;
        /// 1 - Yes.
        /// </summary>
        public int Acknowledged { get; set; }

        /// <summary>
        /// Gets or sets the time when the event was created.
        /// </summary>
        public long Clock { get; set; }

        /// <summary>
        /// Gets or sets nanoseconds when the event was created.
        /// </summary>
        public long Ns { get; set; }

        /// <summary>
        /// Gets or sets the (dynamic) name of the problem event.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the type of object that is related
        /// to the event. Zabbix representation is "Type of the object".
        /// Only triggers are currently supported.
        /// Possible values:
        /// 0 - Trigger.
        /// </summary>
        public EventObjectTypes EventObjectType { get; set; }

        /// <summary>
        /// Gets or sets the ID of the object related to
        /// the event. For example, if the event type/source
        /// is "0"/"0", this field will contain a trigger ID.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the type of the event. Zabbix representation is
        /// "Event category".
        /// Possible values:
        /// 0 - Event created by a trigger;
        /// 1 - Event created by a discovery rule;
        /// 2 - Event created by active agent auto-registration;
        /// 3 - Internal event.
        /// </summary>
        public EventSourceTypes EventSource { get; set; }

        /// <summary>
        /// Gets or sets the state of the object.
        /// Zabbix representation is "Event value".
        /// Possible values:
        /// 0 - OK;
        /// 1 - Problem.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Gets or sets the event severity.
        /// Zabbix representation is "Trigger severity".
        /// Possible values:
        /// 0 - Not classified;
        /// 1 - Information;
        /// 2 - Warning;
        /// 3 - Average;
        /// 4 - High;
        /// 5 - Disaster.
        /// </summary>
        public EventSeverity Severity { get; set; }

        /// <summary>
        /// Gets or sets event tags.
        /// </summary>
        public IEnumerable<EventTagViewModel> Tags { get; set; } = new EventTagViewModel[0];

        /// <summary>
        /// Gets or sets the event related object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TriggerViewModel RelatedObject { get; set; }
    }
}
