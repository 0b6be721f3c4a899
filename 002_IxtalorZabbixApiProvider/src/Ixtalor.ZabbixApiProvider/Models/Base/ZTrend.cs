/*
 * Holds one trend record for an item: a clock value, the count Num, and the minimum, maximum and
 * average values.
 */
using Newtonsoft.Json;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZTrend
    {
        public long Clock { get; set; }

        public long Itemid { get; set; }

        public long Num { get; set; }

        public double Value_min { get; set; }

        public double Value_max { get; set; }

        public double Value_avg { get; set; }
    }
}
