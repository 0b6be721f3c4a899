/*
 * Carries a cycle's output: the session to reuse, the highest event id seen, and mapped events.
 */
using System.Collections.Generic;
using Ixtalor.Sm.Models.ZabbixConnectorApi.Common;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow.Models
{
  public class Result
  {
    public Authentication? Auth { get; set; }

    public long LastEventId { get; set; }

    // События текущего цикла.
    public List<ZabbixEvent> Events { get; set; } = new();
  }
}
