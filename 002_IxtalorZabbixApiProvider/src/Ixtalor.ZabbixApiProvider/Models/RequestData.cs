using System;

namespace Ixtalor.ZabbixApiProvider.Models
{
    /// <summary>
    /// Содержит состояние подключения к API Zabbix.
    /// </summary>
    public class RequestData
    {
        /// <summary>
        /// Максимальная поддерживаемая версия Zabbix сервера
        /// </summary>
        public readonly static Version LastSupportedVersion = new Version(6, 4);
        /// <summary>
        /// Универсальный адрес ресурса API Zabbix
        /// </summary>
        public string ApiUri { get; set; } = string.Empty;
        /// <summary>
        /// Имя пользователя для доступа в Zabbix
        /// </summary>
        public string Login { get; set; } = string.Empty;
        /// <summary>
        /// Пароль для доступа в Zabbix
        /// </summary>
        public string Password { get; set; } = string.Empty;
        /// <summary>
        /// Определяет, будет ли проверяться подлинность сертификата при запросах в Zabbix
        /// </summary>
        public bool Insecure { get; set; }
        /// <summary>
        /// Состояние подключения к Zabbix API
        /// </summary>
        public string? SessionId { get; set; }
        /// <summary>
        /// Версия Zabbix сервера
        /// </summary>
        public Version? Version { get; set; }
    }
}
