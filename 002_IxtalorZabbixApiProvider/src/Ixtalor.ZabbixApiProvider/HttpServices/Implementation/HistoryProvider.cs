/*
 * Reads Zabbix "history" values for a single item between two timestamps through the injected
 * provider, mapping ZValue results to ZabbixValue. A missing item id or a null provider result
 * both yield an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Ixtalor.ZabbixApiProvider.Models.Domain;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;

namespace Ixtalor.ZabbixApiProvider.HttpServices.Implementation
{
    public class HistoryProvider : IHistoryProvider
    {
        private readonly Services.IZabbixProvider _zabbixProvider;
        private const string Type = "history";

        public HistoryProvider(Services.IZabbixProvider zabbixProvider)
        {
            _zabbixProvider = zabbixProvider;
        }

        /// <summary>
        /// type is sent as the history value type and defaults to NumericUnsigned; a null limit is
        /// still passed as a payload member.
        /// </summary>
        public async Task<IEnumerable<ZabbixValue>> GetValuesByItemId(RequestData requestData, long? itemId,
            long startDate, long endDate, int type = (int)ZabbixItemValueType.NumericUnsigned,
            int? limit = null)
        {
            // Returns early without sending any request when no item is given.
            if (itemId is null)
                return Array.Empty<ZabbixValue>();

            var payload = new
            {
                itemids = itemId,
                time_from = startDate,
                time_till = endDate,
                history = type,
                output = "extend",
                limit
            };

            return await _zabbixProvider.Get<IList<ZValue>, IList<ZabbixValue>>(requestData,
                       Type,
                       payload) ??
                   Array.Empty<ZabbixValue>();
        }
    }
}
