/*
 * Streams events from a gRPC server-streaming call and converts each response into a StreamEvent.
 * SubscribeAsync fetches an access token, builds a request carrying the tenant and topics, and
 * attaches authorization and optional application-id metadata. It then yields one converted event
 * per response until the server ends the stream. The call invoker is either injected or built
 * lazily from a GrpcChannel that the instance then owns and releases in Dispose. The factory makes
 * a fresh subscription channel on each Create.
 */
using System.Runtime.CompilerServices;
using Grpc.Core;
using Grpc.Net.Client;
using Dravonix.Sdk.Core.Authentication;
using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Core.Errors;
using Dravonix.Sdk.Streaming.Models;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Transport;

/// <summary>
/// gRPC-backed <see cref="IStreamSubscriptionChannel"/> for streaming.
/// </summary>
public sealed class RpcStreamSubscriptionChannel : IStreamSubscriptionChannel
{
    private readonly DravonixSdkOptions _options;
    private readonly IDravonixAccessTokenProvider _tokenProvider;
    private readonly CallInvoker? _callInvoker;
    /// <summary>
    /// True only when no invoker was injected; Dispose then releases the lazily created _channel
    /// and leaves an injected invoker alone.
    /// </summary>
    private readonly bool _ownsChannel;
    private GrpcChannel? _channel;

    public RpcStreamSubscriptionChannel(
        DravonixSdkOptions options,
        IDravonixAccessTokenProvider tokenProvider,
        CallInvoker? callInvoker = null)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
        _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        _callInvoker = callInvoker;
        _ownsChannel = callInvoker is null;
    }

    public async IAsyncEnumerable<StreamEvent> SubscribeAsync(
        IReadOnlyList<string> topics,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // The token is fetched once per subscription and goes only into this call's headers, so a
        // long-running stream keeps the token it started with.
        var token = await _tokenProvider.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);

        var client = new EventStreamingService.EventStreamingServiceClient(ResolveInvoker());
        var request = new SubscribeRequest
        {
            TenantId = _options.TenantId ?? string.Empty
        };
        // Topics are sent exactly as given; aggregate names such as "device" are not expanded
        // here.
        request.EventTypes.AddRange(topics);

        var headers = new Metadata { { "authorization", $"Bearer {token}" } };
        var appId = _options.ApplicationId;
        if (!string.IsNullOrEmpty(appId))
        {
            headers.Add("x-application-id", appId!);
        }

        // Disposing the call, when enumeration finishes, throws or is abandoned by the caller,
        // cancels the server stream.
        using var call = client.Subscribe(request, headers, cancellationToken: cancellationToken);
        while (await call.ResponseStream.MoveNext(cancellationToken).ConfigureAwait(false))
        {
            yield return ToStreamEvent(call.ResponseStream.Current);
        }
    }

    private CallInvoker ResolveInvoker()
    {
        if (_callInvoker is not null)
        {
            return _callInvoker;
        }

        if (string.IsNullOrWhiteSpace(_options.BaseUrl))
        {
            throw new DravonixSdkException("INVALID_REQUEST", "An Dravonix endpoint is required before subscribing to an event stream.");
        }

        // The channel is created on the first subscription that needs it and reused by later
        // subscriptions on this instance.
        _channel ??= GrpcChannel.ForAddress(_options.BaseUrl);
        return _channel.CreateCallInvoker();
    }

    /// <summary>
    /// Protobuf scalars cannot tell unset from empty or zero, so defaults are applied: an empty
    /// SourceId becomes null, a missing Timestamp becomes the current UTC time, and Version 0
    /// becomes 1.
    /// </summary>
    private static StreamEvent ToStreamEvent(EventStream value) => new()
    {
        EventId = value.EventId,
        Topic = value.EventType,
        SourceId = string.IsNullOrEmpty(value.SourceId) ? null : value.SourceId,
        Payload = value.Payload,
        Metadata = new Dictionary<string, string>(value.Metadata),
        Timestamp = value.Timestamp?.ToDateTime() ?? DateTime.UtcNow,
        SequenceNumber = value.SequenceNumber,
        Version = value.Version == 0 ? 1 : value.Version,
        Replayed = value.Replayed
    };

    public void Dispose()
    {
        if (_ownsChannel)
        {
            _channel?.Dispose();
        }
    }
}

/// <summary>
/// Default factory for <see cref="RpcStreamSubscriptionChannel"/> instances.
/// </summary>
public sealed class RpcStreamSubscriptionChannelFactory : IStreamSubscriptionChannelFactory
{
    private readonly DravonixSdkOptions _options;
    private readonly IDravonixAccessTokenProvider _tokenProvider;
    private readonly Func<CallInvoker>? _invokerFactory;

    public RpcStreamSubscriptionChannelFactory(
        DravonixSdkOptions options,
        IDravonixAccessTokenProvider tokenProvider,
        Func<CallInvoker>? invokerFactory = null)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
        _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        _invokerFactory = invokerFactory;
    }

    /// <summary>
    /// The invoker factory runs on every Create, so each channel gets its own invoker; without a
    /// factory, each channel builds and owns a separate GrpcChannel.
    /// </summary>
    public IStreamSubscriptionChannel Create() => new RpcStreamSubscriptionChannel(
        _options,
        _tokenProvider,
        _invokerFactory?.Invoke());
}
