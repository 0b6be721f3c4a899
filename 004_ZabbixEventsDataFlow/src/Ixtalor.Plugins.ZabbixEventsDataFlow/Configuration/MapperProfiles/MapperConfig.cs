/*
 * Builds a Mapster type adapter configuration that is filled with the mappings from ZabbixProfile.
 */
using Mapster;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow.Configuration.MapperProfiles
{
  public class MapperConfig : TypeAdapterConfig
  {
    public MapperConfig()
    {
      Apply(new ZabbixProfile());
    }
  }
}
