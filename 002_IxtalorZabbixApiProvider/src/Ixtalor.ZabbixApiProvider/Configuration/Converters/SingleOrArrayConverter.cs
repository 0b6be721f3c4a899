using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixtalor.ZabbixApiProvider.Configuration.Converters;

/// <summary>
/// Читает объект, который Zabbix присылает как объект или как массив: из массива берется первый элемент.
/// </summary>
public class SingleOrArrayConverter<T> : SingleConverter<T> where T : class
{
    /// <inheritdoc />
    protected override T? Read(JToken token, JsonSerializer serializer)
    {
        return base.Read(token is JArray { Count: > 0 } array ? array[0] : token, serializer);
    }
}
