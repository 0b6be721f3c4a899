namespace Ixtalor.ZabbixApiProvider.Models
{
    /// <summary>
    /// Возвращает версию Zabbix сервера.
    /// </summary>
    public class ZabbixVersionResponse
    {
        /// <summary>
        /// Версия Zabbix сервера.
        /// </summary>
        public string? Version { get; set; }
    }
}
