using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Ixtalor.ZabbixApiProvider.Configuration.Resolvers;

/// <summary>
/// Имена свойств запроса в нижнем регистре, свойства со значением null не отправляются.
/// Ключи словарей (параметры ExpandoObject) остаются как есть: Zabbix различает регистр параметров.
/// </summary>
public class ZabbixLowercaseContractResolver : DefaultContractResolver
{
    /// <inheritdoc />
    protected override string ResolvePropertyName(string propertyName) => propertyName.ToLowerInvariant();

    /// <inheritdoc />
    protected override string ResolveDictionaryKey(string dictionaryKey) => dictionaryKey;

    /// <inheritdoc />
    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        var property = base.CreateProperty(member, memberSerialization);
        property.NullValueHandling = NullValueHandling.Ignore;
        return property;
    }
}
