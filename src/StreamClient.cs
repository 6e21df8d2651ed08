/*
 * StreamClient turns each call into exactly one transport request. Each public method checks its
 * arguments, builds a DravonixSdkRequest with an HTTP method, a path whose identifiers are escaped
 * with Uri.EscapeDataString, and sometimes a dictionary body, then returns the transport's
 * SendAsync typed to the expected response. Stream-level methods take a stream id and sometimes a
 * consumer group. Consume, ack, nack and replay instead take the ConsumerGroupHandle returned by
 * SubscribeAsync and build their paths from its StreamId, ConsumerGroup and SubscriptionId. The
 * transport reference, set once in the constructor, is the only state.
 */
using Dravonix.Sdk.Core.Errors;
using Dravonix.Sdk.Core.Transport;
using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming;

/// <summary>
/// Each method validates its arguments locally and then issues one request through the shared
/// transport. Rule violations throw DravonixSdkException with code "INVALID_REQUEST" before any
/// network call.
/// </summary>
public sealed class StreamClient : IStreamClient
{
    /// <summary>
    /// Readonly and set once, so every call on this instance uses the same transport; no per-call
    /// state is kept on the client.
    /// </summary>
    private readonly IDravonixTransport _transport;

    public StreamClient(IDravonixTransport transport)
    {
        // A null transport fails here at construction instead of surfacing later inside the first
        // request method.
        _transport = transport ?? throw new ArgumentNullException(nameof(transport));
    }

