using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Interfaces
{
    /// <summary>
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostinterface/object.
    /// </summary>
    public class InterfaceViewModel
    {
        /// <summary>
        /// Gets the interface ID.
        /// </summary>
        public long InterfaceId { get; set; }

        /// <summary>
        /// Gets DNS name. Can be empty if the connections are made
        /// via the IP.
        /// </summary>
        public string Dns { get; set; } = string.Empty;

        /// <summary>
        /// Gets the IP address. Can be empty if the connects are made
        /// via the DNS.
        /// </summary>
        public string Ip { get; set; } = "127.0.0.1";

        /// <summary>
        /// Gets or sets a value indicating whether the interface is
        /// used by default.
        /// </summary>
        public bool Main { get; set; } = true;

        /// <summary>
        /// Gets or sets the port number. It can contain user macros.
        /// </summary>
        public string Port { get; set; } = "10050";

        /// <summary>
        /// Gets or sets the interface type.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public InterfaceType Type { get; set; } = InterfaceType.Agent;

        /// <summary>
        /// Gets or sets a value indicating which interface connections should be
        /// used - via IP or DNS.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectionType UseIp { get; set; } = ConnectionType.UseIp;

        /// <summary>
        /// Gets the host ID, which the interface belongs to.
        /// </summary>
        public string HostId { get; set; }
    }
}
