// Stand-in for the Dravonix server (see README): the gRPC methods the SDK calls, on the shared event store.
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using StreamingServer.Rpc;

namespace StreamingServer;

/// <summary>
/// <c>events.EventStreamingService</c>: PublishEvent and Subscribe only.
/// </summary>
public sealed class EventStreamingGrpcService(EventStore store) : EventStreamingService.EventStreamingServiceBase
{
    public override Task<PublishEventResponse> PublishEvent(PublishEventRequest request, ServerCallContext context)
    {
        var (stored, duplicate) = store.Publish(
            request.TenantId, request.EventType, request.HasSourceId ? request.SourceId : null, request.Payload,
            request.Metadata, request.TtlDays, request.HasEventId ? request.EventId : null);
        return Task.FromResult(new PublishEventResponse { Event = ToProto(stored), Duplicate = duplicate });
    }

    /// <summary>
    /// Streams each newly stored event of the request's tenant whose type is listed (every type
    /// when the list is empty) until the call ends.
    /// </summary>
    public override async Task Subscribe(SubscribeRequest request, IServerStreamWriter<EventStream> responseStream, ServerCallContext context)
    {
        await foreach (var stored in store.Listen(context.CancellationToken).ReadAllAsync(context.CancellationToken))
        {
            if (stored.TenantId == request.TenantId && (request.EventTypes.Count == 0 || request.EventTypes.Contains(stored.EventType)))
            {
                await responseStream.WriteAsync(ToProto(stored));
            }
        }
    }

    private static EventStream ToProto(StoredEvent stored)
    {
        var proto = new EventStream
        {
            EventId = stored.EventId,
            TenantId = stored.TenantId,
            EventType = stored.EventType,
            Payload = stored.Payload,
            Timestamp = Timestamp.FromDateTime(stored.Timestamp),
            SequenceNumber = stored.SequenceNumber,
            Version = stored.Version,
            TtlDays = stored.TtlDays
        };
        if (stored.SourceId is not null)
        {
            proto.SourceId = stored.SourceId;
        }

        proto.Metadata.Add(stored.Metadata);
        return proto;
    }
}
