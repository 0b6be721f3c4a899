/*
 * Pairs a tag name with its value, both plain strings.
 */
namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZTag
    {
        public string Tag { get; set; }
        public string Value { get; set; }
    }
}
