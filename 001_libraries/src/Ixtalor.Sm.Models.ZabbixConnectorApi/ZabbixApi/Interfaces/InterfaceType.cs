namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Interfaces
{
    /// <summary>
    /// Represents the interface type.
    /// </summary>
    public enum InterfaceType
    {
        /// <summary>
        /// Zabbix agent.
        /// </summary>
        Agent = 1,

        /// <summary>
        /// SNMP.
        /// </summary>
        Snmp = 2,

        /// <summary>
        /// IPMI.
        /// </summary>
        Ipmi = 3,

        /// <summary>
        /// JMX.
        /// </summary>
        Jmx = 4,
    }
}
