namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// Represents the type of object that is related to the event.
    /// </summary>
    public enum EventObjectTypes
    {
        /// <summary>
        /// Trigger.
        /// </summary>
        Trigger = 0,
    }
}
