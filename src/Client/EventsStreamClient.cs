using System.Net.Http;
using Google.Protobuf;
using Grpc.Core;
using Grpc.Net.Client;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client;

/// <summary>
/// gRPC client wrapper for publishing events into Dravonix's hot tier.
/// Supports buffered and structured publishing with metadata, source lineage, and retention TTL.
/// </summary>
public class EventsStreamClient : IAsyncDisposable
{
    private readonly EventStreamingService.EventStreamingServiceClient _client;
    private readonly GrpcChannel _channel;
    private readonly HttpClient _httpClient;
    private readonly bool _ownsHttpClient;

    /// <summary>
    /// Returns the underlying generated gRPC client for direct API access.
    /// </summary>
    public EventStreamingService.EventStreamingServiceClient RawClient => _client;

    /// <summary>
    /// Initializes a new events stream client connected to the specified server address.
    /// </summary>
    /// <param name="serverAddress">Address of the ingestor server (e.g., "http://localhost:5006").</param>
    /// <exception cref="ArgumentException">Thrown if serverAddress is null or whitespace.</exception>
    public EventsStreamClient(string serverAddress)
    {
        if (string.IsNullOrWhiteSpace(serverAddress))
        {
            throw new ArgumentException("Server address must not be null or whitespace.", nameof(serverAddress));
        }

        // gRPC needs HTTP/2. RequestVersionOrHigher lets the connection negotiate a newer version
        // but never an older one.
        _httpClient = new HttpClient(new HttpClientHandler())
        {
            DefaultRequestVersion = new Version(2, 0),
            DefaultVersionPolicy = HttpVersionPolicy.RequestVersionOrHigher
        };
        // This client created the HttpClient, so DisposeAsync disposes it.
        _ownsHttpClient = true;
        _channel = GrpcChannel.ForAddress(serverAddress, new GrpcChannelOptions { HttpClient = _httpClient });
        _client = new EventStreamingService.EventStreamingServiceClient(_channel);
    }

    /// <summary>
    /// Initializes a new events stream client with an externally managed HTTP/2 channel.
    /// </summary>
    /// <param name="httpClient">Configured HTTP/2 client reused across services and outbound data gateway calls.</param>
    /// <param name="serverAddress">gRPC server address.</param>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="httpClient"/> is null.</exception>
    /// <exception cref="ArgumentException">Thrown if serverAddress is null or whitespace.</exception>
    public EventsStreamClient(HttpClient httpClient, string serverAddress)
    {
        if (httpClient == null)
        {
            throw new ArgumentNullException(nameof(httpClient));
        }

        if (string.IsNullOrWhiteSpace(serverAddress))
        {
            throw new ArgumentException("Server address must not be null or whitespace.", nameof(serverAddress));
        }

        _httpClient = httpClient;
        // The caller keeps ownership. DisposeAsync shuts down the channel but leaves this
        // HttpClient open for other users.
        _ownsHttpClient = false;
        _channel = GrpcChannel.ForAddress(serverAddress, new GrpcChannelOptions { HttpClient = httpClient });
        _client = new EventStreamingService.EventStreamingServiceClient(_channel);
    }

    /// <summary>
    /// Publishes an event into Dravonix's hot tier and wraps the raw response.
    /// </summary>
    /// <param name="request">The publish event request.</param>
    /// <param name="cancellationToken">Optional cancellation token.</param>
    /// <returns>Wrapped event stream publish response.</returns>
    /// <exception cref="ArgumentNullException">Thrown if request is null.</exception>
    /// <exception cref="ArgumentException">Thrown if required fields are missing or invalid.</exception>
    /// <exception cref="RpcException">Thrown if the gRPC call fails.</exception>
    public async Task<EventStreamPublishResponse> PublishAsync(PublishEventRequest request, CancellationToken cancellationToken = default)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // Only a negative TtlDays is rejected. Zero is accepted and, being the proto default, is
        // left off the wire.
        EnsureRequiredFields(request);

        // An RpcException from the call propagates unchanged, and the cancellation token is passed
        // through to the call.
        var raw = await _client.PublishEventAsync(request, cancellationToken: cancellationToken);
        // The wrapper throws InvalidOperationException when the server response carries no event.
        return new EventStreamPublishResponse(raw);
    }

    /// <summary>
    /// Publishes using a builder action to simplify request construction.
    /// </summary>
    /// <param name="configure">Delegate that configures the publish request.</param>
    /// <param name="cancellationToken">Optional cancellation token.</param>
    /// <returns>Wrapped event stream publish response.</returns>
    /// <exception cref="ArgumentNullException">Thrown if configure is null.</exception>
    /// <exception cref="RpcException">Thrown if the gRPC call fails.</exception>
    public async Task<EventStreamPublishResponse> PublishAsync(Action<PublishEventRequest> configure, CancellationToken cancellationToken = default)
    {
        if (configure == null)
        {
            throw new ArgumentNullException(nameof(configure));
        }

        var request = new PublishEventRequest();
        // The request is validated only after configure returns, through the same checks as the
        // request overload.
        configure(request);
        return await PublishAsync(request, cancellationToken);
    }

    /// <summary>
    /// Shuts down the underlying channel and disposes the HTTP client when owned by this client.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        // The channel is shut down before the HttpClient it runs on is disposed.
        await _channel.ShutdownAsync();

        if (_ownsHttpClient)
        {
            _httpClient.Dispose();
        }

        GC.SuppressFinalize(this);
    }

    private static void EnsureRequiredFields(PublishEventRequest request)
    {
        if (request.TtlDays < 0)
        {
            throw new ArgumentException("ttlDays must not be negative.", nameof(request));
        }
    }
}
