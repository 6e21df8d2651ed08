using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interfaces;

/// <summary>
/// Runs after a batch of events was ingested, with the errors reported for it.
/// </summary>
public interface IStreamableEventInterceptor
{
    /// <summary>Handles the outcome of an ingest.</summary>
    /// <param name="recentEvents">Events recently sent.</param>
    /// <param name="errors">Errors reported for some of them.</param>
    Task OnIngestedAsync(IEnumerable<IngestEvent> recentEvents, IEnumerable<ErrorResult> errors);
}
