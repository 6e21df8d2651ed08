using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming.Transport;

/// <summary>
/// A live connection that delivers stream events as they are published.
/// </summary>
public interface IStreamSubscriptionChannel : IDisposable
{
    /// <summary>
    /// Subscribes to the given topics and yields their events until enumeration ends or is
    /// cancelled.
    /// </summary>
    /// <param name="topics">Topics to subscribe to.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Async stream of live events.</returns>
    IAsyncEnumerable<StreamEvent> SubscribeAsync(IReadOnlyList<string> topics, CancellationToken cancellationToken = default);
}

/// <summary>
/// Creates the subscription channel for each subscription.
/// </summary>
public interface IStreamSubscriptionChannelFactory
{
    /// <summary>Creates a new channel.</summary>
    /// <returns>A channel owned by the caller.</returns>
    IStreamSubscriptionChannel Create();
}
