using Google.Protobuf.Collections;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interfaces;

/// <summary>
/// Receives the errors that an ingest call answered.
/// </summary>
public interface IIngestResponseInterceptor
{
    /// <summary>Handles the errors of one ingest response.</summary>
    /// <param name="errors">Errors the response carried.</param>
    Task OnResponseAsync(RepeatedField<ErrorResult> errors);
}
