/*
 * Defines the routing key constant for outbound stream label updates, nested by direction under
 * RoutingKeys.
 */
#nullable disable

namespace Ixtalor.Plugins.ZabbixVersionCheck.Configuration;

public static class Constants
{
    public static class RoutingKeys
    {
        public static class Outbound
        {
            public const string StreamLabelsUpdate = "cl.stream.labels-update";
        }
    }
}
