using Ixtalor.ZabbixApiProvider.Models.Domain.Groups;
using Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;
using Ixtalor.ZabbixApiProvider.Models.Domain.LldRules;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Hosts
{
    /// <summary>
    /// Описывает сущность Zabbix \ Узел сети.
    /// </summary>
    public class ZabbixHost
    {
        /// <summary>
        /// Описывает ID.
        /// </summary>
        public long HostId { get; set; }
        /// <summary>
        /// Описывает ID прокси-хоста.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? ProxyHostId { get; set; }
        /// <summary>
        /// Описывает техническое имя узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Host { get; set; }
        /// <summary>
        /// Видимое имя узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Описание узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
        /// <summary>
        /// Описывает состояние хоста.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Enabled { get; set; }
        /// <summary>
        /// Описывает происхождение узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZabbixOriginType? Origin { get; set; }

        /// <summary>
        /// Описывает интерфейсы узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixInterface>? Interfaces { get; set; }
        /// <summary>
        /// Описывает группы, в которые входит узел.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixGroup>? Groups { get; set; }
        /// <summary>
        /// Описывает триггеры, задействованные в узле.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixTrigger>? Triggers { get; set; }
        /// <summary>
        /// Описывает элементы данных узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixItem>? Items { get; set; }
        /// <summary>
        /// Описывает правило низкоуровневого обнаружения, которым создан узел.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZabbixLldRule? OriginLldRule { get; set; }
        /// <summary>
        /// Описывает правила низкоуровневого обнаружения узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixLldRule>? LldRules { get; set; }
    }
}
