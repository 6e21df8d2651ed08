using Google.Protobuf.Collections;
using Dravonix.Sdk.Streaming.Client.Interceptors;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interfaces;

/// <summary>
/// The caller's cache of sent events, told how each one fared.
/// </summary>
public interface ICachedEventProcessor
{
    /// <summary>Marks the event with this key as ingested.</summary>
    /// <param name="key">Cache key of the event.</param>
    Task MarkSuccessAsync(CacheKey key);

    /// <summary>Marks the event with this key as failed.</summary>
    /// <param name="key">Cache key of the event.</param>
    /// <param name="errors">Why it failed.</param>
    Task MarkFailureAsync(CacheKey key, RepeatedField<Error> errors);
}
