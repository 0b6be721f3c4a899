namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers
{
    /// <summary>
    /// Represents the trigger value (problem state).
    /// </summary>
    public enum TriggerValues
    {
        /// <summary>
        /// OK.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Problem.
        /// </summary>
        Problem = 1,
    }
}
