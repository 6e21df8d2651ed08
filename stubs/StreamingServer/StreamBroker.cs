// Stand-in for the Dravonix server (see README): in-memory streams, messages and consumer groups.
namespace StreamingServer;

/// <summary>A stream as the SDK's StreamDescriptor reads it.</summary>
public sealed record StreamInfo(string StreamId, string TenantId, int RetentionMinutes, int MaxSubscribers, string DeliveryClass, DateTime CreatedAt);

/// <summary>A stored message as the SDK's ConsumedMessage reads it.</summary>
public sealed record StoredMessage(string MessageId, long Offset, string? Key, string Payload, Dictionary<string, string>? Headers, DateTime Timestamp);

/// <summary>A message to append.</summary>
public sealed record MessageBody(string? Key, string Payload, Dictionary<string, string>? Headers);

/// <summary>The answer to one appended message.</summary>
public sealed record MessageResult(string MessageId, long Offset, DateTime Timestamp, bool Duplicate);

/// <summary>A dead-lettered message with the reason it was rejected.</summary>
public sealed record DeadLetter(string MessageId, long Offset, string? Key, string Payload, Dictionary<string, string>? Headers, DateTime Timestamp, string Reason);

/// <summary>
/// Streams with offsets from 0. A group's committed offset is the next offset it has to process,
/// so its lag is the stream's end offset less the committed one.
/// </summary>
public sealed class StreamBroker
{
    private readonly object _gate = new();
    private readonly Dictionary<string, StreamState> _streams = new();

    public StreamInfo Create(string streamId, int retentionMinutes, int maxSubscribers, string deliveryClass)
    {
        lock (_gate)
        {
            if (_streams.ContainsKey(streamId))
            {
                throw new StandInException(StatusCodes.Status409Conflict, "ALREADY_EXISTS", $"Stream {streamId} already exists.");
            }

            var info = new StreamInfo(streamId, string.Empty, retentionMinutes, maxSubscribers, deliveryClass, DateTime.UtcNow);
            _streams[streamId] = new StreamState(info);
            return info;
        }
    }

    public StreamInfo Get(string streamId)
    {
        lock (_gate)
        {
            return Stream(streamId).Info;
        }
    }

    public List<StreamInfo> List()
    {
        lock (_gate)
        {
            return _streams.Values.Select(s => s.Info).ToList();
        }
    }

    public bool Delete(string streamId)
    {
        lock (_gate)
        {
            return _streams.Remove(streamId);
        }
    }

    /// <summary>
    /// Appends the messages in order. A repeated idempotency key with the same payloads answers the
    /// first results again, marked as duplicates, and appends nothing.
    /// </summary>
    public List<MessageResult> Append(string streamId, IReadOnlyList<MessageBody> messages, string? idempotencyKey)
    {
        lock (_gate)
        {
            var stream = Stream(streamId);
            var dedupeKey = idempotencyKey is null ? null : idempotencyKey + "\n" + string.Join("\n", messages.Select(m => m.Payload));
            if (dedupeKey is not null && stream.Idempotent.TryGetValue(dedupeKey, out var earlier))
            {
                return earlier.Select(r => r with { Duplicate = true }).ToList();
            }

            var results = new List<MessageResult>();
            foreach (var body in messages)
            {
                var message = new StoredMessage(Guid.NewGuid().ToString(), stream.Messages.Count, body.Key, body.Payload, body.Headers, DateTime.UtcNow);
                stream.Messages.Add(message);
                results.Add(new MessageResult(message.MessageId, message.Offset, message.Timestamp, false));
            }

            if (dedupeKey is not null)
            {
                stream.Idempotent[dedupeKey] = results;
            }

            stream.Appended.TrySetResult();
            stream.Appended = new(TaskCreationOptions.RunContinuationsAsynchronously);
            return results;
        }
    }

    /// <summary>
    /// Opens a subscription reading from <paramref name="startAtOffset"/>, or else from the group's
    /// committed offset.
    /// </summary>
    public object Subscribe(string streamId, string group, string? filter, long? startAtOffset)
    {
        lock (_gate)
        {
            var stream = Stream(streamId);
            if (stream.Groups.Values.Sum(g => g.Subscriptions.Count) >= stream.Info.MaxSubscribers)
            {
                throw new StandInException(StatusCodes.Status409Conflict, "MAX_SUBSCRIBERS", $"Stream {streamId} has its {stream.Info.MaxSubscribers} subscribers.");
            }

            if (!stream.Groups.TryGetValue(group, out var state))
            {
                stream.Groups[group] = state = new GroupState();
            }

            var subscription = new Subscription(Guid.NewGuid().ToString(), filter) { Position = startAtOffset ?? state.Committed };
            state.Subscriptions[subscription.Id] = subscription;
            return new { SubscriptionId = subscription.Id, StreamId = streamId, ConsumerGroup = group, TenantId = string.Empty };
        }
    }

