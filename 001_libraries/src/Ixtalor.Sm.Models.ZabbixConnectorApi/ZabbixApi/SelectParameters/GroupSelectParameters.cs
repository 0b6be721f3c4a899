using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents the select parameters for group as per Docs:
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup/get.
    /// </summary>
    public class GroupSelectParameters : BaseSelectParameters
    {
        /// <summary>
        /// Gets or sets a value that can set whether the collection of hosts
        /// that the host group belongs to (in the "hosts" property) must be return in the output.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup/get.
        /// </summary>
        public bool SelectHosts { get; set; } = true;

        /// <summary>
        /// Gets or sets a value that can set whether only host groups that
        /// contain hosts will be returned.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup/get.
        /// </summary>
        public bool WithHosts { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only host groups that contain hosts,
        /// which have data elements with numeric(unsigned) type of information.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup/get.
        /// </summary>
        public bool WithItems { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only host groups that contain hosts,
        /// which have triggers.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup/get.
        /// </summary>
        public bool WithTriggers { get; set; }

        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            // Only these exact lowercase spellings pass the ordinal comparison in
            // IsSortFieldValid. For example, {"groupid"} is valid, but {"GroupId"} is rejected
            // even though it matches the view-model property name. Adding a field here is the only
            // way to let callers sort host groups by it.
            return new List<string>
            {
                "name",
                "groupid",
            };
        }
    }
}
