using Mapster;

namespace Ixtalor.ZabbixApiProvider.Configuration.MapperProfiles;

/// <summary>
/// Настройки преобразования ответов Zabbix в доменные модели.
/// </summary>
public class MapperConfig : TypeAdapterConfig
{
}
