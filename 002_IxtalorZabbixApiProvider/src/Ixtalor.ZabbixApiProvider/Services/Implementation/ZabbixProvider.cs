using Ixtalor.ZabbixApiProvider.Configuration.MapperProfiles;
using Ixtalor.ZabbixApiProvider.Configuration.Resolvers;
using Ixtalor.ZabbixApiProvider.Exceptions;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Api;
using Mapster;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Dynamic;
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

namespace Ixtalor.ZabbixApiProvider.Services.Implementation
{
    /// <summary>
    /// Провайдер обращений к Zabbix
    /// </summary>
    internal class ZabbixProvider : IZabbixProvider
    {
        /// <summary>
        /// Seconds, used when a caller passes no timeout.
        /// </summary>
        private const int DefaultTimeOut = 60;
        /// <summary>
        /// A response error with this code is treated as an expired session and retried once after
        /// a fresh login. Codes are compared as strings.
        /// </summary>
        private const string SessionErrorCode = "-32602";
        private const string BearerScheme = "Bearer";

        /// <summary>
        /// Below 6.0, user.login takes the login under "user" instead of "username".
        /// </summary>
        private static readonly Version _zabbixVersion6_0 = new Version(6, 0);
        /// <summary>
        /// Below 7.0, the token is also written into the request body's "auth" field.
        /// </summary>
        private static readonly Version _zabbixVersion7_0 = new Version(7, 0);

        /// <summary>
        /// Shared by logins and API calls. Pre-increment makes the first id 1.
        /// </summary>
        private int _id;

        private readonly MapperConfig _mapperConfig;

        /// <summary>
        /// IZabbixProvider
        /// </summary>
        /// <param name="mapperConfig"></param>
        public ZabbixProvider(MapperConfig mapperConfig)
        {
            _mapperConfig = mapperConfig;
        }

        /// <summary>
        /// Получение статуса подключения к серверу
        /// </summary>
        public async Task<ZabbixStatusResponse> GetStatus(RequestData requestData)
        {
            try
            {
                // Lightweight authenticated call used as a probe. Failures become a status message
                // instead of propagating.
                await MakeRequestAsync<object>(requestData, "hostgroup.get", new { output = 1 }, true, true, 30);
                return new ZabbixStatusResponse(); //ok
            }
            catch (ZabbixResponseException exception)
            {
                // Message format is Code.Message - Data.
                return new ZabbixStatusResponse($"{exception.Error.Code}.{exception.Error.Message} - {exception.Error.Data}");
            }
            catch (Exception exception)
            {
                return new ZabbixStatusResponse(exception.Message);
            }
        }

        /// <summary>
        /// Получение версии zabbix-сервера
        /// (Доступно без аутентификации)
        /// </summary>
        /// <returns></returns>
        public async Task<ZabbixVersionResponse> GetVersion(RequestData requestData)
        {
            // useAuth is false, so no login happens. This lets it run before Version is known;
            // Login throws while Version is null.
            var response = await MakeRequestAsync<string>(requestData, "apiinfo.version", new { }, true, false, 30);
            return new ZabbixVersionResponse { Version = response.Result };
        }

        /// <summary>
        /// Создает указанный объект.
        /// </summary>
        /// <typeparam name="T">Тип возвращаемых данных</typeparam>
        /// <param name="requestData">Параметры запроса</param>
        /// <param name="name">Имя объекта</param>
        /// <param name="properties">Параметры создаваемого объекта</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        /// <returns>Идентификаторы созданных объектов</returns>
        public async Task<T> Create<T>(RequestData requestData, string name, object properties, int timeout)
        {
            var response = await MakeRequestAsync<T>(requestData, $"{name}.create", properties, true, true, timeout);
            return response.Result;
        }

        /// <summary>
        /// Возвращает массив объектов, соответствующих параметрам.
        /// </summary>
        /// <typeparam name="T">Тип возвращаемых данных</typeparam>
        /// <param name="requestData">Параметры запроса</param>
        /// <param name="name">Имя объекта</param>
        /// <param name="properties">Параметры возвращаемых объектов</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        /// <returns>Массив полученных объектов.</returns>
        public async Task<T> Get<T>(RequestData requestData, string name, object properties, int timeout)
        {
            var response = await MakeRequestAsync<T>(requestData, $"{name}.get", properties, true, true, timeout);
            return response.Result;
        }

