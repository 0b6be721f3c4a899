namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Interfaces
{
    /// <summary>
    /// Represents which interface connections should be used.
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// Connect using the host DNS name.
        /// </summary>
        UseDns = 0,

        /// <summary>
        /// Connect using the host IP address.
        /// </summary>
        UseIp = 1,
    }
}
