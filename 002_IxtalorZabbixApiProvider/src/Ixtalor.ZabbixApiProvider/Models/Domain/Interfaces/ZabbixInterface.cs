using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces
{
    /// <summary>
    /// Описывает сущность Zabbix \ Интерфейс узла сети.
    /// </summary>
    public class ZabbixInterface
    {
        /// <summary>
        /// Описывает ID.
        /// </summary>
        public long InterfaceId { get; set; }
        /// <summary>
        /// Описывает ID вузла.
        /// </summary>
        public  string? HostId { get; set; }
        /// <summary>
        /// Описывает Dns имя.
        /// </summary>
        public string Dns { get; set; } = string.Empty;
        /// <summary>
        /// IP-адрес.
        /// </summary>
        public string Ip { get; set; } = "127.0.0.1";
        /// <summary>
        /// Параметр, указывающий, является ли узел основным на выбранном интерфейсе.
        /// </summary>
        public bool Main { get; set; } = true;
        /// <summary>
        /// TCP- или UDP-порт, который будет использоваться при поиске хоста.
        /// </summary>
        public string Port { get; set; } = "10050";
        /// <summary>
        /// Тип интерфейса.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ZabbixInterfaceType Type { get; set; } = ZabbixInterfaceType.Agent;
        /// <summary>
        /// Тип соединения, который будет использоваться интерфейсом для подключения к хосту при отсутствии конкретного типа подключения для элемента данных, LLD-правила, скрипта или веб-сценария.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectionType UseIp { get; set; } = ConnectionType.UseIp;
    }
}
