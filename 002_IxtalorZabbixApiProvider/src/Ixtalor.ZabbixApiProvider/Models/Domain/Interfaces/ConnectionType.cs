namespace Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces
{
    /// <summary>
    /// Способ подключения интерфейса.
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// Подключение по DNS имени.
        /// </summary>
        UseDns = 0,

        /// <summary>
        /// Подключение по IP-адресу.
        /// </summary>
        UseIp = 1,
    }
}
