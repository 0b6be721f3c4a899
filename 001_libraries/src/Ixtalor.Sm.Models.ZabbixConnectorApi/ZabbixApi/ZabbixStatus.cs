namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi
{
    /// <summary>
    /// Represents the operation status.
    /// </summary>
    public enum ZabbixStatus
    {
        /// <summary>
        /// No problem.
        /// </summary>
        Ok,

        /// <summary>
        /// There is a problem.
        /// </summary>
        Problem,
    }
}
