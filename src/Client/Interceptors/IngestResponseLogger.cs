/*
 * Writes the ingest errors returned for a batch to the debug log as a structured value, and does
 * nothing else.
 */
using Google.Protobuf.Collections;

using Dravonix.Sdk.Core.Logging;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

public class IngestResponseLogger : IIngestResponseInterceptor
{
    public Task OnResponseAsync(RepeatedField<ErrorResult> errors)
    {
        DravonixLog.Debug("Ingest errors: {@errors}", errors);

        return Task.CompletedTask;
    }
}
