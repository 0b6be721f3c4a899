namespace Ixtalor.ZabbixApiProvider.Models.Domain.Items
{
    /// <summary>
    /// Тип элемента данных.
    /// </summary>
    public enum ZabbixItemType
    {
        /// <summary>
        /// Zabbix агент.
        /// </summary>
        ZabbixAgent = 0,

        /// <summary>
        /// SNMPv1 агент.
        /// </summary>
        SnmpV1Agent = 1,

        /// <summary>
        /// Zabbix траппер.
        /// </summary>
        ZabbixTrapper = 2,

        /// <summary>
        /// Простая проверка.
        /// </summary>
        SimpleCheck = 3,

        /// <summary>
        /// SNMPv2 агент.
        /// </summary>
        SnmpV2Agent = 4,

        /// <summary>
        /// Внутренний Zabbix.
        /// </summary>
        ZabbixInternal = 5,

        /// <summary>
        /// SNMPv3 агент.
        /// </summary>
        SnmpV3Agent = 6,

        /// <summary>
        /// Zabbix агент (активный).
        /// </summary>
        ZabbixAgentActive = 7,

        /// <summary>
        /// Zabbix агрегированный.
        /// </summary>
        ZabbixAggregate = 8,

        /// <summary>
        /// Веб элемент данных.
        /// </summary>
        WebItem = 9,

        /// <summary>
        /// Внешняя проверка.
        /// </summary>
        ExternalCheck = 10,

        /// <summary>
        /// Монитор баз данных.
        /// </summary>
        DatabaseMonitor = 11,

        /// <summary>
        /// IPMI агент.
        /// </summary>
        IpmiAgent = 12,

        /// <summary>
        /// SSH агент.
        /// </summary>
        SshAgent = 13,

        /// <summary>
        /// TELNET агент.
        /// </summary>
        TelnetAgent = 14,

        /// <summary>
        /// Вычисляемый.
        /// </summary>
        Calculated = 15,

        /// <summary>
        /// JMX агент.
        /// </summary>
        JmxAgent = 16,
    }
}
