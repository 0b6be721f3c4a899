/*
 * Holds the output of a version check: the session details to keep and the Zabbix version string
 * copied from the provider's response.
 */
using Ixtalor.ZabbixApiProvider.Models;

// ReSharper disable once CheckNamespace
namespace Ixtalor.Plugins.ZabbixVersionCheck.Models;

public class Result
{
    public Authentication? Auth { get; set; }
    public string? Version { get; set; }

    public void AttachVersionInfo(ZabbixVersionResponse zabbixVersion)
    {
        Version = zabbixVersion.Version;
    }
}
