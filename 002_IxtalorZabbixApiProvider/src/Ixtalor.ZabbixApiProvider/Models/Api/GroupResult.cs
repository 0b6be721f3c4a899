/*
 * Holds the group ids from a reply, defaulting to an empty array rather than null.
 */
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class GroupResult
    {
        public IEnumerable<long> Groupids { get; set; } = new long[] { };
    }
}
