/*
 * Before an event stream is sent, fills in its correlation id from ExecutionContext when the field
 * is empty; a value that is already set is kept as it is.
 */
using Dravonix.Sdk.Core.Context;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

public class EventStreamCorrelationIdStamper : IEventStreamPreProcessInterceptor
{
    public Task BeforeSendAsync(EventStream eventStream)
    {
        if (eventStream.correlationid.Length == 0)
        {
            eventStream.correlationid = ExecutionContext.CorrelationId.ToString();
        }

        return Task.CompletedTask;
    }
}