        /// <summary>
        /// Получает объекты по заданным параметрам и преобразует полученные объекты в указанный тип.
        /// </summary>
        /// <typeparam name="T">Тип возвращаемых данных у метода Get</typeparam>
        /// <typeparam name="TMap">Тип возвращаемых данных</typeparam>
        /// <param name="requestData">Данные для выполнения запроса</param>
        /// <param name="name">Имя объекта</param>
        /// <param name="properties">Параметры возвращаемых объектов</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        /// <returns>Массив полученных объектов</returns>
        public async Task<TMap> Get<T, TMap>(RequestData requestData, string name, object properties, int timeout)
        {
            var response = await MakeRequestAsync<T>(requestData, $"{name}.get", properties, true, true, timeout);
            return TypeAdapter.Adapt<TMap>(response.Result, _mapperConfig);
        }

        /// <summary>
        /// Обновление объекта
        /// </summary>
        /// <typeparam name="T">Тип возвращаемых данных</typeparam>
        /// <param name="requestData">Данные для выполнения запроса</param>
        /// <param name="name">Имя объекта</param>
        /// <param name="properties">Параметры обновляемого объекта</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        /// <returns></returns>
        public async Task<T> Update<T>(RequestData requestData, string name, object properties, int timeout)
        {
            var response = await MakeRequestAsync<T>(requestData, $"{name}.update", properties, true, true, timeout);
            return response.Result;
        }

        /// <summary>
        /// Выполнение запроса
        /// </summary>
        /// <typeparam name="T">Тип возвращаемых данных</typeparam>
        /// <param name="method">Метод</param>
        /// <param name="properties">Параметры</param>
        /// <param name="repeatIfSessionError">Повторить, если ошибка авторизации</param>
        /// <param name="useAuth">Использовать авторизацию</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        private async Task<ZabbixApiResponse<T>> MakeRequestAsync<T>(
            RequestData requestData,
            string method,
            object properties,
            bool repeatIfSessionError = true,
            bool useAuth = true,
            int timeout = DefaultTimeOut)
        {
            // The body is built field by field. @params escapes the C# keyword so the JSON key is
            // "params".
            dynamic data = new ExpandoObject();
            data.jsonrpc = "2.0";
            data.method = method;
            data.@params = properties;
            data.id = GetNextId();

            // Login returns the cached SessionId when one is set, so user.login is sent only when
            // SessionId is null.
            var authToken = useAuth ? await GetAuthToken(requestData, timeout) : null;

            // The token always goes into the Bearer header in GetResponse. Older servers also need
            // it in the body.
            if (useAuth && requestData.Version < _zabbixVersion7_0)
                data.auth = authToken;

            var response = await GetResponse<T>(requestData.ApiUri, data, authToken, timeout, requestData.Insecure);

            if (response.Error == null)
                return response;
            if (repeatIfSessionError && response.Error.Code == SessionErrorCode)
            {
                // Сохраненная сессия могла завершиться: повтор выполняется с новым входом
                requestData.SessionId = null;
                // Passing false on the nested call limits this to one retry. A second session
                // error is thrown below.
                return await MakeRequestAsync<T>(requestData, method, properties, false, true, timeout);
            }

            // Raised for any other error, and for a session error that repeats after the retry.
            throw new ZabbixResponseException(response.Error.Data, response.Error);
        }

        /// <summary>
        /// Позволяет авторизоваться в системе Zabbix используя логин и пароль.
        /// </summary>
        /// <returns>Токен авторизации</returns>
        private async Task<string> GetAuthToken(RequestData requestData, int timeout = DefaultTimeOut)
        {
            var response = await Login(requestData, timeout);
            return response.SessionId;
        }

