/*
 * Before each event stream is sent, sets its Sequence to the value the IdempotencyStore's
 * NextValue returns for a key built from the event type. Numbering therefore follows the event
 * type alone, and the tenant has no part in it.
 */
using Dravonix.Sdk.Core.Logging;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Redis;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

public class EventStreamSequenceStamper : IEventStreamPreProcessInterceptor
{
    private IdempotencyStore store;
    private static string Prefix = "dravonix::eventStreamsequence::";

    public EventStreamSequenceStamper(StorageOptions options)
    {
        store = new IdempotencyStore(options);
        store.InitializeAsync();
    }
    public async Task BeforeSendAsync(EventStream eventStream)
    {
        // Key example: event type "OrderPlaced" gives the key
        // "dravonix::eventStreamsequence::OrderPlaced". The call also passes a span of 365 days.
        var sequence = await store.NextValue(Prefix + eventStream.eventType, TimeSpan.FromDays(365));
        DravonixLog.Debug("Assigning {Sequence} for event type {Type}", new { Sequence = sequence, eventStream.eventType });
        eventStream.Sequence = sequence;
    }
}
