/*
 * Before an event stream is sent, sets its tenant id from ExecutionContext.TenantId when the field
 * is null or empty; a tenant that is already set is left untouched.
 */
using Dravonix.Sdk.Core.Context;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

public class EventStreamTenantIdStamper : IEventStreamPreProcessInterceptor
{
    public Task BeforeSendAsync(EventStream eventStream)
    {
        if (string.IsNullOrEmpty(eventStream.tenantId))
        {
            eventStream.tenantId = ExecutionContext.TenantId;
        }

        return Task.CompletedTask;
    }
}