    /// <summary>
    /// Up to <paramref name="maxMessages"/> messages from the subscription's position, which moves
    /// past every message read or filtered out; waits up to <paramref name="timeoutMs"/> for one.
    /// </summary>
    public async Task<List<StoredMessage>> ConsumeAsync(string streamId, string group, string subscriptionId, int maxMessages, int timeoutMs, CancellationToken cancellationToken)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (true)
        {
            Task appended;
            TimeSpan remaining;
            lock (_gate)
            {
                var stream = Stream(streamId);
                var subscription = Group(stream, group).Subscriptions.GetValueOrDefault(subscriptionId)
                    ?? throw StandInException.NotFound($"Subscription {subscriptionId}");
                var read = new List<StoredMessage>();
                while (read.Count < maxMessages && subscription.Position < stream.Messages.Count)
                {
                    var message = stream.Messages[(int)subscription.Position++];
                    if (subscription.Filter is null || message.Key == subscription.Filter)
                    {
                        read.Add(message);
                    }
                }

                remaining = deadline - DateTime.UtcNow;
                if (read.Count > 0 || remaining <= TimeSpan.Zero)
                {
                    return read;
                }

                appended = stream.Appended.Task;
            }

            await Task.WhenAny(appended, Task.Delay(remaining, cancellationToken)).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
        }
    }

    /// <summary>Commits the group past <paramref name="offset"/>.</summary>
    public void Ack(string streamId, string group, string subscriptionId, long offset)
    {
        lock (_gate)
        {
            var state = Subscribed(streamId, group, subscriptionId);
            state.Committed = Math.Max(state.Committed, offset + 1);
        }
    }

    /// <summary>Puts the message at <paramref name="offset"/>, with the reason, in the group's dead-letter list.</summary>
    public void Nack(string streamId, string group, string subscriptionId, long offset, string reason)
    {
        lock (_gate)
        {
            var state = Subscribed(streamId, group, subscriptionId);
            var messages = _streams[streamId].Messages;
            if (offset >= messages.Count)
            {
                throw StandInException.NotFound($"Offset {offset}");
            }

            var m = messages[(int)offset];
            state.DeadLetters.Add(new DeadLetter(m.MessageId, m.Offset, m.Key, m.Payload, m.Headers, m.Timestamp, reason));
        }
    }

    /// <summary>The stored messages from <paramref name="fromOffset"/> to <paramref name="toOffset"/> (the end when null).</summary>
    public List<StoredMessage> Replay(string streamId, string group, string subscriptionId, long fromOffset, long? toOffset)
    {
        lock (_gate)
        {
            Subscribed(streamId, group, subscriptionId);
            return _streams[streamId].Messages.Where(m => m.Offset >= fromOffset && (toOffset is null || m.Offset <= toOffset)).ToList();
        }
    }

    public object Lag(string streamId, string group)
    {
        lock (_gate)
        {
            var stream = Stream(streamId);
            var committed = Group(stream, group).Committed;
            return new { StreamId = streamId, ConsumerGroup = group, CommittedOffset = committed, LatestOffset = (long)stream.Messages.Count, Lag = stream.Messages.Count - committed };
        }
    }

    public List<object> Groups(string streamId)
    {
        lock (_gate)
        {
            return Stream(streamId).Groups
                .Select(g => (object)new { ConsumerGroup = g.Key, Subscriptions = g.Value.Subscriptions.Count, CommittedOffset = g.Value.Committed })
                .ToList();
        }
    }

    public List<DeadLetter> DeadLetters(string streamId, string group)
    {
        lock (_gate)
        {
            return Group(Stream(streamId), group).DeadLetters.ToList();
        }
    }

    private StreamState Stream(string streamId) =>
        _streams.GetValueOrDefault(streamId) ?? throw StandInException.NotFound($"Stream {streamId}");

    private static GroupState Group(StreamState stream, string group) =>
        stream.Groups.GetValueOrDefault(group) ?? throw StandInException.NotFound($"Consumer group {group}");

    private GroupState Subscribed(string streamId, string group, string subscriptionId)
    {
        var state = Group(Stream(streamId), group);
        return state.Subscriptions.ContainsKey(subscriptionId) ? state : throw StandInException.NotFound($"Subscription {subscriptionId}");
    }

    private sealed class StreamState(StreamInfo info)
    {
        public StreamInfo Info { get; } = info;
        public List<StoredMessage> Messages { get; } = [];
        public Dictionary<string, GroupState> Groups { get; } = new();
        public Dictionary<string, List<MessageResult>> Idempotent { get; } = new();
        public TaskCompletionSource Appended { get; set; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
    }

    private sealed class GroupState
    {
        public long Committed { get; set; }
        public Dictionary<string, Subscription> Subscriptions { get; } = new();
        public List<DeadLetter> DeadLetters { get; } = [];
    }

    private sealed record Subscription(string Id, string? Filter)
    {
        public long Position { get; set; }
    }
}
