using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Items
{
    /// <summary>
    /// Описывает сущность Zabbix \ Элемент данных.
    /// </summary>
    public class ZabbixItem
    {
        /// <summary>
        /// Описывает идентификатор.
        /// </summary>
        public long ItemId { get; set; }
        /// <summary>
        /// Идентификатор интерфейса.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? InterfaceId { get; set; }
        /// <summary>
        /// Частота обновления данных.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Delay { get; set; }
        /// <summary>
        /// Ключевое слово.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Key { get; set; }
        /// <summary>
        /// Имя.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }
        /// <summary>
        /// Описание.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Description { get; set; }
        /// <summary>
        /// Тип информации.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZabbixItemValueType? ValueType { get; set; }
        /// <summary>
        /// Тип элемента данных.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ZabbixItemType? Type { get; set; }
        /// <summary>
        /// Точка актуального времени.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? LastClock { get; set; }
        /// <summary>
        /// Актуальное значение.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? LastValue { get; set; }
        /// <summary>
        /// Предыдущее значение.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? PrevValue { get; set; }
        /// <summary>
        /// Состояние узла.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Enabled { get; set; }

        /// <summary>
        /// Хосты, которым принадлежит Item.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<ZabbixHost>? Hosts { get; set; }
    }
}
