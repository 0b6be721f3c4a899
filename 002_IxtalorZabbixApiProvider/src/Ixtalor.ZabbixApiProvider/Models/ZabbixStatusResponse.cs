namespace Ixtalor.ZabbixApiProvider.Models
{
    /// <summary>
    /// Статус состояния соединения и авторизации в Zabbix.
    /// </summary>
    public class ZabbixStatusResponse
    {
        /// <summary>
        /// Статус соединения подключения и авторизации.
        /// </summary>
        public ZabbixStatus Status { get; protected set; }
        /// <summary>
        /// Ошибка подключения или авторизации.
        /// </summary>
        public string? Error { get; protected set; }
        /// <summary>
        /// конструктор с указанием ошибки.
        /// </summary>
        /// <param name="error"></param>
        public ZabbixStatusResponse(string error)
        {
            // This constructor always marks a problem, even when the error text is empty.
            Status = ZabbixStatus.Problem;
            Error = error;
        }
        /// <summary>
        /// Конструктор без параметров.
        /// </summary>
        public ZabbixStatusResponse()
        {
            // Error stays null on success, so callers must check Status rather than Error.
            Status = ZabbixStatus.Ok;
        }
    }
}
