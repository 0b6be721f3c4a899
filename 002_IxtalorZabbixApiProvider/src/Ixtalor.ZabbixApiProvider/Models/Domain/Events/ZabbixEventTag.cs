namespace Ixtalor.ZabbixApiProvider.Models.Domain.Events
{
    /// <summary>
    /// Описывает сущность Zabbix \ Тег события.
    /// </summary>
    public class ZabbixEventTag
    {
        /// <summary>
        /// Описывает имя тега события.
        /// </summary>
        public string? Tag { get; set; }
        /// <summary>
        /// Описывает значение тега события.
        /// </summary>
        public string? Value { get; set; }
    }
}
