using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Streaming.Client;
using Dravonix.Sdk.Streaming.Models;
using Dravonix.Sdk.Streaming.Transport;
using Grpc.Net.Client;

namespace Dravonix.Sdk.Streaming.Tests;

public class LiveJobTests(StandIn standIn) : IClassFixture<StandIn>
{
    private EventStreamClient Client(IStreamSubscriptionChannelFactory channels) => new(standIn.Transport(), channels);

    /// <summary>
    /// Starts the subscription and publishes until it yields, so the first event read was
    /// published after the server took the subscription.
    /// </summary>
    private static async Task<IAsyncEnumerator<StreamEvent>> SubscribedAsync(
        EventStreamClient client, IReadOnlyList<string> topics, Func<Task> publish, CancellationToken cancellationToken)
    {
        var subscription = client.SubscribeAsync(topics, cancellationToken).GetAsyncEnumerator(cancellationToken);
        var first = subscription.MoveNextAsync().AsTask();
        while (!first.IsCompleted)
        {
            await publish();
            await Task.WhenAny(first, Task.Delay(200, cancellationToken));
        }

        Assert.True(await first);
        return subscription;
    }

    [Fact]
    public async Task Hub_subscription_receives_device_events_and_not_sensor_data()
    {
        var client = Client(new HubStreamSubscriptionChannelFactory(standIn.Options, standIn, () => standIn.Server.CreateHandler()));
        Task Publish(StreamTopics topic) => client.PublishAsync(new PublishEventRequest { Topic = topic.ToString(), SourceId = "device-7", Payload = "{}" });
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));

        await using var subscription = await SubscribedAsync(client, ["device"], () => Publish(StreamTopics.DeviceRegistered), timeout.Token);
        await Publish(StreamTopics.SensorData);
        var device = await client.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.DeviceRegistered), SourceId = "device-8", Payload = "{\"on\":true}" });

        do
        {
            Assert.True(await subscription.MoveNextAsync());
            Assert.Equal(nameof(StreamTopics.DeviceRegistered), subscription.Current.Topic);
        }
        while (subscription.Current.EventId != device.EventId);

        var received = subscription.Current;
        Assert.Equal(("device-8", "{\"on\":true}", device.SequenceNumber, 1), (received.SourceId, received.Payload, received.SequenceNumber, received.Version));
        timeout.Cancel();
    }

    [Fact]
    public async Task Rpc_subscription_receives_events_published_after_subscribing()
    {
        using var channel = GrpcChannel.ForAddress(standIn.Server.BaseAddress, new GrpcChannelOptions { HttpHandler = standIn.Server.CreateHandler() });
        var client = Client(new RpcStreamSubscriptionChannelFactory(standIn.Options, standIn, channel.CreateCallInvoker));
        var topic = $"rpc-{Guid.NewGuid()}";
        var published = new List<string>();
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));

        await using var subscription = await SubscribedAsync(
            client, [topic], async () => published.Add((await client.PublishAsync(new PublishEventRequest { Topic = topic, Payload = "x" })).EventId), timeout.Token);

        Assert.Contains(subscription.Current.EventId, published);
        Assert.Equal((topic, null, "x", false), (subscription.Current.Topic, subscription.Current.SourceId, subscription.Current.Payload, subscription.Current.Replayed));
        timeout.Cancel();
    }

    [Fact]
    public async Task Rpc_channel_without_invoker_or_base_url_is_refused()
    {
        using var channel = new RpcStreamSubscriptionChannel(new DravonixSdkOptions(), standIn);

        await StandIn.AssertInvalid(() => channel.SubscribeAsync(["any"]).GetAsyncEnumerator().MoveNextAsync().AsTask());
    }

    [Fact]
    public async Task Rpc_publish_answers_the_stored_event_and_flags_a_repeated_id()
    {
        await using var client = new EventsStreamClient(new HttpClient(standIn.Server.CreateHandler()), standIn.Server.BaseAddress.ToString());
        var eventId = Guid.NewGuid().ToString();
        var request = new Rpc.PublishEventRequest { TenantId = "tenant-a", EventType = "AlarmRaised", Payload = "{}", TtlDays = 7, EventId = eventId };
        request.Metadata["site"] = "north";

        var first = await client.PublishAsync(request);
        var again = await client.PublishAsync(r => { r.TenantId = "tenant-a"; r.EventType = "AlarmRaised"; r.EventId = eventId; });

        var stored = first.Event;
        Assert.Equal(("tenant-a", eventId, "AlarmRaised", "", "{}", 7), (stored.TenantId, stored.EventId, stored.EventType, stored.SourceId, stored.Payload, stored.TtlDays));
        Assert.Equal("north", stored.Metadata["site"]);
        Assert.False(first.IsDuplicate);
        Assert.True(again.IsDuplicate);
        Assert.Equal(eventId, again.Event.EventId);
        await Assert.ThrowsAsync<ArgumentException>(() => client.PublishAsync(new Rpc.PublishEventRequest { TtlDays = -1 }));
    }
}
