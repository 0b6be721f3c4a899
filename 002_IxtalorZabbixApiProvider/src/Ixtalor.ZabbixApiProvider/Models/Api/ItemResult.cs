/*
 * Holds the item ids from a reply, defaulting to an empty array rather than null.
 */
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class ItemResult
    {
        public IEnumerable<int> Itemids { get; set; } = new int[] { };
    }
}
