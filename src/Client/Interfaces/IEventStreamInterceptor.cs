using Dravonix.Sdk.Streaming.Client.Interceptors;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interfaces;

/// <summary>
/// Inspects events on their way through the client and tells whether one was seen before.
/// </summary>
public interface IEventStreamInterceptor
{
    /// <summary>Tells whether the event was already seen.</summary>
    /// <param name="eventStream">Event to check.</param>
    /// <returns>True for a duplicate.</returns>
    Task<bool> IsDuplicateAsync(EventStream eventStream);

    /// <summary>Tells whether the event with this key was already seen.</summary>
    /// <param name="key">Cache key of the received event.</param>
    /// <returns>True for a duplicate.</returns>
    Task<bool> OnEventStreamReceivedAsync(CacheKey key);
}
