namespace Dravonix.Sdk.Streaming.Models;

/// <summary>
/// An event to publish into a topic.
/// </summary>
public sealed class PublishEventRequest
{
    /// <summary>Topic (event type) the event is published to.</summary>
    public string Topic { get; set; } = string.Empty;

    /// <summary>Optional source that produced the event.</summary>
    public string? SourceId { get; set; }

    /// <summary>Optional payload, usually JSON.</summary>
    public string? Payload { get; set; }

    /// <summary>Optional event id; the server assigns one when absent.</summary>
    public string? EventId { get; set; }

    /// <summary>Optional metadata.</summary>
    public Dictionary<string, string>? Metadata { get; set; }
}

/// <summary>
/// What the server assigned to a published event.
/// </summary>
public sealed class PublishResult
{
    /// <summary>Event id.</summary>
    public string EventId { get; set; } = string.Empty;

    /// <summary>Sequence number the event was stored under.</summary>
    public long SequenceNumber { get; set; }

    /// <summary>When the event was stored.</summary>
    public DateTime Timestamp { get; set; }
}

/// <summary>
/// An event read from a live subscription or from history.
/// </summary>
public sealed class StreamEvent
{
    /// <summary>Event id.</summary>
    public string EventId { get; set; } = string.Empty;

    /// <summary>Topic (event type).</summary>
    public string Topic { get; set; } = string.Empty;

    /// <summary>Source that produced the event, if any.</summary>
    public string? SourceId { get; set; }

    /// <summary>Event payload.</summary>
    public string Payload { get; set; } = string.Empty;

    /// <summary>Event metadata.</summary>
    public Dictionary<string, string> Metadata { get; set; } = new();

    /// <summary>When the event was stored.</summary>
    public DateTime Timestamp { get; set; }

    /// <summary>Sequence number of the event.</summary>
    public long SequenceNumber { get; set; }

    /// <summary>Version of the event.</summary>
    public int Version { get; set; }

    /// <summary>True when the event came from history rather than a live subscription.</summary>
    public bool Replayed { get; set; }
}

/// <summary>
/// Query for one page of event history.
/// </summary>
public sealed class EventHistoryQuery
{
    /// <summary>Topic to read; all topics when null.</summary>
    public string? Topic { get; set; }

    /// <summary>One-based page number.</summary>
    public int Page { get; set; } = 1;

    /// <summary>Events per page, 1 to 100.</summary>
    public int PageSize { get; set; }

    /// <summary>Lowest sequence number to include, if any.</summary>
    public long? FromSequenceNumber { get; set; }
}

/// <summary>
/// One page of event history.
/// </summary>
public sealed class EventHistoryPage
{
    /// <summary>Events of the page, in sequence order.</summary>
    public IReadOnlyList<StreamEvent> Events { get; set; } = [];

    /// <summary>One-based page number.</summary>
    public int Page { get; set; }

    /// <summary>Events per page.</summary>
    public int PageSize { get; set; }

    /// <summary>Number of events that match the query, over all pages.</summary>
    public long TotalCount { get; set; }
}

/// <summary>
/// Counts of the stored events.
/// </summary>
public sealed class StreamStats
{
    /// <summary>All stored events.</summary>
    public long TotalEvents { get; set; }

    /// <summary>Events stored today (UTC).</summary>
    public long EventsToday { get; set; }

    /// <summary>Events stored this week (UTC).</summary>
    public long EventsThisWeek { get; set; }

    /// <summary>Events stored this month (UTC).</summary>
    public long EventsThisMonth { get; set; }

    /// <summary>Stored events per event type.</summary>
    public Dictionary<string, long> EventTypeCounts { get; set; } = new();

    /// <summary>Time of the oldest stored event, if any.</summary>
    public DateTime? OldestEvent { get; set; }

    /// <summary>Time of the newest stored event, if any.</summary>
    public DateTime? NewestEvent { get; set; }
}

/// <summary>
/// Event types the hub sends; aggregate topics such as "device" expand to these names.
/// </summary>
public enum StreamTopics
{
    /// <summary>A device was registered.</summary>
    DeviceRegistered,

    /// <summary>A device was updated.</summary>
    DeviceUpdated,

    /// <summary>A device was removed.</summary>
    DeviceRemoved,

    /// <summary>A sensor reported data.</summary>
    SensorData,

    /// <summary>An alarm was raised.</summary>
    AlarmRaised,

    /// <summary>A command was issued.</summary>
    CommandIssued,

    /// <summary>A command's response was received.</summary>
    CommandResponseReceived
}
