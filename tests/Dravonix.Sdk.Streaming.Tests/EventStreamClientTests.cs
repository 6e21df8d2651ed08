/*
 * Drives the event client against the shared in-process fixture. One server serves every test in
 * the class, so each test publishes under a fresh GUID topic and asserts only on counts that other
 * tests cannot disturb. Hub subscriptions go through the fixture server's own handler rather than
 * the network.
 */
using Dravonix.Sdk.Streaming.Models;
using Dravonix.Sdk.Streaming.Transport;

namespace Dravonix.Sdk.Streaming.Tests;

public class EventStreamClientTests(StandIn standIn) : IClassFixture<StandIn>
{
    private readonly EventStreamClient _client = new(
        standIn.Transport(),
        new HubStreamSubscriptionChannelFactory(standIn.Options, standIn, () => standIn.Server.CreateHandler()));

    /// <summary>
    /// Publishes one event at a time, awaiting each, so sequence numbers follow the loop order and
    /// payload n matches the index.
    /// </summary>
    private async Task<List<PublishResult>> PublishAsync(string topic, int count)
    {
        var results = new List<PublishResult>();
        for (var i = 0; i < count; i++)
        {
            results.Add(await _client.PublishAsync(new PublishEventRequest { Topic = topic, Payload = $"{{\"n\":{i}}}", SourceId = "sensor-1" }));
        }

        return results;
    }

    [Fact]
    public async Task Publish_then_history_filters_by_topic_and_pages()
    {
        var topic = $"history-{Guid.NewGuid()}";
        var published = await PublishAsync(topic, 3);
        await PublishAsync($"other-{Guid.NewGuid()}", 1);

        // Three matching events at two per page leave only the third, published[2], on page 2,
        // while TotalCount still counts all three.
        var page = await _client.GetHistoryAsync(new EventHistoryQuery { Topic = topic, Page = 2, PageSize = 2 });

        Assert.Equal(3, page.TotalCount);
        Assert.Equal(2, page.Page);
        var only = Assert.Single(page.Events);
        Assert.Equal(published[2].EventId, only.EventId);
        Assert.Equal(published[2].SequenceNumber, only.SequenceNumber);
        Assert.Equal(topic, only.Topic);
        Assert.Equal("{\"n\":2}", only.Payload);
    }

    [Fact]
    public async Task Replay_yields_each_event_once_in_order_from_the_start_across_pages()
    {
        var topic = $"replay-{Guid.NewGuid()}";
        // 130 events exceed the 100-per-page limit that the last test enforces, so replay has to
        // cross a page. It starts at the tenth event's sequence number, which is inclusive, so 121
        // events are expected back.
        var published = await PublishAsync(topic, 130);
        var start = published[9].SequenceNumber;

        var replayed = new List<StreamEvent>();
        await foreach (var streamEvent in _client.ReplayAsync(topic, start))
        {
            replayed.Add(streamEvent);
        }

        Assert.Equal(published.Skip(9).Select(p => p.SequenceNumber), replayed.Select(e => e.SequenceNumber));
        Assert.All(replayed, e => Assert.True(e.Replayed));
    }

    [Fact]
    public async Task Stats_count_the_stored_events_per_type()
    {
        var topic = $"stats-{Guid.NewGuid()}";
        await PublishAsync(topic, 2);

        var stats = await _client.GetStatsAsync();

        Assert.Equal(2, stats.EventTypeCounts[topic]);
        // Other tests publish to the same server, so only lower bounds hold for the totals.
        Assert.True(stats.EventsToday >= 2 && stats.TotalEvents >= stats.EventsToday);
        Assert.NotNull(stats.NewestEvent);
    }

    [Fact]
    public async Task Rules_are_checked_before_anything_is_sent()
    {
        await StandIn.AssertInvalid(() => _client.PublishAsync(new PublishEventRequest { Topic = " " }));
        await StandIn.AssertInvalid(() => _client.GetHistoryAsync(new EventHistoryQuery { Page = 0, PageSize = 10 }));
        await StandIn.AssertInvalid(() => _client.GetHistoryAsync(new EventHistoryQuery { PageSize = 101 }));
        // The test pulls the first item so that the replay's argument check runs on the -1 start.
        await StandIn.AssertInvalid(() => _client.ReplayAsync("topic", -1).GetAsyncEnumerator().MoveNextAsync().AsTask());
    }
}
