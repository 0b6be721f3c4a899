namespace Ixtalor.ZabbixApiProvider.Models
{
    /// <summary>
    /// Статус соединения и авторизации в Zabbix.
    /// </summary>
    public enum ZabbixStatus
    {
        /// <summary>
        /// Соединение и авторизация в порядке.
        /// </summary>
        Ok,

        /// <summary>
        /// Есть ошибка.
        /// </summary>
        Problem,
    }
}
