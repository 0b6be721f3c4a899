using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items
{
    /// <summary>
    /// Represents the data for filtering Zabbix items.
    /// Note: This object does not contain all the possible filter values,
    /// which can be obtained from the Zabbix API.
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_get_method_parameters
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/item/get.
    /// </summary>
    public class ItemFilterViewModel
    {
        /// <summary>
        /// Gets or sets the ids of the items to return.
        /// </summary>
        public IEnumerable<long> ItemIds { get; set; }

        /// <summary>
        /// Gets or sets the ids of the host interface to return.
        /// </summary>
        public IEnumerable<long> InterfaceIds { get; set; }

        /// <summary>
        /// Gets or sets items to limit the output to.
        /// </summary>
        public IEnumerable<string> Keys { get; set; }

        /// <summary>
        /// Gets or sets names of the items to return.
        /// </summary>
        public IEnumerable<string> Names { get; set; }

        /// <summary>
        /// Gets or sets the types of information to limit the output to.
        /// </summary>
        public IEnumerable<ItemValueType> ValueTypes { get; set; }

        /// <summary>
        /// Gets or sets types of the items to return.
        /// </summary>
        public IEnumerable<ItemType> Types { get; set; }

        /// <summary>
        /// Gets or sets a value whether to return only enabled or disabled items.
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Gets or sets ids of the item groups that the
        /// items belong to - only works on normal host items.
        /// </summary>
        public IEnumerable<long> GroupIds { get; set; }

        /// <summary>
        /// Gets or sets the ids of the template items that the items belong to.
        /// Only for templated items!
        /// </summary>
        public IEnumerable<long> TemplateIds { get; set; }

        /// <summary>
        /// Gets or sets ids of the hosts that the items belong to.
        /// </summary>
        public IEnumerable<long> HostIds { get; set; }

        /// <summary>
        /// Gets or sets the ids of the triggers that are using the items.
        /// </summary>
        public IEnumerable<long> TriggerIds { get; set; }
    }
}
