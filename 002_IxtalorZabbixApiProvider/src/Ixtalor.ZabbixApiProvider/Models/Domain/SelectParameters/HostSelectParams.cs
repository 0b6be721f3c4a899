using System;
using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Параметры API для выбора восновании фильтров.
    /// </summary>
    public class HostSelectParams : BaseSelectParams
    {
        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            return new List<string>()
            {
                "hostid", "host", "name", "status"
            };
        }

        /// <summary>
        ///  Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.Groups. Возвращает главные группы узлов сети, к которым принадлежат узлы.
        /// Не поддерживается в версиях Zabbix &gt; 7.0.
        /// </summary>
        [Obsolete("Не поддерживается в версиях > 7.0")]
        public bool SelectGroups { get; set; } = true;
        /// <summary>
        ///  Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.Applications. Возвращает группы элементов данных узла.
        /// </summary>
        public bool SelectApplications { get; set; } = true;
        /// <summary>
        ///  Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.Interfaces свойства.  Возвращает интерфейсы, используемые данным узлом сети.
        /// </summary>
        public bool SelectInterfaces { get; set; } = true;
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.Items и Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.Applications. Возвращает все элементы данных и приложения данного хоста.
        /// </summary>
        public bool SelectItems { get; set; }
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.Triggers. Возвращает все триггеры хоста.
        /// </summary>
        public bool SelectTriggers { get; set; }
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.DiscoveryRule. Возвращает основное LLD-правило, по которому создается хост
        /// </summary>
        public bool SelectDiscoveryRule { get; set; }
        /// <summary>
        /// Возвращает правила низкоуровневого обнаружения хоста.
        /// </summary>
        public bool SelectDiscoveries { get; set; }
        /// <summary>
        /// Возвращает свойство Ixtalor.ZabbixApiProvider.Models.Domain.Hosts.Host.HttpTests. Возвращает веб-сценарии, используемые на хосте.
        /// </summary>
        public bool SelectHttpTests { get; set; }
        /// <summary>
        /// При установке в значение true, возвращает только хосты, которые содержат элементы данных, элементы данных низкоуровневого обнаружения и элементы данных веб-сценариев. Даже если также установлено в состояние true, элементы данных, принадлежащие шаблонам, не учитываются.
        /// WithItems переопределяет . WithMonitoredItems
        /// /// </summary>
        public bool WithItems { get; set; }
        /// <summary>
        /// Если задано значение true, хосты, включенные на уровне независимого хоста и на уровне шаблонов, будут возвращены, при условии, что хосты содержат включенные элементы данных, элементы данных низкоуровневого обнаружения и элементы данных веб-сценариев. Должны быть включены также элементы данных, доступные на уровне хостов, если таковые имеют место.
        /// WithItems переопределяет это значение.
        /// </summary>
        public bool WithMonitoredItems { get; set; }
        /// <summary>
        /// При установке в значение true возвращаются только хосты с включенными триггерами.
        /// WithMonitoredTriggers переопределяет это поле.
        /// </summary>
        public bool WithMonitoredtriggers { get; set; }
        /// <summary>
        /// При установке в значение true, возвращаются только хосты, содержащие хотя бы один включенный триггер. Даже если WithMonitoredTriggers также установлено в значение true, чтобы хосты считались отслеживаемыми, триггеры настоящих хостов должны быть включены, хотя, чтобы на них можно было ссылаться, шаблонные триггеры могут быть выключены.
        /// </summary>
        public bool WithTriggers { get; set; }
    }
}
