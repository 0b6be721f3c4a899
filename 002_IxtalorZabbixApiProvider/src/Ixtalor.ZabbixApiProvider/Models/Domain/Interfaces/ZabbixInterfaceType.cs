namespace Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces
{
    /// <summary>
    /// Тип интерфейса.
    /// </summary>
    public enum ZabbixInterfaceType
    {
        /// <summary>
        /// Zabbix агент.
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
