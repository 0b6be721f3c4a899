using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents the select parameters for LLD rule as per docs:
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
    /// </summary>
    public class LldRuleSelectParameters : BaseSelectParameters
    {
        /// <summary>
        /// Gets or sets a value that can return host that the discovery rule belongs to in the hosts property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
        /// </summary>
        public bool SelectHosts { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only enabled discovery rules
        /// that belong to monitored hosts.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value that can return the discovery rule only if the discovery rule
        /// and host are monitored.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
        /// </summary>
        public bool Monitored { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only discovery rules that belong to templates.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
        /// </summary>
        public bool Templated { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only discovery rules inherited from a template.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/discoveryrule/get.
        /// </summary>
        public bool Inherited { get; set; }

        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            // The ID sort field is "itemid", not "lldruleid", so {"lldruleid"} fails validation
            // despite the LldRuleId property. As with items, the key must be written "key_".
            // Unlike the item list, "history" and "trends" are absent, so they are rejected here.
            return new List<string>
            {
                "itemid",
                "name",
                "key_",
                "delay",
                "type",
                "status",
            };
        }
    }
}
