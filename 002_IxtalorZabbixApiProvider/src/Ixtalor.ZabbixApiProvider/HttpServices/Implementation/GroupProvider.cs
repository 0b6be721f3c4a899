/*
 * Fetches and creates Zabbix host groups by building "hostgroup" API requests and passing them to
 * the injected Zabbix provider, which returns results mapped from ZGroup to ZabbixGroup. GetAll
 * and GetById both delegate to GetByFilter, which requires requestData.Version and builds a
 * dynamic payload from the select parameters and an optional filter. Create sends only the group
 * name, then reads the new group back through GetById.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Api;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.Groups;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation
{
    public class GroupProvider : IGroupProvider
    {
        private readonly Services.IZabbixProvider _zabbixProvider;
        /// <summary>
        /// Version threshold for the hosts flag: at 6.2 or later the payload gets with_hosts, below
        /// it gets with_hosts_and_templates (for example, 6.0 sends with_hosts_and_templates).
        /// </summary>
        private static readonly Version _zabbixVersion6_2 = new Version(6, 2);
        private const string Type = "hostgroup";

        public GroupProvider(Services.IZabbixProvider zabbixProvider)
        {
            _zabbixProvider = zabbixProvider;
        }

        public Task<IEnumerable<ZabbixGroup>> GetAll(RequestData requestData, GroupSelectParams selectParameters)
        {
            // A null filter adds no ids and no name filter, so only the select parameters shape
            // the request.
            return GetByFilter(requestData, null, selectParameters);
        }

        public async Task<ZabbixGroup> GetById(RequestData requestData, long id,
            GroupSelectParams selectParameters)
        {
            var result = await GetByFilter(requestData, new ZabbixGroupFilter { GroupIds = new[] { id } },
                selectParameters);

            // Yields null when no group matches the id.
            return result?.FirstOrDefault();
        }

        /// <inheritdoc />
        public async Task<ZabbixGroup> Create(RequestData requestData, ZabbixGroupRequestModel value)
        {
            var payload = new { name = value.Name };
            var zabbixResult = await _zabbixProvider.Create<GroupResult>(requestData, Type, payload);

            // A null result or an empty id list leaves groupId without a value, which is reported
            // as an error below.
            var groupId = zabbixResult?.Groupids.FirstOrDefault();
            if (!groupId.HasValue)
                throw new Exception("Zabbix server did not return created group ID.");

            // Re-reading the group returns the server's stored state instead of echoing the
            // request model.
            var result = await GetById(requestData, groupId.Value, new GroupSelectParams());
            if (result is null)
                throw new Exception("Error while retrieving created group.");

            return result;
        }

        public async Task<IEnumerable<ZabbixGroup>> GetByFilter(
            RequestData requestData,
            ZabbixGroupFilter? filter,
            GroupSelectParams selectParameters)
        {
            // Version is checked even when WithHosts is false, so every call through this method
            // needs it set.
            if (requestData.Version is null)
            {
                throw new ArgumentException(
                    "Define the requestData.Version property before calling the GetByFilter method.");
            }

            // Built as an ExpandoObject so only the options that are actually set become members
            // of the payload.
            dynamic payload = new ExpandoObject();

            payload.output = selectParameters.Output;

            if (selectParameters.WithHosts)
            {
                if (requestData.Version >= _zabbixVersion6_2)
                    payload.with_hosts = true;
                else
                    payload.with_hosts_and_templates = true;
            }

            if (selectParameters.WithItems)
                payload.with_items = true;

            if (selectParameters.WithTriggers)
                payload.with_triggers = true;

            if (selectParameters.SelectHosts)
                payload.selectHosts = "extend";

            if (selectParameters.Limit.HasValue)
                payload.limit = selectParameters.Limit.Value;

            // sortfield is sent only when the list is non-null and has at least one entry.
            if (selectParameters.SortField?.Any() == true)
                payload.sortfield = selectParameters.SortField;

            if (selectParameters.SortOrder.HasValue)
                payload.sortorder = selectParameters.SortOrder.Value.ToString();

            if (filter is not null)
            {
                if (filter.TriggerIds != null)
                    payload.triggerids = filter.TriggerIds;

                if (filter.HostIds != null)
                    payload.hostids = filter.HostIds;

                if (filter.MonitoredHostIds != null)
                    payload.monitored_hosts = filter.MonitoredHostIds;

                if (filter.GroupIds != null)
                    payload.groupids = filter.GroupIds;

                // The filter object is attached whenever a filter is given, even if Names is null
                // and it stays empty.
                dynamic internalFilter = new ExpandoObject();

                if (filter.Names != null)
                    internalFilter.name = filter.Names;

                payload.filter = internalFilter;
            }

            // The cast to object keeps the call statically bound despite the dynamic payload; a
            // null result becomes an empty sequence.
            return await _zabbixProvider.Get<IList<ZGroup>, IList<ZabbixGroup>>(requestData, Type, (object)payload) ??
                   Array.Empty<ZabbixGroup>();
        }
    }
}
