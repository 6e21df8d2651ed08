using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming;

/// <summary>
/// Publishes, subscribes to, queries and replays stream events.
/// </summary>
public interface IEventStreamClient
{
    /// <summary>Publishes an event into a topic.</summary>
    /// <param name="request">Publish request.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Publish result.</returns>
    Task<PublishResult> PublishAsync(PublishEventRequest request, CancellationToken cancellationToken = default);

    /// <summary>Subscribes to live stream events.</summary>
    /// <param name="topics">Optional topics.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Async stream of events.</returns>
    IAsyncEnumerable<StreamEvent> SubscribeAsync(IReadOnlyList<string>? topics = null, CancellationToken cancellationToken = default);

    /// <summary>Gets a page of event history.</summary>
    /// <param name="query">History query.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>History page.</returns>
    Task<EventHistoryPage> GetHistoryAsync(EventHistoryQuery query, CancellationToken cancellationToken = default);

    /// <summary>Replays the events of a topic from a sequence number on.</summary>
    /// <param name="topic">Topic name.</param>
    /// <param name="fromSequenceNumber">Initial sequence number.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Async stream of replayed events.</returns>
    IAsyncEnumerable<StreamEvent> ReplayAsync(string topic, long fromSequenceNumber, CancellationToken cancellationToken = default);

    /// <summary>Gets current stream statistics.</summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Stream statistics.</returns>
    Task<StreamStats> GetStatsAsync(CancellationToken cancellationToken = default);
}
