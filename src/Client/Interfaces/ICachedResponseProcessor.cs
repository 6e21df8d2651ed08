using Dravonix.Sdk.Streaming.Client.Interceptors;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interfaces;

/// <summary>
/// The caller's cache of ingest responses, told how each sent event fared.
/// </summary>
public interface ICachedResponseProcessor
{
    /// <summary>Marks the event with this key as ingested.</summary>
    /// <param name="key">Cache key of the event.</param>
    Task MarkSuccessAsync(CacheKey key);

    /// <summary>Marks the event with this key as failed.</summary>
    /// <param name="key">Cache key of the event.</param>
    /// <param name="result">The errors reported for it.</param>
    Task MarkFailureAsync(CacheKey key, ErrorResult result);
}
