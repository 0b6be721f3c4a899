using System.Collections.Generic;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Параметры фильтрации правил обнаружения низкого уровня.
    /// </summary>
    public class LldRuleSelectParams : BaseSelectParams
    {
        /// <summary>
        /// Возвращать узлы, которым принадлежат правила обнаружения.
        /// </summary>
        public bool SelectHosts{ get; set; }
        /// <summary>
        /// Возвращать только включенные правила «обнаружения в зависимости от заполняемых узлов».
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// Вернуть только правила «обнаружения в зависимости от заполняемых узлов», которые относятся к наблюдаемым узлам.
        /// </summary>
        public bool Monitored { get; set; }
        /// <summary>
        /// Вернуть правила LLD только в том случае, если указанные узлы не являются их собственными правилами LLD, а наоборот
        /// правила LLD шаблона true — только правила LLD с указанными узлами в качестве шаблонов.
        /// false - только собственные правила LLD указанных узлов.
        /// </summary>
        public bool Templated { get; set; }
        /// <summary>
        /// Возвращать только включенные правила «обнаружения в зависимости от заполняемых узлов».
        /// </summary>
        public bool Inherited { get; set; }

        /// <inheritdoc/>
        public override IEnumerable<string> GetValidSortFields()
        {
            return new List<string>()
            {
                "itemid", "name", "key_", "delay", "type", "status"
            };
        }
    }
}
