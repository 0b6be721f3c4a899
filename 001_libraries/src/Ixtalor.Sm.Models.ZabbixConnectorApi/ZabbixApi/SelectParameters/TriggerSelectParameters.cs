using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents the select parameters for triggers as per Docs:
    /// https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
    /// </summary>
    public class TriggerSelectParameters : BaseSelectParameters
    {
        /// <summary>
        /// Gets or sets a value that can return only enabled triggers that belong
        /// to monitored hosts and contain only enabled items.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool Monitored { get; set; }

        /// <summary>
        /// Gets or sets a value that can return only triggers that are enabled,
        /// depend only on enabled triggers, are assigned to enabled items,
        /// item host and are monitored by the Zabbix server or proxy.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// For a better understanding see:
        /// https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_parameters.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value that can return triggers that have dependencies only if
        /// all the triggers it depends on are in the OK state.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool SkipDependent { get; set; }

        /// <summary>
        /// Gets or sets a value that can return the host which the
        /// trigger belongs to in the "hosts" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool SelectHosts { get; set; } = true;

        /// <summary>
        /// Gets or sets the data to return in the "groups" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool SelectGroups { get; set; } = true;

        /// <summary>
        /// Gets or sets the properties of hosts to be returned in the "hosts" property.
        /// </summary>
        public IEnumerable<string> SelectHostsArray { get; set; }

        /// <summary>
        /// Gets or sets the properties of groups to be returned in the "groups" property.
        /// </summary>
        public IEnumerable<string> SelectGroupsArray { get; set; }

        /// <summary>
        /// Gets or sets the data to return in the "items" property.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool SelectItems { get; set; } = true;

        /// <summary>
        /// Gets or sets the properties to return in the "items" property.
        /// </summary>
        public IEnumerable<string> SelectItemsArray { get; set; }

        /// <summary>
        /// Gets or sets a value whether the last event of each trigger is returned.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool SelectLastEvent { get; set; } = true;

        /// <summary>
        /// Gets or sets a value that the macros in the trigger description
        /// get expanded.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool ExpandDescription { get; set; } = true;

        /// <summary>
        /// Gets or sets a value that the macros in the trigger comments get expanded.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public bool ExpandComment { get; set; } = true;

        /// <summary>
        /// Gets or sets the maximum number of the trigger
        /// applications, item applications and item.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
        /// </summary>
        public int? LimitSelects { get; set; }

        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            // "name" is not listed, so sorting triggers by the view model's Name fails validation.
            // For example, {"priority", "name"} returns false because "name" is left after Except,
            // while {"priority", "lastchange"} passes. "hostname" is accepted even though
            // TriggerViewModel has no property of that name. The check is ordinal and
            // case-sensitive, so "lastChange" or "Priority" are rejected as well. A new list is
            // returned on every call, and adding or removing an entry here is the only change
            // needed to alter which trigger sort fields validation allows.
            return new List<string>
            {
                "triggerid",
                "description",
                "status",
                "priority",
                "lastchange",
                "hostname",
            };
        }
    }
}
