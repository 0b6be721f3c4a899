namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers
{
    /// <summary>
    /// Represents the trigger state.
    /// </summary>
    public enum TriggerStates
    {
        /// <summary>
        /// Normal.
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Uncertain: the trigger could not be evaluated.
        /// </summary>
        Uncertain = 1,
    }
}
