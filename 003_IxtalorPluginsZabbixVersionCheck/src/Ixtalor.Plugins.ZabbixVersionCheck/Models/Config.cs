// ReSharper disable once CheckNamespace
namespace Ixtalor.Plugins.ZabbixVersionCheck.Models;

public class Config
{
    public long StreamId { get; set; }

    public string? ApiUri { get; set; }

    public string? Login { get; set; }

    public string? Password { get; set; }

    public bool InsecureMode { get; set; }

    /// <summary>
    /// Timeout is in seconds, and zero or below means the default timeout is used.
    /// </summary>
    public long Timeout { get; set; }

    /// <summary>
    /// A stored session is reused only while its ExpiresAt lies in the future.
    /// </summary>
    public Authentication? Auth { get; set; }
}
