using Dravonix.Sdk.Core.Models;

namespace Dravonix.Sdk.Streaming.Client;

/// <summary>
/// Wrapper for PublishEvent RPC response providing domain model access.
/// </summary>
public sealed class EventStreamPublishResponse
{
    /// <summary>
    /// Gets the raw protobuf response message.
    /// </summary>
    public Rpc.PublishEventResponse RawResponse { get; }

    /// <summary>
    /// Initializes a new publish response wrapper from the raw protobuf response.
    /// </summary>
    /// <param name="rawResponse">Raw protobuf publish response.</param>
    /// <exception cref="ArgumentNullException">Thrown if rawResponse is null.</exception>
    public EventStreamPublishResponse(Rpc.PublishEventResponse? rawResponse)
    {
        if (rawResponse == null)
        {
            throw new ArgumentNullException(nameof(rawResponse));
        }

        RawResponse = rawResponse;
        // Mapping in the constructor makes a response without an event fail here, before any
        // caller sees it.
        Event = MapToEventStream(rawResponse.Event);
        IsDuplicate = rawResponse.Duplicate;
    }

    /// <summary>
    /// Gets the persisted event returned by the server.
    /// </summary>
    public EventStream Event { get; }

    /// <summary>
    /// Gets a value indicating whether the server treated the request as a duplicate.
    /// </summary>
    public bool IsDuplicate { get; }

    private static EventStream MapToEventStream(Rpc.EventStream? rawEvent)
    {
        if (rawEvent == null)
        {
            // An unset message field parses as null, so a reply without the event is treated as an
            // error.
            throw new InvalidOperationException("Event stream publish response is missing the event.");
        }

        return new EventStream
        {
            TenantId = rawEvent.TenantId,
            EventId = rawEvent.EventId,
            EventType = rawEvent.EventType,
            SourceId = rawEvent.SourceId,
            Payload = rawEvent.Payload,
            Metadata = rawEvent.Metadata,
            TtlDays = rawEvent.TtlDays
        };
    }
}
