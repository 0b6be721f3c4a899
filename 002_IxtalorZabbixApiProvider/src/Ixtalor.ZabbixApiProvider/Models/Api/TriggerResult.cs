/*
 * Holds the trigger ids from a reply, defaulting to an empty array rather than null.
 */
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class TriggerResult
    {
        public IEnumerable<int> Triggerids { get; set; } = new int[] { };
    }
}
