using Newtonsoft.Json;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    public class ZInterface
    {
        public long InterfaceId { get; set; }

        public string HostId { get; set; }

        public string Dns { get; set; } = string.Empty;

        public string Ip { get; set; } = "127.0.0.1";

        public int Main { get; set; } = 1;

        public string Port { get; set; } = "10050";

        public int Type { get; set; } = 1;

        public int UseIp { get; set; } = 1;
    }
}
