using System.Collections.Concurrent;
using System.Net;
using Dravonix.Sdk.Core.Authentication;
using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Streaming.Client;
using Dravonix.Sdk.Streaming.Models;
using Dravonix.Sdk.Streaming.Transport;
using Grpc.Net.Client;

namespace Dravonix.Sdk.Streaming.Tests;

/// <summary>
/// One StandIn server is shared by every test in this class, so events from other tests can reach a
/// subscription on the same topic; tests therefore match on their own event ids.
/// </summary>
public class LiveJobTests(StandIn standIn) : IClassFixture<StandIn>
{
    /// <summary>
    /// Each client gets a fresh HTTP transport from the fixture and only varies in which
    /// subscription channel factory it uses.
    /// </summary>
    private EventStreamClient Client(IStreamSubscriptionChannelFactory channels) => new(standIn.Transport(), channels);

    /// <summary>
    /// Starts the subscription and publishes until it yields, so the first event read was
    /// published after the server took the subscription.
    /// </summary>
    private static async Task<IAsyncEnumerator<StreamEvent>> SubscribedAsync(
        EventStreamClient client, IReadOnlyList<string> topics, Func<Task> publish, CancellationToken cancellationToken)
    {
        // The first MoveNextAsync is started before anything is published and kept as a task, so
        // PublishUntilAsync can watch it while it publishes.
        var subscription = client.SubscribeAsync(topics, cancellationToken).GetAsyncEnumerator(cancellationToken);
        var first = subscription.MoveNextAsync().AsTask();
        await PublishUntilAsync(first, publish, cancellationToken);
        // True means the subscription yielded an event rather than ending; the enumerator is
        // handed back positioned on that event.
        Assert.True(await first);
        return subscription;
    }

    /// <summary>Publishes every 200 ms until <paramref name="done"/> completes.</summary>
    private static async Task PublishUntilAsync(Task done, Func<Task> publish, CancellationToken cancellationToken)
    {
        // If done has already completed, nothing is published at all.
        while (!done.IsCompleted)
        {
            await publish();
            // Waits at most 200 ms per round; WhenAny does not throw when the delay is cancelled,
            // so cancellation only shortens the wait.
            await Task.WhenAny(done, Task.Delay(200, cancellationToken));
        }
    }

    /// <summary>Publishes until the subscription yields one of the events published here.</summary>
    private static async Task ReceiveOwnAsync(IAsyncEnumerator<StreamEvent> subscription, Func<Task<string>> publish, CancellationToken cancellationToken)
    {
        // Only ids published inside this loop count, so events left over from earlier publishes
        // are skipped rather than mistaken for a fresh delivery.
        var published = new HashSet<string>();
        var next = subscription.MoveNextAsync().AsTask();
        while (true)
        {
            published.Add(await publish());
            await Task.WhenAny(next, Task.Delay(200, cancellationToken));
            if (next.IsCompleted)
            {
                Assert.True(await next);
                if (published.Contains(subscription.Current.EventId))
                {
                    return;
                }

                // A new MoveNextAsync is started only after the previous one has completed, so
                // there is never more than one pending move on the enumerator.
                next = subscription.MoveNextAsync().AsTask();
            }
        }
    }

