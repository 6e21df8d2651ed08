namespace Dravonix.Sdk.Core.Models;

/// <summary>
/// An event as stored by the hot tier.
/// </summary>
public sealed class EventStream
{
    /// <summary>Tenant that owns the event.</summary>
    public string TenantId { get; set; } = string.Empty;

    /// <summary>Event identifier.</summary>
    public string EventId { get; set; } = string.Empty;

    /// <summary>Event type.</summary>
    public string EventType { get; set; } = string.Empty;

    /// <summary>Source that produced the event; empty when none was given.</summary>
    public string SourceId { get; set; } = string.Empty;

    /// <summary>Event payload.</summary>
    public string Payload { get; set; } = string.Empty;

    /// <summary>Event metadata.</summary>
    public IDictionary<string, string> Metadata { get; set; } = new Dictionary<string, string>();

    /// <summary>Retention in days; 0 when the server default applies.</summary>
    public int TtlDays { get; set; }
}
