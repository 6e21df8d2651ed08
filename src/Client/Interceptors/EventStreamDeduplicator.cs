using System.Collections.Concurrent;

using Dravonix.Sdk.Core.Logging;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

/// <summary>
/// Client-side cache managment
/// </summary>
public record CacheKey(string tenantId, Guid correlationId, long sequence, DateTimeOffset timestamp);
/// <summary>
/// Interceptor that reports whether an event stream has already been seen, keyed by tenant,
/// correlation id and sequence.
/// </summary>
public class EventStreamDeduplicator : IEventStreamInterceptor
{
    /// <summary>
    /// How long an entry is kept after the event was first seen.
    /// </summary>
    private static readonly TimeSpan Retention = TimeSpan.FromMinutes(5);

    /// <summary>
    /// Lookups compare tenant, correlation id and sequence; the timestamp only dates the entry.
    /// </summary>
    private readonly ConcurrentDictionary<CacheKey, EventStream> _cache = new(EqualityComparer<CacheKey>.Create(
        (x, y) => (x?.tenantId, x?.correlationId, x?.sequence) == (y?.tenantId, y?.correlationId, y?.sequence),
        key => HashCode.Combine(key.tenantId, key.correlationId, key.sequence)));

    public Task<bool> OnEventStreamReceivedAsync(CacheKey key)
    {
        // The key's own timestamp is not passed on; CreateKey takes a new one when the key is
        // rebuilt.
        return OnEventStreamReceivedAsync(key.tenantId, key.correlationId, key.sequence);
    }
    public Task<bool> OnEventStreamReceivedAsync(string tenantId, Guid correlationId, long sequence)
    {
        return Task.FromResult(UpdateCache(new() { tenantId = tenantId, correlationid = correlationId.ToString(), Sequence = sequence }));
    }

    public Task<bool> IsDuplicateAsync(EventStream eventStream)
    {
        return Task.FromResult(UpdateCache(eventStream));
    }

    /// <summary>
    /// Returns true when the key is already cached; otherwise stores the event and returns false.
    /// </summary>
    private bool UpdateCache(EventStream eventStream)
    {
        var key = CreateKey(eventStream);

        DravonixLog.Debug("Checking {Key}... Contains: {Bool}",new {key.correlationId, key.sequence, key.tenantId}, _cache.ContainsKey(key));

        foreach (var item in _cache)
        {
            var ageMs = (DateTimeOffset.UtcNow - item.Key.timestamp).TotalMilliseconds;
            if (ageMs > Retention.TotalMilliseconds)
            {
                // Entry is older than the retention — safe to remove now
                _cache.TryRemove(item.Key, out _);
            }
        }
        if (_cache.ContainsKey(key))
        {
            return true;
        }

        // Add entry — TryAdd is atomic, no race even if two threads reach here
        _cache.TryAdd(key, eventStream);
        return false;
    }

    private CacheKey CreateKey(EventStream eventStream)
    {
        // A correlation id that does not parse leaves the default Guid rather than throwing.
        Guid.TryParse(eventStream.correlationid, out var correlationId);
        // The timestamp is the time of this call, not one carried by the event.
        var timestamp = DateTimeOffset.UtcNow;

        return new CacheKey(eventStream.tenantId, correlationId, eventStream.Sequence, timestamp);

    }

}
