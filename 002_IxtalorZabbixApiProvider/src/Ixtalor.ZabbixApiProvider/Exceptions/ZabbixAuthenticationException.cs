namespace Ixtalor.ZabbixApiProvider.Exceptions;

/// <summary>
/// Ошибка входа в Zabbix.
/// </summary>
public class ZabbixAuthenticationException : Exception
{
    /// <summary>
    /// Ошибка входа с сообщением сервера.
    /// </summary>
    public ZabbixAuthenticationException(string message) : base(message)
    {
    }
}
