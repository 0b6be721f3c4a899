using System.Collections.Generic;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers
{
    /// <summary>
    /// Represents the data for filtering Zabbix triggers.
    /// Note: This object does not contain all the possible filter values,
    /// which can be obtained from the Zabbix API.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger/get.
    /// </summary>
    public class TriggerFilterViewModel
    {
        /// <summary>
        /// Only return triggers with the given IDs.
        /// </summary>
        public IEnumerable<long> TriggerIds { get; set; }

        /// <summary>
        /// Only return triggers with the given names.
        /// </summary>
        public IEnumerable<string> Names { get; set; }

        /// <summary>
        /// Filter results by time of last status change that was not a status refresh.
        /// </summary>
        public long? LastChangeBegin { get; set; }

        /// <summary>
        /// Filter results by time of last status change that was not a status refresh.
        /// </summary>
        public long? LastChangeEnd { get; set; }

        /// <summary>
        /// Only include triggers with the given priorities.
        /// </summary>
        public IEnumerable<TriggersPriorities> Priorities { get; set; }

        /// <summary>
        /// Possible values:
        /// 0 - normal state;
        /// 1 - uncertain state.
        /// </summary>
        public IEnumerable<TriggerStates> States { get; set; }

        /// <summary>
        /// Possible values:
        /// 0 - enabled trigger;
        /// 1 - disabled trigger.
        /// </summary>
        public IEnumerable<TriggerStatuses> Statuses { get; set; }

        /// <summary>
        /// Only include triggers with or without the "Multiple Problem Event
        /// Generation" flag set.
        /// 0 - do not search by flag;
        /// 1 - only triggers with flag set.
        /// </summary>
        public bool? CanGenerateMultipleEvents { get; set; }

        /// <summary>
        /// Only include triggers in the given problem states.
        /// Possible values:
        /// 0 - OK;
        /// 1 - problem.
        /// </summary>
        public IEnumerable<TriggerValues> Values { get; set; }

        /// <summary>
        /// Only include triggers that belong to hosts from the given host groups.
        /// </summary>
        public IEnumerable<long> GroupIds { get; set; }

        /// <summary>
        /// Only return triggers that belong to the given hosts.
        /// </summary>
        public IEnumerable<long> HostIds { get; set; }

        /// <summary>
        /// Only return triggers that belong to the given data elements.
        /// </summary>
        public IEnumerable<long> ItemIds { get; set; }
    }
}
