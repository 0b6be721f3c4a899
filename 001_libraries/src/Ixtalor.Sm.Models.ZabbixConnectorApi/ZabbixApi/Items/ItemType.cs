namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items
{
    /// <summary>
    /// Represents the type of the item.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Zabbix agent.
        /// </summary>
        ZabbixAgent = 0,

        /// <summary>
        /// SNMPv1 agent.
        /// </summary>
        SnmpV1Agent = 1,

        /// <summary>
        /// Zabbix trapper.
        /// </summary>
        ZabbixTrapper = 2,

        /// <summary>
        /// Simple check.
        /// </summary>
        SimpleCheck = 3,

        /// <summary>
        /// SNMPv2 agent.
        /// </summary>
        SnmpV2Agent = 4,

        /// <summary>
        /// Zabbix internal.
        /// </summary>
        ZabbixInternal = 5,

        /// <summary>
        /// SNMPv3 agent.
        /// </summary>
        SnmpV3Agent = 6,

        /// <summary>
        /// Zabbix agent (active).
        /// </summary>
        ZabbixAgentActive = 7,

        /// <summary>
        /// Zabbix aggregate.
        /// </summary>
        ZabbixAggregate = 8,

        /// <summary>
        /// Web item.
        /// </summary>
        WebItem = 9,

        /// <summary>
        /// External check.
        /// </summary>
        ExternalCheck = 10,

        /// <summary>
        /// Database monitor.
        /// </summary>
        DatabaseMonitor = 11,

        /// <summary>
        /// IPMI agent.
        /// </summary>
        IpmiAgent = 12,

        /// <summary>
        /// SSH agent.
        /// </summary>
        SshAgent = 13,

        /// <summary>
        /// TELNET agent.
        /// </summary>
        TelnetAgent = 14,

        /// <summary>
        /// Calculated.
        /// </summary>
        Calculated = 15,

        /// <summary>
        /// JMX agent.
        /// </summary>
        JmxAgent = 16,
    }
}
