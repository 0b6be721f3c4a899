/*
 * Pairs a clock with a value stored as object, so any value type fits.
 */
namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZValue
    {
        public long Clock { get; set; }

        public object Value { get; set; }
    }
}
