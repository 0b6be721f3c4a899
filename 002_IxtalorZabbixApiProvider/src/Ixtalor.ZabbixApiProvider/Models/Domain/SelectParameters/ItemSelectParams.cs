using System;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Параметры выбора элемента Zabbix.
    /// </summary>
    public class ItemSelectParams : BaseSelectParams
    {
        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            return new List<string>()
            {
                "itemid", "name", "key_", "delay", "history", "trends", "type", "status"
            };
        }

        /// <summary>
        /// Возвращает элементы данных, имеющие или не имеющие отношения к веб-сценариям
        /// </summary>
        public bool WithWebitems { get; set; } = true;
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Items.Item. Хосты, которым принадлежит элемент данных.
        /// </summary>
        public bool SelectHosts { get; set; } = true;
        /// <summary>
        /// Возвращает только включенные элементы данных.
        /// </summary>
        [Obsolete("Свойство отсутствует в API и подлежит удалению.")]
        public bool Active { get; set; } = true;
    }
}
