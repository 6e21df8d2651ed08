// Quickstart: the SDK joined as a caller joins it, against the running stand-in server.
// Usage: dotnet run --project examples/Quickstart [restUrl] [grpcUrl]
using Dravonix.Sdk.Core.Authentication;
using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Core.Transport;
using Dravonix.Sdk.Streaming;
using Dravonix.Sdk.Streaming.Client;
using Dravonix.Sdk.Streaming.Models;
using Dravonix.Sdk.Streaming.Transport;

var options = new DravonixSdkOptions { BaseUrl = args.ElementAtOrDefault(0) ?? "http://127.0.0.1:5080", ApplicationId = "quickstart" };
var grpcUrl = args.ElementAtOrDefault(1) ?? "http://127.0.0.1:5081";
var tokens = new FixedTokenProvider();
var transport = new DravonixHttpTransport(options, tokens);

// Streams: create, publish a batch, subscribe a consumer group, consume, ack and read the lag.
var streams = new StreamClient(transport);
var streamId = $"quickstart-{Guid.NewGuid():N}";
await streams.CreateStreamAsync(streamId, new StreamCreateOptions());
var batch = await streams.PublishBatchAsync(streamId, [new StreamMessage { Key = "a", Payload = "{\"n\":1}" }, new StreamMessage { Key = "b", Payload = "{\"n\":2}" }]);
Console.WriteLine($"Published offsets {string.Join(", ", batch.Results.Select(r => r.Offset))} to {streamId}");
var handle = await streams.SubscribeAsync(streamId, "quickstart");
var consumed = await streams.ConsumeAsync(handle, new ConsumeOptions { MaxMessages = 10, TimeoutMs = 1_000 });
foreach (var message in consumed)
{
    Console.WriteLine($"Consumed offset {message.Offset}: {message.Payload}");
}

await streams.AckAsync(handle, consumed[^1].Offset);
var lag = await streams.GetLagAsync(streamId, "quickstart");
Console.WriteLine($"Lag: committed {lag.CommittedOffset}, latest {lag.LatestOffset}, lag {lag.Lag}");

// Events: publish two, read a history page and the stats.
var events = new EventStreamClient(transport, new HubStreamSubscriptionChannelFactory(options, tokens));
await events.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.SensorData), SourceId = "sensor-1", Payload = "{\"t\":21.5}" });
await events.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.SensorData), SourceId = "sensor-1", Payload = "{\"t\":21.7}" });
var page = await events.GetHistoryAsync(new EventHistoryQuery { Topic = nameof(StreamTopics.SensorData), PageSize = 10 });
Console.WriteLine($"History: {page.TotalCount} {nameof(StreamTopics.SensorData)} events, page {page.Page}: {string.Join(", ", page.Events.Select(e => $"#{e.SequenceNumber} {e.Payload}"))}");
var stats = await events.GetStatsAsync();
Console.WriteLine($"Stats: {stats.TotalEvents} events, {stats.EventsToday} today, per type {string.Join(", ", stats.EventTypeCounts.Select(c => $"{c.Key}={c.Value}"))}");

// Live: subscribe through the hub and print the first event published after subscribing. The
// subscription starts on the first read, so an event is published until one arrives.
using (var cancel = new CancellationTokenSource(TimeSpan.FromSeconds(30)))
{
    await using var live = events.SubscribeAsync(["device"], cancel.Token).GetAsyncEnumerator(cancel.Token);
    var next = live.MoveNextAsync().AsTask();
    while (!next.IsCompleted)
    {
        await events.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.DeviceRegistered), SourceId = "device-1", Payload = "{}" });
        await Task.WhenAny(next, Task.Delay(500, cancel.Token));
    }

    if (await next)
    {
        Console.WriteLine($"Live: {live.Current.Topic} #{live.Current.SequenceNumber} from {live.Current.SourceId}");
    }

    cancel.Cancel();
}

// Hot tier: publish one event over gRPC.
await using (var hotTier = new EventsStreamClient(grpcUrl))
{
    var published = await hotTier.PublishAsync(request =>
    {
        request.TenantId = "tenant-1";
        request.EventType = nameof(StreamTopics.AlarmRaised);
        request.Payload = "{\"level\":\"high\"}";
        request.TtlDays = 7;
    });
    Console.WriteLine($"Hot tier: {published.Event.EventType} {published.Event.EventId} for {published.Event.TenantId}, duplicate {published.IsDuplicate}");
}

/// <summary>Hands out a fixed token; the stand-in takes any bearer token.</summary>
internal sealed class FixedTokenProvider : IDravonixAccessTokenProvider
{
    public Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default) => Task.FromResult("quickstart-token");
}
