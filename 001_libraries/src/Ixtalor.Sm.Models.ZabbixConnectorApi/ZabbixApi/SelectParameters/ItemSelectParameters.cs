using System;
using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents the select parameters for items as per docs:
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference/item/get.
    /// </summary>
    public class ItemSelectParameters : BaseSelectParameters
    {
        /// <summary>
        /// Gets or sets a value that indicates whether item can be supported.
        /// Docs for more info:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference/item/get.
        /// </summary>
        [Obsolete("Property is absent in API and must be removed.")]
        public bool Active { get; set; } = true;

        /// <summary>
        /// Gets or sets a value which indicates whether the hosts that
        /// the item belongs to will be returned.
        /// Docs (see "Hosts" in Item object):
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference/item/object.
        /// </summary>
        public bool SelectHosts { get; set; } = true;

        /// <summary>
        /// Gets or sets a value that indicates whether web items are included in the result.
        /// Docs for more info:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference/item/get.
        /// </summary>
        public bool WithWebitems { get; set; } = true;

        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            // The key field is spelled "key_" with a trailing underscore, so {"key"} is rejected
            // while {"key_"} passes. "history" and "trends" are accepted here even though
            // ItemViewModel has no such properties.
            return new List<string>
            {
                "itemid",
                "name",
                "key_",
                "delay",
                "history",
                "trends",
                "type",
                "status",
            };
        }
    }
}
