using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

/// <summary>
/// Marks each recently sent event as succeeded or failed in both the event cache and the response
/// cache, using the errors reported for it.
/// </summary>
public class IngestStateInterceptor(
    ICachedEventProcessor cachedEventProcessor,
    ICachedResponseProcessor cachedResponseProcessor) : IStreamableEventInterceptor
{
    /// <summary>
    /// Get a list of all non-retryable events currently in the cache.
    /// These should be posted to the error store.
    /// </summary>
    public async Task OnIngestedAsync(IEnumerable<IngestEvent> recentEvents, IEnumerable<ErrorResult> errors)
    {
        // Holds every event that has any error, retriable or not; being present here is what marks
        // an event as failed below.
        var failures = new Dictionary<IngestEvent, ErrorResult>();

        foreach (var error in errors)
        {
            var seeded = !failures.ContainsKey(error.Event);
            if (seeded)
            {
                // The first error for an event seeds its entry from its first reason; Errors[0]
                // must exist or this throws.
                failures[error.Event] = new()
                {
                    Errors = { new Error()
                    {
                        IsRetriable = error.IsRetriable,
                        ReasonCode = error.Errors[0].ReasonCode,
                        Reason = error.Errors[0].Reason,
                        Targets = { error.Errors[0].Targets }
                    }
                    }
                };
            }

            var existing = failures[error.Event];
            // Only non-retriable errors add their full error list, less the first reason when it
            // seeded the entry; a retriable one contributes just the seed entry.
            if (!error.IsRetriable)
            {
                existing.Errors.Add(seeded ? error.Errors.Skip(1) : error.Errors);
            }
        }

        foreach (var ingestedEvent in recentEvents)
        {
            //not in the error list (IE: previously errored) means it was successfully ingested.
            if (!failures.ContainsKey(ingestedEvent))
            {
                // Guid.Parse throws on a malformed correlation id, so events must reach here
                // already stamped with a valid one.
                var key = new CacheKey(ingestedEvent.Event.tenantId, Guid.Parse(ingestedEvent.Event.correlationid), ingestedEvent.Event.Sequence, ingestedEvent.Timestamp);
                await cachedEventProcessor.MarkSuccessAsync(key);
                await cachedResponseProcessor.MarkSuccessAsync(key);

            }
            else
            {
                var key = new CacheKey(ingestedEvent.Event.tenantId, Guid.Parse(ingestedEvent.Event.correlationid), ingestedEvent.Event.Sequence, ingestedEvent.Timestamp);
                var response = failures[ingestedEvent];
                await cachedEventProcessor.MarkFailureAsync(key, response.Errors);
                await cachedResponseProcessor.MarkFailureAsync(key, response);
            }
        }
    }

}
