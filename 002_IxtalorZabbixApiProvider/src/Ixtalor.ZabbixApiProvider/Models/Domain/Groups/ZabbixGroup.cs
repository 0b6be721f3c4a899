using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Groups
{
    /// <summary>
    /// Описывает сущность Zabbix \ Группа узлов сети.
    /// </summary>
    public class ZabbixGroup
    {
        /// <summary>
        /// Описывает идентификатор.
        /// </summary>
        public long GroupId { get; set; }
        /// <summary>
        /// Название группы.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Узлы сети для данной группы.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixHost>? Hosts { get; set; }
    }
}
