/*
 * Wraps a JSON-RPC style reply: Result is read into T, such as one of the id-list result types,
 * and Error carries a code, message and data.
 */
using Ixtalor.ZabbixApiProvider.Models.Base;

namespace Ixtalor.ZabbixApiProvider.Models.Api
{
    public class ZabbixApiResponse<T>
    {
        public string Jsonrpc { get; set; }

        public T Result { get; set; }

        public long Id { get; set; }
        public ZabbixError Error { get; set; }
    }

    public class ZabbixError
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }
    }
}
