namespace Dravonix.Sdk.Streaming.Models;

/// <summary>
/// Message envelope delivered over a stream. Carries the raw payload bytes plus the identifiers
/// needed to correlate retries and replays.
/// </summary>
public sealed class StreamMessage
{
    /// <summary>Producer-supplied key used for per-key ordering. May be <c>null</c> for unordered topics.</summary>
    public string? Key { get; set; }

    /// <summary>Raw payload. Hosts may treat this as UTF-8 JSON; the SDK does not interpret it.</summary>
    public string Payload { get; set; } = "{}";

    /// <summary>Optional headers, e.g. content type, schema, or tracing context.</summary>
    public Dictionary<string, string>? Headers { get; set; }
}

/// <summary>
/// Options controlling a publish call.
/// </summary>
public sealed class PublishOptions
{
    /// <summary>
    /// Optional producer-supplied idempotency key. The broker dedupes messages sharing the same
    /// key/payload pair so a retried publish does not create a duplicate.
    /// </summary>
    public string? IdempotencyKey { get; set; }
}

/// <summary>
/// Per-message result of a successful publish.
/// </summary>
public sealed class PublishMessageResult
{
    /// <summary>
    /// Empty until the publish result is populated.
    /// </summary>
    public string MessageId { get; set; } = string.Empty;

    public long Offset { get; set; }

    public DateTime Timestamp { get; set; }

    /// <summary>True when the broker recognized the idempotency key and returned the original record.</summary>
    public bool Duplicate { get; set; }
}

/// <summary>
/// Result of a batch publish. The order of <see cref="Results"/> matches the order of the input
/// batch so callers can correlate without parsing identifiers.
/// </summary>
public sealed class PublishBatchResult
{
    /// <summary>
    /// Defaults to an empty array, so an unset result still enumerates as zero entries.
    /// </summary>
    public IReadOnlyList<PublishMessageResult> Results { get; set; } = Array.Empty<PublishMessageResult>();
}

/// <summary>
/// Options controlling a subscription.
/// </summary>
public sealed class SubscribeOptions
{
    /// <summary>Optional topic-specific filter expression evaluated server-side.</summary>
    public string? Filter { get; set; }

    /// <summary>Start delivering messages at or after this offset. <c>null</c> resumes from the consumer's last committed offset.</summary>
    public long? StartAtOffset { get; set; }
}

/// <summary>
/// Handle to a consumer-group subscription.
/// </summary>
public sealed class ConsumerGroupHandle
{
    /// <summary>
    /// Identifiers default to empty strings rather than null.
    /// </summary>
    public string SubscriptionId { get; set; } = string.Empty;

    public string StreamId { get; set; } = string.Empty;

    public string ConsumerGroup { get; set; } = string.Empty;

    public string TenantId { get; set; } = string.Empty;
}

/// <summary>
/// Options controlling a consume call.
/// </summary>
public sealed class ConsumeOptions
{
    /// <summary>Maximum number of messages to return from the call.</summary>
    public int MaxMessages { get; init; } = 100;

    /// <summary>Server-side wait (in milliseconds) when no messages are available before returning an empty batch.</summary>
    public int TimeoutMs { get; init; } = 5_000;
}

/// <summary>
/// Options controlling how a stream is created.
/// </summary>
public sealed class StreamCreateOptions
{
    /// <summary>Number of minutes messages are retained before garbage collection.</summary>
    public int RetentionMinutes { get; init; } = 24 * 60;

    /// <summary>Maximum number of consumers permitted to subscribe at once.</summary>
    public int MaxSubscribers { get; init; } = 100;

    /// <summary>Delivery guarantee the stream should advertise.</summary>
    public DeliveryClass DeliveryClass { get; init; }
}

/// <summary>
/// Describes a stream exposed to the caller by the host.
/// </summary>
public sealed class StreamDescriptor
{
    public string StreamId { get; set; } = string.Empty;

    public string TenantId { get; set; } = string.Empty;

    /// <summary>
    /// Uses the same unit as StreamCreateOptions.RetentionMinutes, whose default of 24 * 60 = 1440
    /// minutes is one day.
    /// </summary>
    public int RetentionMinutes { get; set; }

    public int MaxSubscribers { get; set; }

    /// <summary>
    /// When not set, this holds the enum's zero value, as StreamCreateOptions.DeliveryClass does
    /// since it has no initializer.
    /// </summary>
    public DeliveryClass DeliveryClass { get; set; }

    /// <summary>
    /// Holds DateTime.MinValue until assigned.
    /// </summary>
    public DateTime CreatedAt { get; set; }
}

/// <summary>
/// A message read from a stream by a consumer-group subscription.
/// </summary>
public sealed class ConsumedMessage
{
    public string MessageId { get; set; } = string.Empty;

    public long Offset { get; set; }

    public string? Key { get; set; }

    public string Payload { get; set; } = string.Empty;

    public Dictionary<string, string>? Headers { get; set; }

    public DateTime Timestamp { get; set; }
}

/// <summary>
/// Options controlling a nack call.
/// </summary>
public sealed class NackOptions
{
    /// <summary>Why the message was rejected; kept with it in the dead-letter list.</summary>
    public string? Reason { get; set; }
}

/// <summary>
/// Inclusive range of offsets to replay. A <c>null</c> <see cref="ToOffset"/> replays to the end.
/// </summary>
public sealed class OffsetRange
{
    public long FromOffset { get; set; }

    public long? ToOffset { get; set; }
}

/// <summary>
/// How far a consumer group trails the end of a stream.
/// </summary>
public sealed class ConsumerGroupLag
{
    public string StreamId { get; set; } = string.Empty;

    public string ConsumerGroup { get; set; } = string.Empty;

    public long CommittedOffset { get; set; }

    public long LatestOffset { get; set; }

    public long Lag { get; set; }
}

/// <summary>
/// A consumer group of a stream, with its subscription count and committed offset.
/// </summary>
public sealed class ConsumerGroupInfo
{
    public string ConsumerGroup { get; set; } = string.Empty;

    public int Subscriptions { get; set; }

    public long CommittedOffset { get; set; }
}

/// <summary>
/// Delivery guarantee a stream advertises.
/// </summary>
public enum DeliveryClass
{
    AtLeastOnce,
    AtMostOnce,
    ExactlyOnce
}
