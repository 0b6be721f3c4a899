// ReSharper disable once CheckNamespace
namespace Ixtalor.Plugins.ZabbixVersionCheck.Models;

public class Authentication
{
    public string? SessionId { get; set; }
    public DateTimeOffset ExpiresAt { get; set; }
}
