namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// Represents the event severity.
    /// </summary>
    public enum EventSeverity
    {
        /// <summary>
        /// Not classified.
        /// </summary>
        NotClassified = 0,

        /// <summary>
        /// Information.
        /// </summary>
        Information = 1,

        /// <summary>
        /// Warning.
        /// </summary>
        Warning = 2,

        /// <summary>
        /// Average.
        /// </summary>
        Average = 3,

        /// <summary>
        /// High.
        /// </summary>
        High = 4,

        /// <summary>
        /// Disaster.
        /// </summary>
        Disaster = 5,
    }
}
