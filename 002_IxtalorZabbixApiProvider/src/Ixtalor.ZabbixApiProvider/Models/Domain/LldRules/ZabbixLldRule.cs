using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.LldRules
{
    /// <summary>
    /// Описывает сущность Zabbix \ Правило обнаружения низкого уровня.
    /// </summary>
    public class ZabbixLldRule
    {
        /// <summary>
        /// Описывает идентификатор.
        /// </summary>
        public long LldRuleId { get; set; }
        /// <summary>
        /// Описывает значение задержки обновления элемента данных, который будет создаваться. Не используется с типом зависимого элемента данных.
        /// </summary>
        public string? Delay { get; set; }
        /// <summary>
        /// Описывает идентификатор узла, к которому принадлежит узел.
        /// </summary>
        public long HostId { get; set; }
        /// <summary>
        /// Описывает идентификатор интерфейса, который используется LLD-правилом.
        /// </summary>
        public long InterfaceId { get; set; }
        /// <summary>
        /// Описывает идентификатор шаблона.
        /// </summary>
        public long TemplateId { get; set; }
        /// <summary>
        /// Описывает ключ правила.
        /// </summary>
        public string? Key { get; set; }
        /// <summary>
        /// Название создаваемого элемента данных. Допускает низкоуровневые макросы обнаружения и переменные выражения.
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// Тип элемента данных обнаружения.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ZabbixItemType Type { get; set; }
        /// <summary>
        /// Описание узла.
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// Описывает состояние хоста.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Вывод хоста, к которому принадлежит правило низкого уровня.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixHost>? Hosts { get; set; }
    }
}
