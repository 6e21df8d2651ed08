namespace Dravonix.Sdk.Streaming.Rpc;

/// <summary>
/// Names the interceptors use for an event. <see cref="tenantId"/>, <see cref="eventType"/>,
/// <see cref="Sequence"/> and <see cref="GUID"/> read and write the proto's TenantId, EventType,
/// SequenceNumber and EventId, so what is stamped goes on the wire; <see cref="correlationid"/> and
/// <see cref="Target"/> are held on the client only.
/// </summary>
public sealed partial class EventStream
{
    /// <summary>The proto's <see cref="TenantId"/>.</summary>
    public string tenantId
    {
        get => TenantId;
        set => TenantId = value;
    }

    /// <summary>The proto's <see cref="EventType"/>.</summary>
    public string eventType
    {
        get => EventType;
        set => EventType = value;
    }

    /// <summary>The proto's <see cref="SequenceNumber"/>.</summary>
    public long Sequence
    {
        get => SequenceNumber;
        set => SequenceNumber = value;
    }

    /// <summary>The proto's <see cref="EventId"/>.</summary>
    public string GUID
    {
        get => EventId;
        set => EventId = value;
    }

    /// <summary>Correlation id of the flow that sent the event; empty until stamped.</summary>
    public string correlationid { get; set; } = string.Empty;

    /// <summary>Where the event is delivered; never null.</summary>
    public EventTarget Target { get; } = new();
}

/// <summary>
/// Delivery target of an event.
/// </summary>
public sealed class EventTarget
{
    /// <summary>Body delivered to the target.</summary>
    public string Body { get; set; } = string.Empty;
}
