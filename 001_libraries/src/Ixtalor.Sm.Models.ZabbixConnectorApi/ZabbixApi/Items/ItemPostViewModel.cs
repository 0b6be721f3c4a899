using System.ComponentModel.DataAnnotations;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items
{
    /// <summary>
    /// Note: This object does not to contain all the possible item values,
    /// which can be obtained from the Zabbix API.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/item.
    /// </summary>
    public class ItemPostViewModel
    {
        /// <summary>
        /// Gets or sets the delay of the item for periodic updates.
        /// The default value is 60.
        /// </summary>
        public string Delay { get; set; } = "60";

        /// <summary>
        /// Gets or sets the host interface used by the item to retrieve data.
        /// </summary>
        public long InterfaceId { get; set; }

        /// <summary>
        /// Gets or sets the data element key.
        /// </summary>
        [Required(ErrorMessage = "Data element key is required.")]
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the data element name.
        /// </summary>
        [Required(ErrorMessage = "Data element type is required.")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the item description.
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// Gets or sets the type of information of the item.
        /// Possible values are:
        /// 0 - numeric(float);
        /// 1 - character;
        /// 2 - log;
        /// 3 - numeric(unsigned);
        /// 4 - text.
        /// </summary>
        [Required(ErrorMessage = "Data element type is required.")]
        public ItemValueType ValueType { get; set; }

        /// <summary>
        /// Gets or sets the type of the item.
        /// Possible values are:
        /// 0 - Zabbix agent;
        /// 1 - SNMPv1 agent;
        /// 2 - Zabbix trapper;
        /// 3 - simple check;
        /// 4 - SNMPv2 agent;
        /// 5 - Zabbix internal;
        /// 6 - SNMPv3 agent;
        /// 7 - Zabbix agent (active);
        /// 8 - Zabbix aggregate;
        /// 9 - web item;
        /// 10 - external check;
        /// 11 - database monitor;
        /// 12 - IPMI agent;
        /// 13 - SSH agent;
        /// 14 - TELNET agent;
        /// 15 - calculated;
        /// 16 - JMX agent.
        /// </summary>
        [Required(ErrorMessage = "Data element type is required.")]
        public ItemType Type { get; set; }

        /// <summary>
        /// Gets or sets the host ID, which host belongs.
        /// </summary>
        [Required(ErrorMessage = "Host ID, which host belongs to, is required.")]
        public long HostId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether item is enabled or disabled.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }
}
