// Stand-in for the Dravonix server (see README): an in-memory host for the REST API, the SignalR hub
// and the gRPC service the SDK calls. REST and the hub listen on Urls (HTTP/1.1); gRPC without TLS
// needs HTTP/2 only, so it listens on a second endpoint, GrpcUrl.
// Every request under /api (REST and the hub) needs a bearer token, but any token is taken, since
// sign-in is not rebuilt here. gRPC is not under /api: the SDK's EventsStreamClient sends no token.
using StreamingServer;

var builder = WebApplication.CreateBuilder(args);
builder.Configuration["Kestrel:Endpoints:Rest:Url"] = builder.Configuration["Urls"];
builder.Configuration["Kestrel:Endpoints:Rest:Protocols"] = "Http1";
builder.Configuration["Kestrel:Endpoints:Grpc:Url"] = builder.Configuration["GrpcUrl"];
builder.Configuration["Kestrel:Endpoints:Grpc:Protocols"] = "Http2";
builder.Services.AddSingleton<EventStore>();
builder.Services.AddSingleton<StreamBroker>();
builder.Services.AddSignalR();
builder.Services.AddGrpc();

var app = builder.Build();

app.Use(async (context, next) =>
{
    var authorization = context.Request.Headers.Authorization.ToString();
    var hasToken = authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && authorization.Length > "Bearer ".Length;
    try
    {
        if (!hasToken && context.Request.Path.StartsWithSegments("/api"))
        {
            throw new StandInException(StatusCodes.Status401Unauthorized, "UNAUTHORIZED", "A bearer token is required.");
        }

        await next(context);
    }
    catch (StandInException ex)
    {
        await Results.Json(new { code = ex.Code, message = ex.Message }, statusCode: ex.Status).ExecuteAsync(context);
    }
});

app.MapHub<EventHub>("/api/v1/events/hub");
app.MapGrpcService<EventStreamingGrpcService>();

var events = app.MapGroup("/api/v1/events");
events.MapPost("publish", (PublishEventBody body, EventStore store) =>
{
    var (stored, _) = store.Publish(string.Empty, body.EventType, body.SourceId, body.Payload, body.Metadata, 0, body.EventId);
    return new { stored.EventId, stored.SequenceNumber, stored.Timestamp };
});
events.MapGet("history", (string? eventType, long? sequenceFrom, EventStore store, int page = 1, int pageSize = 100) =>
{
    var (found, total) = store.History(eventType, page, pageSize, sequenceFrom);
    return new
    {
        Events = found.Select(e => new { e.EventId, Topic = e.EventType, e.SourceId, e.Payload, e.Metadata, e.Timestamp, e.SequenceNumber, e.Version }),
        Page = page,
        PageSize = pageSize,
        TotalCount = total
    };
});
events.MapGet("stats", (EventStore store) => store.Stats());

var streams = app.MapGroup("/api/v1/streams");
streams.MapPost("{id}", (string id, CreateStreamBody body, StreamBroker broker) => broker.Create(id, body.RetentionMinutes, body.MaxSubscribers, body.DeliveryClass));
streams.MapGet("{id}", (string id, StreamBroker broker) => broker.Get(id));
streams.MapGet("", (StreamBroker broker) => broker.List());
streams.MapDelete("{id}", (string id, StreamBroker broker) => broker.Delete(id));
streams.MapPost("{id}/messages", (string id, PublishMessageBody body, StreamBroker broker) =>
    broker.Append(id, [new MessageBody(body.Key, body.Payload, body.Headers)], body.IdempotencyKey)[0]);
streams.MapPost("{id}/messages:batch", (string id, PublishBatchBody body, StreamBroker broker) =>
    new { Results = broker.Append(id, body.Messages, body.IdempotencyKey) });

var groups = streams.MapGroup("{id}/consumer-groups");
groups.MapGet("", (string id, StreamBroker broker) => broker.Groups(id));
groups.MapGet("{group}/lag", (string id, string group, StreamBroker broker) => broker.Lag(id, group));
groups.MapGet("{group}/dlq", (string id, string group, StreamBroker broker) => broker.DeadLetters(id, group));
groups.MapPost("{group}/subscriptions", (string id, string group, SubscribeBody body, StreamBroker broker) =>
    broker.Subscribe(id, group, body.Filter, body.StartAtOffset));
groups.MapPost("{group}/subscriptions/{sid}/consume", async (string id, string group, string sid, ConsumeBody body, StreamBroker broker, CancellationToken cancellationToken) =>
    new { Messages = await broker.ConsumeAsync(id, group, sid, body.MaxMessages, body.TimeoutMs, cancellationToken) });
groups.MapPost("{group}/subscriptions/{sid}/acks", (string id, string group, string sid, OffsetBody body, StreamBroker broker) =>
{
    broker.Ack(id, group, sid, body.Offset);
    return Results.Ok();
});
groups.MapPost("{group}/subscriptions/{sid}/nacks", (string id, string group, string sid, OffsetBody body, StreamBroker broker) =>
{
    broker.Nack(id, group, sid, body.Offset, body.Reason ?? string.Empty);
    return Results.Ok();
});
groups.MapPost("{group}/subscriptions/{sid}/replay", (string id, string group, string sid, ReplayBody body, StreamBroker broker) =>
    new { Messages = broker.Replay(id, group, sid, body.FromOffset, body.ToOffset) });

app.Run();

/// <summary>The stand-in's entry point, visible to in-process tests.</summary>
public partial class Program;

internal sealed record PublishEventBody(string EventType, string? SourceId, string? Payload, string? EventId, Dictionary<string, string>? Metadata);

internal sealed record CreateStreamBody(int RetentionMinutes, int MaxSubscribers, string DeliveryClass);

internal sealed record PublishMessageBody(string? Key, string Payload, Dictionary<string, string>? Headers, string? IdempotencyKey);

internal sealed record PublishBatchBody(List<MessageBody> Messages, string? IdempotencyKey);

internal sealed record SubscribeBody(string? Filter, long? StartAtOffset);

internal sealed record ConsumeBody(int MaxMessages, int TimeoutMs);

internal sealed record OffsetBody(long Offset, string? Reason);

internal sealed record ReplayBody(long FromOffset, long? ToOffset);
