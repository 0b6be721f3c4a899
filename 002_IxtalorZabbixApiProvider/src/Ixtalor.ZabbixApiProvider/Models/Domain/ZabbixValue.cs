namespace Ixtalor.ZabbixApiProvider.Models.Domain
{
    /// <summary>
    /// Описывает значения истории Zabbix.
    /// </summary>
    public class ZabbixValue
    {
        /// <summary>
        /// Описывает временной штамп в секундах.
        /// </summary>
        public long Clock { get; set; }
        /// <summary>
        /// Описывает значение.
        /// </summary>
        public object? Value { get; set; } 
    }
}