        /// <summary>
        /// Получить данные в ответ на запрос
        /// </summary>
        /// <typeparam name="T">Тип ожидаемых данных</typeparam>
        /// <param name="uri">Адрес zabbix-апи</param>
        /// <param name="data">Данные запроса</param>
        /// <param name="authToken">Токен авторизации</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        /// <param name="insecure">Признак необходимости игнорирования ошибок сертификатов</param>
        /// <returns></returns>
        private static async Task<ZabbixApiResponse<T>> GetResponse<T>(
            string uri,
            object data,
            string authToken = null,
            int timeout = DefaultTimeOut,
            bool insecure = false)
        {
            var jsonSerializer = new JsonSerializer { ContractResolver = new ZabbixLowercaseContractResolver() };
            var content = new StringContent(
                JObject.FromObject(data, jsonSerializer).ToString(),
                Encoding.UTF8, "application/json");

            // The token bounds only SendAsync; reading the body is not cancelled by it. Each
            // redirect hop starts a new timeout window.
            using var cts = CreateTimeoutCancelToken(timeout);
            // Redirects are handled manually below so the host check applies before the body is
            // re-sent.
            using var clientHandler = new HttpClientHandler { AllowAutoRedirect = false };
            if (insecure)
                clientHandler.ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator;
            using var client = new HttpClient(clientHandler);
            // With a null token (GetVersion, Login) the header carries only the scheme.
            using var request = new HttpRequestMessage(HttpMethod.Post, uri)
            {
                Content = content,
                Headers = { Authorization = new AuthenticationHeaderValue(BearerScheme, authToken) }
            };
            using var response = await client.SendAsync(request, cts.Token);
            // Any 3xx response re-posts the same body to Location.
            if (response.StatusCode is >= HttpStatusCode.Ambiguous and <= (HttpStatusCode)399) //3xx
            {
                var location = response.Headers.Location;

                if (string.IsNullOrWhiteSpace(location?.OriginalString))
                    throw new HttpRequestException("Redirect URI is not defined.");

                // A relative Location is prefixed with the scheme, host and port of the original
                // uri; the original path is dropped.
                if (!location.IsAbsoluteUri)
                    location = new Uri(new Uri(uri).GetLeftPart(UriPartial.Authority) + location);

                // Токен и пароль в теле запроса не передаются на другой узел
                if (!string.Equals(location.Host, new Uri(uri).Host, StringComparison.OrdinalIgnoreCase))
                    throw new HttpRequestException($"Redirect to another host '{location.Host}' is not allowed.");

                return await GetResponse<T>(location.OriginalString, data, authToken, timeout, insecure);
            }

            response.EnsureSuccessStatusCode();
            var json = await response.Content.ReadAsStringAsync();
            // A literal null body yields an empty response with no Error, which MakeRequestAsync
            // returns as success.
            return JsonConvert.DeserializeObject<ZabbixApiResponse<T>>(json) ?? new ZabbixApiResponse<T>();
        }

        /// <summary>
        /// Позволяет авторизоваться в системе Zabbix используя логин и пароль
        /// </summary>
        /// <param name="requestData">Данные для авторизации</param>
        /// <param name="timeout">Время в секундах до отмены запроса</param>
        public async Task<UserDataResult> Login(RequestData requestData, int timeout = DefaultTimeOut)
        {
            // Version decides which login field name is sent, so GetVersion must run first.
            if (requestData.Version == null)
                throw new ArgumentException("Define the requestData.Version property before calling the Login method.");

            // A cached session is returned without contacting the server and without AutoLogout.
            if (requestData.SessionId != null)
                return new UserDataResult { SessionId = requestData.SessionId };

            dynamic data = new ExpandoObject();
            data.jsonrpc = "2.0";
            data.method = "user.login";
            data.@params = new ExpandoObject();
            data.@params.password = requestData.Password;
            // Asks the server for a user object containing sessionid and autologout instead of a
            // bare token.
            data.@params.userData = true;
            data.id = GetNextId();

            if (requestData.Version < _zabbixVersion6_0)
                data.@params.user = requestData.Login;
            else
                data.@params.username = requestData.Login;

            var response = await GetResponse<UserDataResult>(requestData.ApiUri, data, timeout: timeout, insecure: requestData.Insecure);

            // Login errors surface as authentication exceptions, not ZabbixResponseException.
            if (response.Error != null) throw new ZabbixAuthenticationException(response.Error.Message);
            if (response.Result == null) throw new ZabbixResponseException();

            return response.Result;
        }

        /// <summary>
        /// Создание токена завершения запроса по таймауту
        /// </summary>
        private static CancellationTokenSource CreateTimeoutCancelToken(int timeout)
        {
            var cancelToken = new CancellationTokenSource();
            cancelToken.CancelAfter(TimeSpan.FromSeconds(timeout));
            return cancelToken;
        }

        /// <summary>
        /// Обновление и получение следующего номера идентификатора запроса
        /// </summary>
        private int GetNextId()
        {
            return ++_id;
        }
    }
}
