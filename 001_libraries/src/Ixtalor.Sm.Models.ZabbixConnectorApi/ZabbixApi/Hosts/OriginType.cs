namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts
{
    /// <summary>
    /// Represents the host origin.
    /// </summary>
    public enum OriginType
    {
        /// <summary>
        /// Plain host.
        /// </summary>
        Plain = 0,

        /// <summary>
        /// Host discovered by host prototype.
        /// </summary>
        Discovered = 4,
    }
}
