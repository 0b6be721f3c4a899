/*
 * Holds the host ids from a reply, defaulting to an empty array rather than null.
 */
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class HostResult
    {
        public IEnumerable<int> Hostids { get; set; } = new int[] { };
    }
}
