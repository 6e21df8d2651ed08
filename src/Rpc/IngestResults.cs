using Google.Protobuf.Collections;

namespace Dravonix.Sdk.Streaming.Rpc;

/// <summary>
/// One reason an event failed, with the targets it concerns.
/// </summary>
public sealed class Error
{
    /// <summary>Human-readable reason.</summary>
    public string Reason { get; set; } = string.Empty;

    /// <summary>True when sending the event again may succeed.</summary>
    public bool IsRetriable { get; set; }

    /// <summary>Machine-readable reason, e.g. <c>VALIDATION_FAILED</c>.</summary>
    public string ReasonCode { get; set; } = string.Empty;

    /// <summary>Targets the reason concerns.</summary>
    public RepeatedField<string> Targets { get; } = new();
}

/// <summary>
/// The errors reported for one ingested event.
/// </summary>
public sealed class ErrorResult
{
    /// <summary>Event the errors belong to.</summary>
    public IngestEvent Event { get; set; } = null!;

    /// <summary>True when sending the event again may succeed.</summary>
    public bool IsRetriable { get; set; }

    /// <summary>Reported errors.</summary>
    public RepeatedField<Error> Errors { get; } = new();
}

/// <summary>
/// An event as sent for ingestion, with the time it was sent.
/// </summary>
public sealed class IngestEvent
{
    /// <summary>The event.</summary>
    public EventStream Event { get; set; } = null!;

    /// <summary>When the event was sent.</summary>
    public DateTimeOffset Timestamp { get; set; }
}