    public Task<StreamDescriptor> CreateStreamAsync(string streamId, StreamCreateOptions options, CancellationToken cancellationToken = default)
    {
        // The stream id is checked first, so a call with both a bad id and null options reports
        // the id problem.
        StreamRequestValidator.EnsureStreamId(streamId);
        ArgumentNullException.ThrowIfNull(options);
        // Zero counts as invalid: RetentionMinutes = 0 throws, 1 passes; MaxSubscribers follows
        // the same rule.
        if (options.RetentionMinutes <= 0) throw new DravonixSdkException("INVALID_REQUEST", "RetentionMinutes must be positive.");
        if (options.MaxSubscribers <= 0) throw new DravonixSdkException("INVALID_REQUEST", "MaxSubscribers must be positive.");

        // DeliveryClass is sent as its ToString() text, so renaming an enum member changes the
        // value on the wire.
        return _transport.SendAsync<StreamDescriptor>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}",
            Body = new Dictionary<string, object?>
            {
                ["retentionMinutes"] = options.RetentionMinutes,
                ["maxSubscribers"] = options.MaxSubscribers,
                ["deliveryClass"] = options.DeliveryClass.ToString()
            }
        }, cancellationToken);
    }

    public Task<StreamDescriptor> GetStreamAsync(string streamId, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        // Escaping keeps an id such as "a/b" as a single path segment ("a%2Fb") rather than
        // splitting the route.
        return _transport.SendAsync<StreamDescriptor>(new DravonixSdkRequest { Method = "GET", Path = $"v1/streams/{Uri.EscapeDataString(streamId)}" }, cancellationToken);
    }

    /// <summary>
    /// No arguments to check and no body; the whole list comes back from one response.
    /// </summary>
    public Task<IReadOnlyList<StreamDescriptor>> ListStreamsAsync(CancellationToken cancellationToken = default) =>
        _transport.SendAsync<IReadOnlyList<StreamDescriptor>>(new DravonixSdkRequest { Method = "GET", Path = "v1/streams" }, cancellationToken);

    public Task<bool> DeleteStreamAsync(string streamId, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        // The bool is whatever the transport deserializes; this client gives no extra meaning to
        // false.
        return _transport.SendAsync<bool>(new DravonixSdkRequest { Method = "DELETE", Path = $"v1/streams/{Uri.EscapeDataString(streamId)}" }, cancellationToken);
    }

    public Task<PublishMessageResult> PublishAsync(string streamId, StreamMessage message, PublishOptions? options = null, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        ArgumentNullException.ThrowIfNull(message);
        // Only the payload is validated; Key and Headers are passed through unchecked.
        StreamRequestValidator.EnsurePayload(message.Payload);

        // When options is null, idempotencyKey is still present in the body with a null value
        // rather than left out.
        return _transport.SendAsync<PublishMessageResult>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}/messages",
            Body = new Dictionary<string, object?>
            {
                ["key"] = message.Key,
                ["payload"] = message.Payload,
                ["headers"] = message.Headers,
                ["idempotencyKey"] = options?.IdempotencyKey
            }
        }, cancellationToken);
    }

    public Task<PublishBatchResult> PublishBatchAsync(string streamId, IReadOnlyList<StreamMessage> messages, PublishOptions? options = null, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        ArgumentNullException.ThrowIfNull(messages);
        // A null list gets ArgumentNullException, an empty one gets DravonixSdkException, so the
        // two cases raise different exception types.
        if (messages.Count == 0) throw new DravonixSdkException("INVALID_REQUEST", "A batch publish requires at least one message.");
        // Every message is checked before any request is built, so one null entry or bad payload
        // anywhere rejects the whole batch and nothing is sent.
        foreach (var m in messages) { ArgumentNullException.ThrowIfNull(m); StreamRequestValidator.EnsurePayload(m.Payload); }

        // The idempotency key applies to the batch as a whole; the Select is lazy, so per-message
        // dictionaries are built when the body is enumerated, not here.
        return _transport.SendAsync<PublishBatchResult>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}/messages:batch",
            Body = new Dictionary<string, object?>
            {
                ["messages"] = messages.Select(m => new Dictionary<string, object?>
                {
                    ["key"] = m.Key,
                    ["payload"] = m.Payload,
                    ["headers"] = m.Headers
                }),
                ["idempotencyKey"] = options?.IdempotencyKey
            }
        }, cancellationToken);
    }

    /// <summary>
    /// The returned handle is what ConsumeAsync, AckAsync, NackAsync and ReplayAsync need; null
    /// options send null filter and startAtOffset.
    /// </summary>
    public Task<ConsumerGroupHandle> SubscribeAsync(string streamId, string consumerGroup, SubscribeOptions? options = null, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        StreamRequestValidator.EnsureConsumerGroup(consumerGroup);

        return _transport.SendAsync<ConsumerGroupHandle>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}/consumer-groups/{Uri.EscapeDataString(consumerGroup)}/subscriptions",
            Body = new Dictionary<string, object?>
            {
                ["filter"] = options?.Filter,
                ["startAtOffset"] = options?.StartAtOffset
            }
        }, cancellationToken);
    }

    public async Task<IReadOnlyList<ConsumedMessage>> ConsumeAsync(ConsumerGroupHandle subscription, ConsumeOptions? options = null, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureSubscription(subscription);
        // Missing options fall back to ConsumeOptions defaults, which then go through the same
        // range checks below.
        var opts = options ?? new ConsumeOptions();
        // Both bounds are inclusive: MaxMessages 1 and 1000 pass while 0 or 1001 throw; TimeoutMs
        // 0 passes and 60000 is the ceiling.
        if (opts.MaxMessages is < 1 or > 1000) throw new DravonixSdkException("INVALID_REQUEST", "MaxMessages must be between 1 and 1000.");
        if (opts.TimeoutMs is < 0 or > 60_000) throw new DravonixSdkException("INVALID_REQUEST", "TimeoutMs must be between 0 and 60000.");

        var page = await _transport.SendAsync<ConsumePage>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(subscription.StreamId)}/consumer-groups/{Uri.EscapeDataString(subscription.ConsumerGroup)}/subscriptions/{Uri.EscapeDataString(subscription.SubscriptionId)}/consume",
            Body = new Dictionary<string, object?> { ["maxMessages"] = opts.MaxMessages, ["timeoutMs"] = opts.TimeoutMs }
        }, cancellationToken).ConfigureAwait(false);

        // Awaiting is needed here only to unwrap the page; the caller receives just its message
        // list.
        return page.Messages;
    }

    public Task AckAsync(ConsumerGroupHandle subscription, long offset, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureSubscription(subscription);
        // Only negative offsets are rejected locally; 0 is a valid offset.
        if (offset < 0) throw new DravonixSdkException("INVALID_REQUEST", "Offset must be zero or greater.");

        return _transport.SendAsync<object?>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(subscription.StreamId)}/consumer-groups/{Uri.EscapeDataString(subscription.ConsumerGroup)}/subscriptions/{Uri.EscapeDataString(subscription.SubscriptionId)}/acks",
            Body = new Dictionary<string, object?> { ["offset"] = offset }
        }, cancellationToken);
    }

    public Task NackAsync(ConsumerGroupHandle subscription, long offset, NackOptions? options = null, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureSubscription(subscription);
        if (offset < 0) throw new DravonixSdkException("INVALID_REQUEST", "Offset must be zero or greater.");

        // A missing reason is sent as an empty string, not null, unlike the optional fields in
        // PublishAsync and SubscribeAsync.
        return _transport.SendAsync<object?>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(subscription.StreamId)}/consumer-groups/{Uri.EscapeDataString(subscription.ConsumerGroup)}/subscriptions/{Uri.EscapeDataString(subscription.SubscriptionId)}/nacks",
            Body = new Dictionary<string, object?> { ["offset"] = offset, ["reason"] = options?.Reason ?? string.Empty }
        }, cancellationToken);
    }

    public async Task<IReadOnlyList<ConsumedMessage>> ReplayAsync(ConsumerGroupHandle subscription, OffsetRange range, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureSubscription(subscription);
        ArgumentNullException.ThrowIfNull(range);
        if (range.FromOffset < 0) throw new DravonixSdkException("INVALID_REQUEST", "FromOffset must be zero or greater.");
        // For a nullable long, "is < 0" is false when null, so an open-ended range with no
        // ToOffset passes.
        if (range.ToOffset is < 0) throw new DravonixSdkException("INVALID_REQUEST", "ToOffset must be zero or greater.");
        // With FromOffset 10, a ToOffset of 10 passes and 9 throws; the check runs only when
        // ToOffset has a value.
        if (range.ToOffset.HasValue && range.ToOffset.Value < range.FromOffset) throw new DravonixSdkException("INVALID_REQUEST", "ToOffset must not be less than FromOffset.");

        var page = await _transport.SendAsync<ConsumePage>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = $"v1/streams/{Uri.EscapeDataString(subscription.StreamId)}/consumer-groups/{Uri.EscapeDataString(subscription.ConsumerGroup)}/subscriptions/{Uri.EscapeDataString(subscription.SubscriptionId)}/replay",
            Body = new Dictionary<string, object?> { ["fromOffset"] = range.FromOffset, ["toOffset"] = range.ToOffset }
        }, cancellationToken).ConfigureAwait(false);

        // Unwrapped the same way as ConsumeAsync, so replayed and consumed messages share one
        // shape.
        return page.Messages;
    }

    public Task<ConsumerGroupLag> GetLagAsync(string streamId, string consumerGroup, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        StreamRequestValidator.EnsureConsumerGroup(consumerGroup);
        // Lag is addressed by stream and group, not by a subscription handle, so it can be read
        // without subscribing.
        return _transport.SendAsync<ConsumerGroupLag>(new DravonixSdkRequest
        {
            Method = "GET",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}/consumer-groups/{Uri.EscapeDataString(consumerGroup)}/lag"
        }, cancellationToken);
    }

    public Task<IReadOnlyList<ConsumerGroupInfo>> ListConsumerGroupsAsync(string streamId, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        // Only the stream id is needed to list its groups.
        return _transport.SendAsync<IReadOnlyList<ConsumerGroupInfo>>(new DravonixSdkRequest
        {
            Method = "GET",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}/consumer-groups"
        }, cancellationToken);
    }

    public Task<IReadOnlyList<ConsumedMessage>> ListDlqAsync(string streamId, string consumerGroup, CancellationToken cancellationToken = default)
    {
        StreamRequestValidator.EnsureStreamId(streamId);
        StreamRequestValidator.EnsureConsumerGroup(consumerGroup);
        // Dead-lettered messages come back as ConsumedMessage items, but are addressed by group
        // rather than by a subscription handle.
        return _transport.SendAsync<IReadOnlyList<ConsumedMessage>>(new DravonixSdkRequest
        {
            Method = "GET",
            Path = $"v1/streams/{Uri.EscapeDataString(streamId)}/consumer-groups/{Uri.EscapeDataString(consumerGroup)}/dlq"
        }, cancellationToken);
    }

    /// <summary>
    /// ConsumeAsync and ReplayAsync share this response shape; it declares only Messages, so any
    /// other response fields are ignored. Messages starts as an empty list.
    /// </summary>
    private sealed class ConsumePage
    {
        public IReadOnlyList<ConsumedMessage> Messages { get; set; } = [];
    }
}
