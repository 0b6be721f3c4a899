using Ixtalor.ZabbixApiProvider.Models.Domain.Groups;
using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Описывает сущность Zabbix \ Триггер.
    /// </summary>
    public class ZabbixTrigger
    {
        /// <summary>
        /// Описывает идентификатор.
        /// </summary>
        public long TriggerId { get; set; }
        /// <summary>
        /// Имя триггера.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Разрешенное имя триггера.
        /// Макросы в имени заменены фактическими значениями.
        /// Например, имя триггера "Free disk space on {HOST.NAME}" будет возвращаться Free disk space on New host, где "New host" - настоящее имя хоста.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? RevealedName { get; set; }
        /// <summary>
        /// Логическое выражение, описывающее условия возникновения проблемы.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Expression { get; set; }
        /// <summary>
        /// Дополнительные комментарии к описанию.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Comments { get; set; }
        /// <summary>
        /// Комментарии к триггеру с раскрытыми макросами.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? RevealedComments { get; set; }
        /// <summary>
        /// Время, когда состоянине триггера последний раз менялось.
        /// </summary>
        public long LastChange { get; set; }
        /// <summary>
        /// Уровень важности триггера.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TriggersPriority Priority { get; set; }
        /// <summary>
        /// Состояние триггера.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ZabbixTriggerState State { get; set; }
        /// <summary>
        /// Статус триггера.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ZabbixTriggerStatus Status { get; set; }
        /// <summary>
        /// Является ли триггер многопроблемным.
        /// Многопроблемные триггеры могут генерировать несколько проблемных событий.
        /// </summary>
        public bool CanGenerateMultipleEvents { get; set; }
        /// <summary>
        /// URL сайта, который будет использоваться в виде гиперссылки в названии события триггера.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Url { get; set; }
        /// <summary>
        /// Текущее значение триггера.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ZabbixTriggerValue Value { get; set; }

        /// <summary>
        /// Используется при запросе групп, к которым принадлежит триггер.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixGroup>? HostGroups { get; set; }

        /// <summary>
        /// Используется при запросе узлов с которыми связан триггер.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixHost>? Hosts { get; set; }

        /// <summary>
        /// Используется при запросе элементов данных, задействованных в выражении триггера.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixItem>? Items { get; set; }

        /// <summary>
        /// Используется при запросе событий, сгенерированных триггером
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZabbixEvent? LastEvent { get; set; }
    }
}
