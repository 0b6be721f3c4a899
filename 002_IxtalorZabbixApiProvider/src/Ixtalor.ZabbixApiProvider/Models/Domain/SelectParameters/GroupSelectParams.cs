using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Параметры API для выбора групп узлов сети.
    /// </summary>
    public class GroupSelectParams : BaseSelectParams
    {
        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            return new List<string>()
            {
                "name", "groupid"
            };
        }

        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Groups.Group.Hosts. Выдает группы с узлами сети, которые соответствуют указанным параметрам фильтра. Возвращает только узлы сети, включенные в группу, которая соответствует указанным параметрам фильтра.
        /// </summary>
        public bool SelectHosts { get; set; } = true;
        /// <summary>
        /// Возвращать только те группы, в которых есть узлы сети с включенными мониторинговыми элементами данных.
        /// </summary>
        public bool WithHosts { get; set; }
        /// <summary>
        /// Возвращать только те группы, в которых есть элеменения данных с параметром "Mониторинг" = "Включен".
        /// </summary>
        public bool WithItems { get; set; }
        /// <summary>
        /// Возвращать только те группы, в которых есть триггеры с параметром "Факультативно" = "Нет".
        /// </summary>
        public bool WithTriggers { get; set; }
    }
}
