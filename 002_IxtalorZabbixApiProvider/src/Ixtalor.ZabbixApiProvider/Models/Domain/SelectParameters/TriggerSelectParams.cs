using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Параметры запроса триггеров.
    /// </summary>
    public class TriggerSelectParams : BaseSelectParams
    {
        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            return new List<string>()
            {
                "triggerid", "description", "status", "priority", "lastchange", "hostname"
            };
        }

        /// <summary>
        /// Возвращать узлы триггера в массиве свойств.
        /// </summary>
        public IEnumerable<string>? SelectHostsArray { get; set; }
        /// <summary>
        /// Возвращать группы триггера в массиве свойств.
        /// </summary>
        public IEnumerable<string>? SelectGroupsArray { get; set; }
        /// <summary>
        /// Возвращать элементы данных в массиве свойств.
        /// </summary>
        public IEnumerable<string>? SelectItemsArray { get; set; }
        /// <summary>
        /// Возвращать только включенные триггеры.
        /// </summary>
        public bool Monitored { get; set; }
        /// <summary>
        /// Возвращать только те триггеры, которые привязаны к включенным элементам данных, задержки обновления которых установлены не нулевые.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// Пропускать зависимые триггеры.
        /// </summary>
        public bool SkipDependent { get; set; }
        /// <summary>
        /// Лимит выборки свойств.
        /// </summary>
        public int? LimitSelects { get; set; }
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Triggers.Trigger.Hosts. Хосты, которым принадлежит триггер.
        /// </summary>
        public bool SelectHosts { get; set; } = true;

        /// <summary>
        /// <para>Устарело, используйте SelectHostGroups.</para>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Triggers.Trigger.Groups. Группы узлов сети, которым принадлежат триггеры.
        /// </summary>
        [System.Obsolete("Не поддерживается в версиях > 7.0. Используйте SelectHostGroups.")]
        public bool SelectGroups { get; set; } = true;
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Triggers.Trigger.HostGroups. Группы, которым принадлежат узлы триггеров.
        /// </summary>
        public bool SelectHostGroups { get; set; } = true;
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Triggers.Trigger.Items. Элементы данных, используемые в выражении триггера.
        /// </summary>
        public bool SelectItems { get; set; } = true;
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Triggers.Trigger.LastEvent. Последнее по времени событие, сгенерированное триггером.
        /// </summary>
        public bool SelectLastEvent { get; set; } = true;
        /// <summary>
        /// Разворачивает макросы в описании триггер
        /// </summary>
        public bool ExpandDescription { get; set; } = true;
        /// <summary>
        ///  Разворачивает макросы в описании триггера.
        /// </summary>
        public bool ExpandComment { get; set; } = true;
    }
}
