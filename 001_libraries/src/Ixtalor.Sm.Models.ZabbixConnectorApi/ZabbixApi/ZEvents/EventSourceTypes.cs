namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// Represents the type (category) of the event.
    /// </summary>
    public enum EventSourceTypes
    {
        /// <summary>
        /// Event created by a trigger.
        /// </summary>
        Trigger = 0,

        /// <summary>
        /// Event created by a discovery rule.
        /// </summary>
        Discovery = 1,

        /// <summary>
        /// Event created by active agent auto-registration.
        /// </summary>
        AutoRegistration = 2,

        /// <summary>
        /// Internal event.
        /// </summary>
        Internal = 3,
    }
}
