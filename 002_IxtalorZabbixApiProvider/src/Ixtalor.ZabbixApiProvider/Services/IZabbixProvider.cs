using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Api;

namespace Ixtalor.ZabbixApiProvider.Services;

/// <summary>
/// Провайдер обращений к Zabbix
/// </summary>
public interface IZabbixProvider
{
    /// <summary>
    /// Получение статуса подключения к серверу
    /// </summary>
    Task<ZabbixStatusResponse> GetStatus(RequestData requestData);

    /// <summary>
    /// Получение версии zabbix-сервера (доступно без аутентификации)
    /// </summary>
    Task<ZabbixVersionResponse> GetVersion(RequestData requestData);

    /// <summary>
    /// Позволяет авторизоваться в системе Zabbix используя логин и пароль
    /// </summary>
    Task<UserDataResult> Login(RequestData requestData, int timeout = 60);

    /// <summary>
    /// Создает указанный объект.
    /// </summary>
    Task<T> Create<T>(RequestData requestData, string name, object properties, int timeout = 60);

    /// <summary>
    /// Возвращает массив объектов, соответствующих параметрам.
    /// </summary>
    Task<T> Get<T>(RequestData requestData, string name, object properties, int timeout = 60);

    /// <summary>
    /// Получает объекты по заданным параметрам и преобразует полученные объекты в указанный тип.
    /// </summary>
    Task<TMap> Get<T, TMap>(RequestData requestData, string name, object properties, int timeout = 60);

    /// <summary>
    /// Обновление объекта
    /// </summary>
    Task<T> Update<T>(RequestData requestData, string name, object properties, int timeout = 60);
}
