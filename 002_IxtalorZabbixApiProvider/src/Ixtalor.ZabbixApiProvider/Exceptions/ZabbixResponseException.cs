using Ixtalor.ZabbixApiProvider.Models.Api;

namespace Ixtalor.ZabbixApiProvider.Exceptions;

/// <summary>
/// Ошибка, которую вернул API Zabbix.
/// </summary>
public class ZabbixResponseException : Exception
{
    /// <summary>
    /// Ответ без результата.
    /// </summary>
    public ZabbixResponseException()
    {
    }

    /// <summary>
    /// Ответ с ошибкой сервера.
    /// </summary>
    public ZabbixResponseException(string message, ZabbixError error) : base(message)
    {
        Error = error;
    }

    /// <summary>
    /// Ошибка сервера.
    /// </summary>
    public ZabbixError Error { get; } = new();
}
