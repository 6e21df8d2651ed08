using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interfaces;

/// <summary>
/// Runs on an event before it is sent, and may stamp fields on it.
/// </summary>
public interface IEventStreamPreProcessInterceptor
{
    /// <summary>Prepares the event for sending.</summary>
    /// <param name="eventStream">Event about to be sent.</param>
    Task BeforeSendAsync(EventStream eventStream);
}
