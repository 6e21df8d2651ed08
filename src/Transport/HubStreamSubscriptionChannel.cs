using System.Runtime.CompilerServices;
using System.Threading.Channels;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Dravonix.Sdk.Core.Authentication;
using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming.Transport;

/// <summary>
/// Each SubscribeAsync call builds, starts and disposes its own hub connection. Hub callbacks push
/// into an in-memory channel, and the async enumerator drains that channel, so events reach the
/// caller one at a time.
/// </summary>
public sealed class HubStreamSubscriptionChannel : IStreamSubscriptionChannel
{
    private readonly DravonixSdkOptions _options;
    private readonly IDravonixAccessTokenProvider _tokenProvider;
    private readonly Func<HttpMessageHandler>? _messageHandlerFactory;
    private readonly bool _useInProcessTransports;

    public HubStreamSubscriptionChannel(
        DravonixSdkOptions options,
        IDravonixAccessTokenProvider tokenProvider,
        Func<HttpMessageHandler>? messageHandlerFactory = null)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
        _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        _messageHandlerFactory = messageHandlerFactory;
        _useInProcessTransports = messageHandlerFactory is not null;
    }

    public async IAsyncEnumerable<StreamEvent> SubscribeAsync(
        IReadOnlyList<string> topics,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // The channel is unbounded, so TryWrite in the callbacks does not block the hub's receive
        // path. SingleWriter assumes the hub invokes the two handlers one at a time.
        var inbox = Channel.CreateUnbounded<StreamEvent>(new UnboundedChannelOptions
        {
            SingleReader = true,
            SingleWriter = true
        });

        await using var hub = new HubConnectionBuilder()
            .WithUrl($"{_options.BaseUrl}/api/v1/events/hub", httpOptions =>
            {
                // The token provider is asked on each negotiate, reconnects included, and its token
                // goes with the requests of that connection; httpOptions.Headers adds the
                // x-application-id header for the negotiate + connect steps.
                httpOptions.AccessTokenProvider = async () => await _tokenProvider.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
                var appId = _options.ApplicationId;
                if (!string.IsNullOrEmpty(appId))
                {
                    httpOptions.Headers["X-Application-ID"] = appId!;
                }

                // A handler factory only affects HTTP-based transports, so long polling is forced
                // to keep every request on the supplied handler.
                if (_messageHandlerFactory is not null)
                {
                    httpOptions.Transports = HttpTransportType.LongPolling;
                    httpOptions.HttpMessageHandlerFactory = _ => _messageHandlerFactory();
                }
            })
            .WithAutomaticReconnect()
            .Build();

        // Both hub method names map through the same conversion, so the server may send either
        // one.
        void OnEventReceived(HubEventPayload payload) => inbox.Writer.TryWrite(payload.ToStreamEvent());
        void OnCanonicalEventReceived(HubEventPayload payload) => inbox.Writer.TryWrite(payload.ToStreamEvent());

        // Handlers are registered before StartAsync, so events pushed right after subscribing have
        // a callback to land in.
        hub.On<HubEventPayload>("Event", OnEventReceived);
        hub.On<HubEventPayload>("DravonixEvent", OnCanonicalEventReceived);

        // A connection that closes for good, e.g. once reconnect attempts are exhausted, ends the
        // enumeration, with its error if it has one.
        hub.Closed += error =>
        {
            inbox.Writer.TryComplete(error);
            return Task.CompletedTask;
        };

        await hub.StartAsync(cancellationToken).ConfigureAwait(false);

        // Build the list of event types to send. Aggregate topics (device, event,
        // alarm, command) expand to their granular types; any other topic is sent
        // as given.
        var eventTypes = new List<string>();
        // Matching is case-insensitive and duplicates are kept. For example, ["Device", "alarm"]
        // sends DeviceRegistered, DeviceUpdated, DeviceRemoved and AlarmRaised. An empty topic
        // list sends an empty list.
        foreach (var topic in topics)
        {
            if (string.Equals(topic, "device", StringComparison.OrdinalIgnoreCase))
            {
                // nameof sends the member name as the wire value, so renaming a StreamTopics
                // member changes what the server receives.
                eventTypes.Add(nameof(StreamTopics.DeviceRegistered));
                eventTypes.Add(nameof(StreamTopics.DeviceUpdated));
                eventTypes.Add(nameof(StreamTopics.DeviceRemoved));
            }
            else if (string.Equals(topic, "event", StringComparison.OrdinalIgnoreCase))
            {
                eventTypes.Add(nameof(StreamTopics.SensorData));
            }
            else if (string.Equals(topic, "alarm", StringComparison.OrdinalIgnoreCase))
            {
                eventTypes.Add(nameof(StreamTopics.AlarmRaised));
            }
            else if (string.Equals(topic, "command", StringComparison.OrdinalIgnoreCase))
            {
                eventTypes.Add(nameof(StreamTopics.CommandIssued));
                eventTypes.Add(nameof(StreamTopics.CommandResponseReceived));
            }
            else
            {
                // Unrecognized topics are forwarded with their original casing.
                eventTypes.Add(topic);
            }
        }

        // A reconnect gives a new connection that the server knows nothing of, so the subscription
        // is sent again on it.
        hub.Reconnected += _ => hub.InvokeAsync<HubSubscriptionPayload>("Subscribe", eventTypes, cancellationToken);

        // Awaiting the invocation means a server-side rejection surfaces as an exception before
        // any event is yielded. The subscription payload is unused beyond confirming the server
        // accepted it; the hub streams events through the registered callbacks.
        await hub.InvokeAsync<HubSubscriptionPayload>(
            "Subscribe",
            eventTypes,
            cancellationToken).ConfigureAwait(false);

        try
        {
            // The finally block runs when the caller stops enumerating or cancellation ends the
            // read; the using declaration disposes the connection then, or when starting or
            // subscribing throws. The connection therefore lives only as long as the enumeration.
            await foreach (var item in inbox.Reader.ReadAllAsync(cancellationToken).ConfigureAwait(false))
            {
                yield return item;
            }
        }
        finally
        {
            hub.Remove(nameof(HubEventPayload));
        }
    }

    public void Dispose()
    {
        // Each subscription owns its own HubConnection; nothing shared to release.
    }

    /// <summary>
    /// Property names must match the JSON the hub sends. Version falls back to 1 when the field is
    /// absent.
    /// </summary>
    private sealed class HubEventPayload
    {
        public string EventId { get; set; } = string.Empty;

        public string EventType { get; set; } = string.Empty;

        public string? SourceId { get; set; }

        public string Payload { get; set; } = string.Empty;

        public Dictionary<string, string> Metadata { get; set; } = new();

        public DateTime Timestamp { get; set; }

        public long SequenceNumber { get; set; }

        public int Version { get; set; } = 1;

        /// <summary>
        /// Metadata is null-coalesced because deserialization can set it to null even though the
        /// initializer gives an empty dictionary.
        /// </summary>
        public StreamEvent ToStreamEvent() => new()
        {
            EventId = EventId,
            Topic = EventType,
            SourceId = SourceId,
            Payload = Payload,
            Metadata = Metadata ?? new Dictionary<string, string>(),
            Timestamp = Timestamp,
            SequenceNumber = SequenceNumber,
            Version = Version
        };
    }

    private sealed class HubSubscriptionPayload
    {
        public string SubscriptionId { get; set; } = string.Empty;

        public string EventType { get; set; } = string.Empty;
    }
}

/// <summary>
/// Default factory for <see cref="HubStreamSubscriptionChannel"/> instances.
/// </summary>
public sealed class HubStreamSubscriptionChannelFactory : IStreamSubscriptionChannelFactory
{
    private readonly DravonixSdkOptions _options;
    private readonly IDravonixAccessTokenProvider _tokenProvider;
    private readonly Func<HttpMessageHandler>? _messageHandlerFactory;

    public HubStreamSubscriptionChannelFactory(
        DravonixSdkOptions options,
        IDravonixAccessTokenProvider tokenProvider,
        Func<HttpMessageHandler>? messageHandlerFactory = null)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
        _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        _messageHandlerFactory = messageHandlerFactory;
    }

    /// <summary>
    /// The handler factory is passed through unchanged, so every created channel uses the same
    /// transport choice.
    /// </summary>
    public IStreamSubscriptionChannel Create() =>
        new HubStreamSubscriptionChannel(_options, _tokenProvider, _messageHandlerFactory);
}
