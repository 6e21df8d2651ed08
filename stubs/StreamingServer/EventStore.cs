// Stand-in for the Dravonix server (see README): the in-memory event store behind the events API.
using System.Threading.Channels;

namespace StreamingServer;

/// <summary>A stored event.</summary>
public sealed record StoredEvent(
    string EventId,
    string TenantId,
    string EventType,
    string? SourceId,
    string Payload,
    Dictionary<string, string> Metadata,
    int TtlDays,
    DateTime Timestamp,
    long SequenceNumber,
    int Version);

/// <summary>
/// Events in sequence order under one increasing counter.
/// </summary>
public sealed class EventStore
{
    private readonly object _gate = new();
    private readonly List<StoredEvent> _events = [];
    private readonly List<ChannelWriter<StoredEvent>> _listeners = [];
    private long _sequence;

    /// <summary>
    /// Stores an event under the next sequence number, with a new id unless one is given. An id
    /// already stored answers the stored event as a duplicate and stores nothing.
    /// </summary>
    public (StoredEvent Event, bool Duplicate) Publish(
        string tenantId, string eventType, string? sourceId, string? payload,
        IDictionary<string, string>? metadata, int ttlDays, string? eventId)
    {
        lock (_gate)
        {
            if (!string.IsNullOrEmpty(eventId) && _events.Find(e => e.EventId == eventId) is { } existing)
            {
                return (existing, true);
            }

            var stored = new StoredEvent(
                string.IsNullOrEmpty(eventId) ? Guid.NewGuid().ToString() : eventId,
                tenantId, eventType, sourceId, payload ?? string.Empty,
                new Dictionary<string, string>(metadata ?? new Dictionary<string, string>()),
                ttlDays, DateTime.UtcNow, ++_sequence, 1);
            _events.Add(stored);
            _listeners.ForEach(listener => listener.TryWrite(stored));
            return (stored, false);
        }
    }

    /// <summary>
    /// Every event stored from now on, until <paramref name="cancellationToken"/> is cancelled.
    /// </summary>
    public ChannelReader<StoredEvent> Listen(CancellationToken cancellationToken)
    {
        var channel = Channel.CreateUnbounded<StoredEvent>();
        lock (_gate)
        {
            _listeners.Add(channel.Writer);
        }

        cancellationToken.Register(() =>
        {
            lock (_gate)
            {
                _listeners.Remove(channel.Writer);
            }

            channel.Writer.TryComplete();
        });
        return channel.Reader;
    }

    /// <summary>
    /// One page of the events of a type (all types when null) at or after a sequence number, with
    /// the size of the whole filtered set.
    /// </summary>
    public (List<StoredEvent> Events, int Total) History(string? eventType, int page, int pageSize, long? sequenceFrom)
    {
        lock (_gate)
        {
            var matching = _events
                .Where(e => (eventType is null || e.EventType == eventType) && e.SequenceNumber >= (sequenceFrom ?? 0))
                .ToList();
            return (matching.Skip((page - 1) * pageSize).Take(pageSize).ToList(), matching.Count);
        }
    }

    /// <summary>Counts of what is stored, in the shape of the SDK's StreamStats.</summary>
    public object Stats()
    {
        lock (_gate)
        {
            var today = DateTime.UtcNow.Date;
            var weekStart = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            return new
            {
                TotalEvents = _events.Count,
                EventsToday = _events.Count(e => e.Timestamp >= today),
                EventsThisWeek = _events.Count(e => e.Timestamp >= weekStart),
                EventsThisMonth = _events.Count(e => e.Timestamp >= new DateTime(today.Year, today.Month, 1, 0, 0, 0, DateTimeKind.Utc)),
                EventTypeCounts = _events.GroupBy(e => e.EventType).ToDictionary(g => g.Key, g => g.LongCount()),
                OldestEvent = _events.Count == 0 ? (DateTime?)null : _events[0].Timestamp,
                NewestEvent = _events.Count == 0 ? (DateTime?)null : _events[^1].Timestamp
            };
        }
    }
}
