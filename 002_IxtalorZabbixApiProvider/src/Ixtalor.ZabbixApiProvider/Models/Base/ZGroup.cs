using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    /// <summary>
    /// Описывает сущность Zabbix \ Группа узлов сети.
    /// </summary>
    public class ZGroup
    {
        /// <summary>
        /// Описывает идентификатор группы узлов сети.
        /// </summary>
        public long GroupId { get; set; }
        /// <summary>
        /// Описывает имя группы узлов сети.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Описывает узлы группы узлов сети.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZHost>? Hosts { get; set; }
    }
}
