/*
 * Builds requests for the Zabbix "trigger" API and sends them through the injected
 * IZabbixProvider. GetByFilter is the single read path: it turns the select parameters and an
 * optional filter into a dynamic parameter object, and both GetAll and GetById hand their work to
 * it. Create sends a create call, takes the first trigger ID returned and reads that trigger back
 * through GetById, so each creation costs two round trips. The class holds no state beyond the
 * provider reference.
 */
using System.Dynamic;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Api;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;
using Ixtalor.ZabbixApiProvider.Services;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation
{
    public class TriggerProvider : ITriggerProvider
    {
        private readonly IZabbixProvider _zabbixProvider;

        /// <summary>
        /// Passed as the API object type to every provider call in this class.
        /// </summary>
        private const string Type = "trigger";

        public TriggerProvider(IZabbixProvider zabbixProvider)
        {
            _zabbixProvider = zabbixProvider;
        }

        public Task<IEnumerable<ZabbixTrigger>> GetAll(RequestData requestData, TriggerSelectParams selectParameters)
        {
            // A null filter means no ID, time or field constraints are added, so only the select
            // parameters shape the request.
            return GetByFilter(requestData, null, selectParameters);
        }

        public async Task<ZabbixTrigger> GetById(RequestData requestData, long id, TriggerSelectParams selectParameters)
        {
            // Filters on a single trigger ID. FirstOrDefault returns null when the server returns
            // no match.
            return (await GetByFilter(requestData, new ZabbixTriggerFilter { TriggerIds = new[] { id } }, selectParameters)).FirstOrDefault();
        }

        public async Task<IEnumerable<ZabbixTrigger>> GetByFilter(RequestData requestData,
            ZabbixTriggerFilter? filter, TriggerSelectParams selectParameters)
        {
            // An ExpandoObject lets members be added conditionally, so options that are not set
            // are left out of the parameters entirely rather than sent as null.
            dynamic parameters = new ExpandoObject();
            
            // A non-empty OutputArray takes precedence. A null or empty array falls back to the
            // scalar Output.
            if (selectParameters.OutputArray?.Any() == true)
            {
                parameters.output = selectParameters.OutputArray;
            } 
            else
            {
                parameters.output = selectParameters.Output;
            }
            
            // Boolean flags are sent as 1 when true and omitted when false.
            if (selectParameters.Active)
            {
                parameters.active = 1;
            }
            
            if (selectParameters.Monitored)
            {
                parameters.monitored = 1;
            }
            
            if (selectParameters.ExpandDescription)
            {
                parameters.expandDescription = 1;
            }
            
            if (selectParameters.ExpandComment)
            {
                parameters.expandComment = 1;
            }
            
            // If SelectHosts is true and the field list is non-empty, only those fields are
            // requested. If the list is null or empty, "extend" is sent instead. If SelectHosts is
            // false, the list is ignored.
            if (selectParameters.SelectHosts && selectParameters.SelectHostsArray?.Any() == true)
            {
                parameters.selectHosts = selectParameters.SelectHostsArray;
            }
            else if (selectParameters.SelectHosts)
            {
                parameters.selectHosts = "extend";
            }

            if (selectParameters.SelectGroups && selectParameters.SelectGroupsArray?.Any() == true)
            {
                parameters.selectGroups = selectParameters.SelectGroupsArray;
            }
            else if (selectParameters.SelectGroups)
            {
                parameters.selectGroups = "extend";
            }
            
            if (selectParameters.SelectHostGroups && selectParameters.SelectGroupsArray?.Any() == true)
            {
                parameters.selectHostGroups = selectParameters.SelectGroupsArray;
            }
            else if (selectParameters.SelectHostGroups)
            {
                parameters.selectHostGroups = "extend";
            }
            
            if (selectParameters.SelectItems && selectParameters.SelectItemsArray?.Any() == true)
            {
                parameters.selectItems = selectParameters.SelectItemsArray;
            }
            else if (selectParameters.SelectItems)
            {
                parameters.selectItems = "extend";
            }
            
            if (selectParameters.SkipDependent)
            {
                parameters.skipDependent = "extend";
            }
            
            if (selectParameters.SelectLastEvent)
            {
                parameters.selectLastEvent = "extend";
            }
            
            if (selectParameters.Limit.HasValue)
            {
                parameters.limit = selectParameters.Limit.Value;
            }
            
            if (selectParameters.LimitSelects.HasValue)
            {
                parameters.limitSelects = selectParameters.LimitSelects.Value;
            }

            if (selectParameters.SortField?.Any() == true)
            {
                parameters.sortfield = selectParameters.SortField;
            }
            
            if (selectParameters.SortOrder.HasValue)
            {
                // The value is sent as its ToString text, not as a number.
                parameters.sortorder = selectParameters.SortOrder.Value.ToString();
            }

            if (filter != null)
            {
                // Null collections are omitted, but an empty non-null array is still sent as
                // given.
                if (filter.TriggerIds != null)
                {
                    parameters.triggerids = filter.TriggerIds;
                }

                if (filter.GroupIds != null)
                {
                    parameters.groupids = filter.GroupIds;
                }
                
                if (filter.HostIds != null)
                {
                    parameters.hostids = filter.HostIds;
                }
                
                if (filter.ItemIds != null)
                {
                    parameters.itemids = filter.ItemIds;
                }
                
                if (filter.LastChangeBegin.HasValue)
                {
                    parameters.lastChangeSince = filter.LastChangeBegin.Value;
                }
                
                if (filter.LastChangeEnd.HasValue)
                {
                    parameters.lastChangeTill = filter.LastChangeEnd.Value;
                }

                // The nested filter object is attached whenever a filter is passed, even if none
                // of the properties below are set; in that case it goes out with no members.
                dynamic zabbixFilter = new ExpandoObject();
                
                if (filter.CanGenerateMultipleEvents.HasValue)
                {
                    // true sends type 1 and false sends type 0; leaving the property null omits
                    // the key.
                    zabbixFilter.type = filter.CanGenerateMultipleEvents.Value ? 1 : 0;
                }

                if (filter.Names != null)
                {
                    zabbixFilter.description = filter.Names;
                }

                if (filter.Priorities != null)
                {
                    zabbixFilter.priority = filter.Priorities;
                }

                if (filter.States != null)
                {
                    zabbixFilter.state = filter.States;
                }
                
                if (filter.Statuses != null)
                {
                    zabbixFilter.status = filter.Statuses;
                }

                if (filter.Values != null)
                {
                    zabbixFilter.value = filter.Values;
                }
                
                parameters.filter = zabbixFilter;
            }

            // The cast to object keeps this call statically bound. Passing the dynamic value
            // directly would make the whole call, and the awaited result, dynamic.
            var triggers =
                await _zabbixProvider.Get<IList<ZTrigger>, IList<ZabbixTrigger>>(requestData, Type, (object)parameters);
            
            // A null result from the provider becomes an empty sequence, so callers never receive
            // null here.
            return triggers ?? Array.Empty<ZabbixTrigger>();
        }

        public async Task<ZabbixTrigger> Create(RequestData requestData, ZabbixTriggerRequestModel value)
        {
            // Priority is cast to int so its numeric value is sent. Enabled maps to status 0 and
            // disabled to 1.
            var parameters = new
            {
                description = value.Name,
                expression = value.Expression,
                comments = value.Comments,
                priority = (int) value.Priority,
                url = value.Url,
                status = value.Enabled ? 0 : 1
            };

            // A null create result is turned into an exception rather than passed on.
            var createdTrigger = await _zabbixProvider.Create<TriggerResult>(requestData, Type, parameters)
                ?? throw new Exception("Zabbix server did not return created trigger ID.");

            // Only the first returned ID is used. An empty list yields the default value, which is
            // then passed to GetById.
            var triggerId = createdTrigger.Triggerids.FirstOrDefault();

            // The read-back uses a default TriggerSelectParams, so the returned fields depend on
            // that type's defaults.
            var trigger = await GetById(requestData, triggerId, new TriggerSelectParams());

            // If the created trigger cannot be read back, the method throws rather than returning
            // null.
            return trigger ?? throw new Exception("Error while retrieving created trigger.");
        }
    }
}