    [Fact]
    public async Task Hub_subscription_receives_device_events_and_not_sensor_data()
    {
        // The fixture itself is the token provider, and each hub connection gets a plain in-memory
        // server handler.
        var client = Client(new HubStreamSubscriptionChannelFactory(standIn.Options, standIn, () => standIn.Server.CreateHandler()));
        // The topic name is the enum member's name, so it matches the nameof values checked below.
        Task Publish(StreamTopics topic) => client.PublishAsync(new PublishEventRequest { Topic = topic.ToString(), SourceId = "device-7", Payload = "{}" });
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));

        // While subscribing, DeviceRegistered events from device-7 are published repeatedly; any
        // of them may still be waiting in the subscription after this returns.
        await using var subscription = await SubscribedAsync(client, ["device"], () => Publish(StreamTopics.DeviceRegistered), timeout.Token);
        // This SensorData event is published before device-8's event, so if the "device"
        // subscription delivered it, it would come up in the loop below and fail the topic check.
        await Publish(StreamTopics.SensorData);
        var device = await client.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.DeviceRegistered), SourceId = "device-8", Payload = "{\"on\":true}" });

        // Skips the leftover device-7 events until device-8's own event id appears; every event on
        // the way must be DeviceRegistered.
        do
        {
            Assert.True(await subscription.MoveNextAsync());
            Assert.Equal(nameof(StreamTopics.DeviceRegistered), subscription.Current.Topic);
        }
        while (subscription.Current.EventId != device.EventId);

        var received = subscription.Current;
        Assert.Equal(("device-8", "{\"on\":true}", device.SequenceNumber, 1), (received.SourceId, received.Payload, received.SequenceNumber, received.Version));
        // Cancels the token the subscription was started with before scope end, where `await
        // using` disposes the enumerator.
        timeout.Cancel();
    }

    [Fact]
    public async Task Hub_subscription_survives_a_dropped_connection_with_a_fresh_token()
    {
        var wire = new HubWire(standIn);
        // CountingTokens hands out a different token on every request, so a reconnect can be told
        // apart from the first connection by its bearer token.
        var client = Client(new HubStreamSubscriptionChannelFactory(standIn.Options, new CountingTokens(), wire.Create));
        async Task<string> Publish() => (await client.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.AlarmRaised), Payload = "{}" })).EventId;
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        await using var subscription = await SubscribedAsync(client, ["alarm"], Publish, timeout.Token);

        var dropped = new TaskCompletionSource();
        // TrySetResult succeeds only once, and `&&` evaluates it only for GET polls, so exactly
        // the first poll after this point fails; every later request goes through to the server.
        wire.Answer = request => request.Method == HttpMethod.Get && dropped.TrySetResult() ? throw new HttpRequestException("The network dropped.") : null;
        // Publishing keeps events flowing so a poll is sent and hits the failure.
        await PublishUntilAsync(dropped.Task, Publish, timeout.Token);
        // After the drop, the subscription must still deliver an event published from now on,
        // which shows it reconnected.
        await ReceiveOwnAsync(subscription, Publish, timeout.Token);
        // Requests is in arrival order, so this compares the token of the first recorded request
        // with that of the latest, which must be a newer one.
        Assert.NotEqual(wire.Requests.First().Token, wire.Requests.Last().Token);
        timeout.Cancel();
    }

    [Fact]
    public async Task Hub_subscription_ends_when_the_server_closes_the_connection()
    {
        var wire = new HubWire(standIn);
        var client = Client(new HubStreamSubscriptionChannelFactory(standIn.Options, standIn, wire.Create));
        async Task<string> Publish() => (await client.PublishAsync(new PublishEventRequest { Topic = nameof(StreamTopics.AlarmRaised), Payload = "{}" })).EventId;
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        await using var subscription = await SubscribedAsync(client, ["alarm"], Publish, timeout.Token);

        // The next poll answers a close message that allows no reconnect, as a server closing
        // the connection for good sends.
        var closed = new TaskCompletionSource();
        // The message is JSON of the hub protocol, terminated by the 0x1E record separator that
        // frames each message.
        wire.Answer = request => request.Method == HttpMethod.Get && closed.TrySetResult()
            ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"type\":7}\u001e") }
            : null;
        // Drains the subscription until MoveNextAsync returns false; an exception instead faults
        // the task.
        var ended = Task.Run(async () =>
        {
            while (await subscription.MoveNextAsync())
            {
            }
        });
        // Publishing until the drain ends keeps traffic on the connection while the close is
        // pending.
        await PublishUntilAsync(ended, Publish, timeout.Token);
        // Rethrows anything the drain threw, so only a clean end of the stream passes.
        await ended;
    }

    [Fact]
    public async Task Hub_connection_is_closed_when_subscribing_is_cancelled()
    {
        var wire = new HubWire(standIn);
        var client = Client(new HubStreamSubscriptionChannelFactory(standIn.Options, standIn, wire.Create));
        using var cancel = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        var sends = 0;
        var closed = false;
        wire.Answer = request =>
        {
            // The first send is the handshake, the second the subscription.
            if (request.Method == HttpMethod.Post && !request.RequestUri!.AbsolutePath.EndsWith("/negotiate") && ++sends == 2)
            {
                // Cancelling inside the request handler cancels while the subscription is being
                // sent, partway through subscribing.
                cancel.Cancel();
            }

            // Stopping sends a close message (type 7) and then a DELETE, unless the server ends the
            // poll on the close first; either one shows the connection was closed.
            closed |= request.Method == HttpMethod.Delete || request.Content?.ReadAsStringAsync().Result.Contains("\"type\":7") == true;
            return null;
        };

        // The very first MoveNextAsync has to fail with cancellation, since the token is cancelled
        // before the subscription completes.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => client.SubscribeAsync(["alarm"], cancel.Token).GetAsyncEnumerator(cancel.Token).MoveNextAsync().AsTask());

        // Checked after the throw, so the connection was already closed by the time the
        // cancellation reached the caller.
        Assert.True(closed);
    }

    [Fact]
    public async Task Rpc_subscription_receives_events_published_after_subscribing()
    {
        // The gRPC channel sends its calls through the in-memory server's handler instead of a
        // network socket.
        using var channel = GrpcChannel.ForAddress(standIn.Server.BaseAddress, new GrpcChannelOptions { HttpHandler = standIn.Server.CreateHandler() });
        var client = Client(new RpcStreamSubscriptionChannelFactory(standIn.Options, standIn, channel.CreateCallInvoker));
        // A topic unique to this run, so nothing published by other tests can arrive on it.
        var topic = $"rpc-{Guid.NewGuid()}";
        var published = new List<string>();
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));

        // Every id published while subscribing is collected, since the first event received can be
        // any of them.
        await using var subscription = await SubscribedAsync(
            client, [topic], async () => published.Add((await client.PublishAsync(new PublishEventRequest { Topic = topic, Payload = "x" })).EventId), timeout.Token);

        Assert.Contains(subscription.Current.EventId, published);
        // SourceId was never set on the request and comes back null; Replayed is false because the
        // event was delivered live.
        Assert.Equal((topic, null, "x", false), (subscription.Current.Topic, subscription.Current.SourceId, subscription.Current.Payload, subscription.Current.Replayed));
        timeout.Cancel();
    }

    [Fact]
    public async Task Rpc_channel_without_invoker_or_base_url_is_refused()
    {
        // Neither a call invoker factory nor a BaseUrl is given, and the channel is still built
        // without error.
        using var channel = new RpcStreamSubscriptionChannel(new DravonixSdkOptions(), standIn);

        // The INVALID_REQUEST error only surfaces once the subscription is enumerated.
        await StandIn.AssertInvalid(() => channel.SubscribeAsync(["any"]).GetAsyncEnumerator().MoveNextAsync().AsTask());
    }

    [Fact]
    public async Task Rpc_publish_answers_the_stored_event_and_flags_a_repeated_id()
    {
        // This client is built from an HttpClient on the in-memory handler and the server's base
        // address.
        await using var client = new EventsStreamClient(new HttpClient(standIn.Server.CreateHandler()), standIn.Server.BaseAddress.ToString());
        var eventId = Guid.NewGuid().ToString();
        // The event id is set explicitly so the second publish can repeat it.
        var request = new Rpc.PublishEventRequest { TenantId = "tenant-a", EventType = "AlarmRaised", Payload = "{}", TtlDays = 7, EventId = eventId };
        request.Metadata["site"] = "north";

        var first = await client.PublishAsync(request);
        // This overload fills a fresh request through the delegate; it sets no payload or
        // metadata, yet the answer is still the first stored event.
        var again = await client.PublishAsync(r => { r.TenantId = "tenant-a"; r.EventType = "AlarmRaised"; r.EventId = eventId; });

        var stored = first.Event;
        // SourceId was never set and comes back as an empty string, not null.
        Assert.Equal(("tenant-a", eventId, "AlarmRaised", "", "{}", 7), (stored.TenantId, stored.EventId, stored.EventType, stored.SourceId, stored.Payload, stored.TtlDays));
        Assert.Equal("north", stored.Metadata["site"]);
        Assert.False(first.IsDuplicate);
        Assert.True(again.IsDuplicate);
        Assert.Equal(eventId, again.Event.EventId);
        // A negative TtlDays raises ArgumentException rather than the SDK's DravonixSdkException.
        await Assert.ThrowsAsync<ArgumentException>(() => client.PublishAsync(new Rpc.PublishEventRequest { TtlDays = -1 }));
    }

    /// <summary>A new token on each call, as a provider renewing short-lived tokens gives.</summary>
    private sealed class CountingTokens : IDravonixAccessTokenProvider
    {
        /// <summary>
        /// Incremented with Interlocked so concurrent calls still get distinct tokens, starting at
        /// token-1.
        /// </summary>
        private int _issued;

        public Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default) =>
            Task.FromResult($"token-{Interlocked.Increment(ref _issued)}");
    }

    /// <summary>
    /// The hub's requests on their way to the stand-in: each is recorded, and <see cref="Answer"/>
    /// may answer or fail one in the server's place.
    /// </summary>
    private sealed class HubWire(StandIn standIn)
    {
        /// <summary>
        /// Concurrent because the hub sends its requests from background tasks while the test reads
        /// the queue; Token is null for a request without an Authorization header.
        /// </summary>
        public ConcurrentQueue<(HttpMethod Method, string? Token)> Requests { get; } = new();

        /// <summary>
        /// Returning null lets the request go on to the server; the default never intervenes.
        /// </summary>
        public Func<HttpRequestMessage, HttpResponseMessage?> Answer { get; set; } = _ => null;

        /// <summary>
        /// Each connection gets its own handler around a fresh server handler, all sharing this
        /// wire's queue and Answer.
        /// </summary>
        public HttpMessageHandler Create() => new Handler(this, standIn.Server.CreateHandler());

        private sealed class Handler(HubWire wire, HttpMessageHandler inner) : DelegatingHandler(inner)
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                wire.Requests.Enqueue((request.Method, request.Headers.Authorization?.Parameter));
                // Every request is recorded before Answer runs, including those Answer replaces or
                // fails by throwing.
                return wire.Answer(request) is { } answer ? Task.FromResult(answer) : base.SendAsync(request, cancellationToken);
            }
        }
    }
}
