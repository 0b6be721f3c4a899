using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    /// <summary>
    /// Описывает сущность Zabbix \ Группа элементов данных узлов.
    /// </summary>
    public class ZApplication
    {
        /// <summary>
        /// Описывает идентификатор группы элементов данных узлов.
        /// </summary>
        public long Applicationid { get; set; }
        /// <summary>
        /// Описывает имя группы элементов данных узлов.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Описывает элементы данных группы узлов.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZItem>? Items { get; set; }
    }
}
