using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ixtalor.ZabbixApiProvider.Models.Base
{
    /// <summary>
    /// Описывает сущность Zabbix \ Событие.
    /// </summary>
    public class ZEvent
    {
        /// <summary>
        /// Описывает идентификатор события.
        /// </summary>
        public long Eventid { get; set; }
        /// <summary>
        /// Описывает имя события.
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// Описывает источник события.
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// Описывает объект события.
        /// </summary>
        public long Object { get; set; }
        /// <summary>
        /// Описывает идентификатор объекта события.
        /// </summary>
        public long Objectid { get; set; }
        /// <summary>
        /// Описывает время события.
        /// </summary>
        public long Clock { get; set; }
        /// <summary>
        /// Описывает значение события.
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// Описывает важность события.
        /// </summary>
        public int Severity { get; set; }
        /// <summary>
        /// Описывает статус подтверждения события.
        /// </summary>
        public int Acknowledged { get; set; }
        /// <summary>
        /// Описывает статус отображения события в списке неподверженных.
        /// </summary>
        public int Suppressed { get; set; }
        /// <summary>
        /// Описывает Точность периода.
        /// </summary>
        public long Ns { get; set; }
        /// <summary>
        /// Описывает триггер.
        /// </summary>
        public ZTrigger? Trigger { get; set; }

        /// <summary>
        /// Описывает Необработанный объект связанного объекта.
        /// </summary>
        [JsonProperty("relatedObject")]
        protected JToken? RawRelatedObject { get; set; }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (RawRelatedObject != null && RawRelatedObject is not JArray)
            {
                Trigger = RawRelatedObject.ToObject<ZTrigger>();
            }
        }

        /// <summary>
        /// Описывает необязательные метки события (4.4+).
        /// </summary>
        public IEnumerable<ZTag> Tags { get; set; } = System.Array.Empty<ZTag>();
    }
}
