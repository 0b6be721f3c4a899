using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixtalor.ZabbixApiProvider.Configuration.Converters;

/// <summary>
/// Читает объект, который Zabbix присылает как объект или как пустой массив, если объекта нет.
/// </summary>
public class SingleConverter<T> : JsonConverter where T : class
{
    /// <inheritdoc />
    public override bool CanWrite => false;

    /// <inheritdoc />
    public override bool CanConvert(Type objectType) => objectType == typeof(T);

    /// <inheritdoc />
    public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue,
        JsonSerializer serializer)
    {
        return Read(JToken.Load(reader), serializer);
    }

    /// <inheritdoc />
    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Объект, или null для всего остального.
    /// </summary>
    protected virtual T? Read(JToken token, JsonSerializer serializer)
    {
        return token.Type == JTokenType.Object ? token.ToObject<T>(serializer) : null;
    }
}
