using Dravonix.Sdk.Core.Errors;
using Dravonix.Sdk.Core.Transport;
using Dravonix.Sdk.Streaming.Models;
using System.Runtime.CompilerServices;

namespace Dravonix.Sdk.Streaming;

/// <summary>
/// Client for publishing, subscribing to, querying and replaying stream events.
/// </summary>
public sealed class EventStreamClient : IEventStreamClient
{
    private readonly IDravonixTransport _transport;
    private readonly Transport.IStreamSubscriptionChannelFactory _channelFactory;

    /// <summary>
    /// Creates an event stream client.
    /// </summary>
    /// <param name="transport">REST transport.</param>
    /// <param name="channelFactory">Subscription channel factory.</param>
    public EventStreamClient(IDravonixTransport transport, Transport.IStreamSubscriptionChannelFactory channelFactory)
    {
        _transport = transport ?? throw new ArgumentNullException(nameof(transport));
        _channelFactory = channelFactory ?? throw new ArgumentNullException(nameof(channelFactory));
    }

    /// <summary>
    /// Publishes an event into a topic.
    /// </summary>
    /// <param name="request">Publish request.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Publish result.</returns>
    /// <exception cref="DravonixSdkException">Thrown when the request or transport fails.</exception>
    public Task<PublishResult> PublishAsync(PublishEventRequest request, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);
        // The topic is checked before anything is sent. It goes out as "eventType".
        StreamRequestValidator.EnsureTopic(request.Topic);

        return _transport.SendAsync<PublishResult>(new DravonixSdkRequest
        {
            Method = "POST",
            Path = "v1/events/publish",
            Body = new Dictionary<string, object?>
            {
                ["eventType"] = request.Topic,
                ["sourceId"] = request.SourceId,
                ["payload"] = request.Payload,
                ["eventId"] = request.EventId,
                ["metadata"] = request.Metadata
            }
        }, cancellationToken);
    }

    /// <summary>
    /// Subscribes to stream events.
    /// </summary>
    /// <param name="topics">Optional topics.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Async stream of events.</returns>
    /// <exception cref="DravonixSdkException">Thrown when the transport fails.</exception>
    public async IAsyncEnumerable<StreamEvent> SubscribeAsync(
        IReadOnlyList<string>? topics = null,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        using Transport.IStreamSubscriptionChannel channel = _channelFactory.Create();
        // A null topic list is sent as an empty list. The channel is created on first enumeration
        // and disposed when enumeration ends or is abandoned.
        await foreach (StreamEvent streamEvent in channel.SubscribeAsync(topics ?? Array.Empty<string>(), cancellationToken)
            .ConfigureAwait(false))
        {
            yield return streamEvent;
        }
    }

    /// <summary>
    /// Gets a paged event history response.
    /// </summary>
    /// <param name="query">History query.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>History page.</returns>
    /// <exception cref="DravonixSdkException">Thrown when the request or transport fails.</exception>
    public Task<EventHistoryPage> GetHistoryAsync(EventHistoryQuery query, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(query);

        if (query.Page < 1)
        {
            throw new DravonixSdkException("INVALID_REQUEST", "Page must be 1 or greater.");
        }

        // The range 1 to 100 is checked here, before any request is sent.
        if (query.PageSize is < 1 or > 100)
        {
            throw new DravonixSdkException("INVALID_REQUEST", "PageSize must be between 1 and 100.");
        }

        return _transport.SendAsync<EventHistoryPage>(new DravonixSdkRequest
        {
            Method = "GET",
            Path = "v1/events/history",
            Query = new Dictionary<string, string?>
            {
                ["eventType"] = query.Topic,
                ["page"] = query.Page.ToString(),
                ["pageSize"] = query.PageSize.ToString(),
                ["sequenceFrom"] = query.FromSequenceNumber?.ToString()
            }
        }, cancellationToken);
    }

    /// <summary>
    /// Replays events starting at a sequence number.
    /// </summary>
    /// <param name="topic">Topic name.</param>
    /// <param name="fromSequenceNumber">Initial sequence number.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Async stream of replayed events.</returns>
    /// <exception cref="DravonixSdkException">Thrown when the request or transport fails.</exception>
    public async IAsyncEnumerable<StreamEvent> ReplayAsync(
        string topic,
        long fromSequenceNumber,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // This is an iterator, so the check runs on the first MoveNextAsync, not when ReplayAsync
        // is called.
        if (fromSequenceNumber < 0)
        {
            throw new DravonixSdkException("INVALID_REQUEST", "fromSequenceNumber must be zero or greater.");
        }

        int page = 1;
        // Starts one below the requested number, so the event at fromSequenceNumber itself is
        // yielded. The check above keeps this at -1 or more. For example, a start of 40 gives 39,
        // and only events numbered 40 or higher pass the filter below.
        long lastReplayedSequence = fromSequenceNumber - 1;
        bool hasMoreRows;
        do
        {
            EventHistoryPage response = await _transport.SendAsync<EventHistoryPage>(new DravonixSdkRequest
            {
                Method = "GET",
                Path = "v1/events/history",
                Query = new Dictionary<string, string?>
                {
                    ["eventType"] = topic,
                    ["page"] = page.ToString(),
                    ["pageSize"] = "100",
                    ["sequenceFrom"] = fromSequenceNumber.ToString()
                }
            }, cancellationToken).ConfigureAwait(false);

            hasMoreRows = false;

            foreach (StreamEvent streamEvent in response.Events)
            {
                // Skips events at or below the last one yielded. This drops repeats and
                // out-of-order rows when pages shift between requests, so sequence numbers come
                // out strictly increasing.
                if (streamEvent.SequenceNumber <= lastReplayedSequence)
                {
                    continue;
                }

                // Marks the event as coming from history rather than from a live subscription.
                streamEvent.Replayed = true;
                yield return streamEvent;
                lastReplayedSequence = streamEvent.SequenceNumber;
            }

            // Stops on an empty page or once the pages so far cover TotalCount. With PageSize 100
            // and TotalCount 250, page 2 gives 200 < 250 and the loop goes on; page 3 gives 300
            // and the loop stops.
            hasMoreRows = response.Events.Count > 0 &&
                (response.Page * response.PageSize) < response.TotalCount;
            page++;
        }
        while (hasMoreRows && !cancellationToken.IsCancellationRequested);
    }

    /// <summary>
    /// Gets current stream statistics.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Stream statistics.</returns>
    /// <exception cref="DravonixSdkException">Thrown when the transport fails.</exception>
    public Task<StreamStats> GetStatsAsync(CancellationToken cancellationToken = default)
    {
        return _transport.SendAsync<StreamStats>(new DravonixSdkRequest
        {
            Method = "GET",
            Path = "v1/events/stats"
        }, cancellationToken);
    }
}
