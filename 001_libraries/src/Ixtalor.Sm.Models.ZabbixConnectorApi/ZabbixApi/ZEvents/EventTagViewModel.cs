namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// Represents the event tag data.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/event/object#event_tag.
    /// </summary>
    public class EventTagViewModel
    {
        /// <summary>
        /// Gets or sets the event tag name.
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// Gets or sets the event tag value.
        /// </summary>
        public string Value { get; set; }
    }
}
