namespace Ixtalor.Plugins.ZabbixEventsDataFlow.Models
{
  public class Config
  {
    public long StreamId { get; set; }

    public string? ApiUri { get; set; }

    public string? Login { get; set; }

    public string? Password { get; set; }

    public bool InsecureMode { get; set; }

    /// <summary>
    /// Seconds. Zero or less keeps the strategy default.
    /// </summary>
    public long Timeout { get; set; }

    /// <summary>
    /// Session saved by the previous run.
    /// </summary>
    public Authentication? Auth { get; set; }

    // Количество событий за один цикл.
    public int EventsCount { get; set; }

    // Идентификатор последнего полученного события (0 до первого цикла).
    public long LastEventId { get; set; }
  }
}
