using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.LldRules
{
    /// <summary>
    /// Represents the data for filtering Zabbix LLD rules.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
    /// </summary>
    public class LldRuleFilterViewModel
    {
        /// <summary>
        /// Gets or sets the ids of the LLD rules to return.
        /// </summary>
        public IEnumerable<long> LldRuleIds { get; set; }

        /// <summary>
        /// Gets or sets the ids of the hosts that the LLD rules belong to.
        /// </summary>
        public IEnumerable<long> HostIds { get; set; }

        /// <summary>
        /// Gets or sets the ids of the host interfaces that the LLD rules belong to.
        /// </summary>
        public IEnumerable<long> InterfaceIds { get; set; }

        /// <summary>
        /// Gets or sets ids of the templates that the LLD rules belong to.
        /// Only for linked LLD rules!
        /// </summary>
        public IEnumerable<long> TemplateIds { get; set; }

        /// <summary>
        /// Gets or sets keys of the LLD rules to return.
        /// </summary>
        public IEnumerable<string> Keys { get; set; }

        /// <summary>
        /// Gets or sets names of the LLD rules to return.
        /// </summary>
        public IEnumerable<string> Names { get; set; }

        /// <summary>
        /// Gets or sets types of LLD rules to return.
        /// </summary>
        public IEnumerable<ItemType> Types { get; set; }

        /// <summary>
        /// Gets or sets a value whether to return only enabled or disabled LLD rules.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
        /// </summary>
        public bool? Enabled { get; set; }
    }
}
