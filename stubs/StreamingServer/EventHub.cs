// Stand-in for the Dravonix server (see README): the SignalR hub that pushes newly stored events.
using Microsoft.AspNetCore.SignalR;

namespace StreamingServer;

/// <summary>
/// Live events over SignalR: after <see cref="Subscribe"/>, the connection gets each newly stored
/// event of the listed types as "Event", until it closes.
/// </summary>
public sealed class EventHub(EventStore store, IHubContext<EventHub> hubContext) : Hub
{
    public object Subscribe(List<string> eventTypes)
    {
        var client = hubContext.Clients.Client(Context.ConnectionId);
        var events = store.Listen(Context.ConnectionAborted);
        var types = eventTypes.ToHashSet();
        _ = Task.Run(async () =>
        {
            await foreach (var stored in events.ReadAllAsync())
            {
                if (types.Contains(stored.EventType))
                {
                    await client.SendAsync("Event", stored);
                }
            }
        });
        return new { SubscriptionId = Guid.NewGuid().ToString(), EventType = string.Join(",", eventTypes) };
    }
}
