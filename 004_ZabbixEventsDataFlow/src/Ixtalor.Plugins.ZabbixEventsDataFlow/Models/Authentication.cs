/*
 * Holds a session id and when it stops being reused.
 */
using System;

namespace Ixtalor.Plugins.ZabbixEventsDataFlow.Models
{
  public class Authentication
  {
    public string? SessionId { get; set; }
    public DateTimeOffset ExpiresAt { get; set; }
  }
}
