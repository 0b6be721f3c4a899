namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers
{
    /// <summary>
    /// Represents the trigger status.
    /// </summary>
    public enum TriggerStatuses
    {
        /// <summary>
        /// Enabled.
        /// </summary>
        Enabled = 0,

        /// <summary>
        /// Disabled.
        /// </summary>
        Disabled = 1,
    }
}
