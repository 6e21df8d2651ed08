using Dravonix.Sdk.Core.Errors;
using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming.Tests;

public class StreamClientTests(StandIn standIn) : IClassFixture<StandIn>
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets its own client on a fresh
    /// transport to the shared server.
    /// </summary>
    private readonly StreamClient _client = new(standIn.Transport());

    private async Task<string> CreateWithMessagesAsync(int count)
    {
        var streamId = $"stream-{Guid.NewGuid()}";
        await _client.CreateStreamAsync(streamId, new StreamCreateOptions());
        // The batch is only sent for a positive count, because an empty batch is refused as
        // INVALID_REQUEST.
        if (count > 0)
        {
            await _client.PublishBatchAsync(streamId, Enumerable.Range(0, count).Select(i => new StreamMessage { Key = "k", Payload = $"m{i}" }).ToList());
        }

        return streamId;
    }

    [Fact]
    public async Task Streams_are_created_read_listed_and_deleted()
    {
        var streamId = $"stream-{Guid.NewGuid()}";

        var created = await _client.CreateStreamAsync(streamId, new StreamCreateOptions { RetentionMinutes = 60, MaxSubscribers = 3, DeliveryClass = DeliveryClass.ExactlyOnce });
        var read = await _client.GetStreamAsync(streamId);
        var listed = await _client.ListStreamsAsync();

        Assert.Equal((streamId, 60, 3, DeliveryClass.ExactlyOnce), (read.StreamId, read.RetentionMinutes, read.MaxSubscribers, read.DeliveryClass));
        Assert.Equal(created.CreatedAt, read.CreatedAt);
        Assert.Contains(listed, s => s.StreamId == streamId);
        // Creating the same id a second time fails with the server's ALREADY_EXISTS code.
        Assert.Equal("ALREADY_EXISTS", (await Assert.ThrowsAsync<DravonixSdkException>(() => _client.CreateStreamAsync(streamId, new StreamCreateOptions()))).Code);
        Assert.True(await _client.DeleteStreamAsync(streamId));
        // Deleting reports false once the stream is already gone instead of throwing.
        Assert.False(await _client.DeleteStreamAsync(streamId));
    }

    [Fact]
    public async Task Publish_assigns_offsets_and_a_repeated_idempotency_key_answers_the_original()
    {
        var streamId = await CreateWithMessagesAsync(0);
        var message = new StreamMessage { Key = "k", Payload = "{}", Headers = new() { ["type"] = "json" } };

        var first = await _client.PublishAsync(streamId, message, new PublishOptions { IdempotencyKey = "once" });
        var again = await _client.PublishAsync(streamId, message, new PublishOptions { IdempotencyKey = "once" });
        var batch = await _client.PublishBatchAsync(streamId, [new StreamMessage { Payload = "a" }, new StreamMessage { Payload = "b" }], new PublishOptions { IdempotencyKey = "batch" });
        var batchAgain = await _client.PublishBatchAsync(streamId, [new StreamMessage { Payload = "a" }, new StreamMessage { Payload = "b" }], new PublishOptions { IdempotencyKey = "batch" });

        Assert.Equal((0L, false), (first.Offset, first.Duplicate));
        // The repeated key answers the original message: same id, offset 0, flagged Duplicate, and
        // no new offset is used.
        Assert.Equal((first.MessageId, 0L, true), (again.MessageId, again.Offset, again.Duplicate));
        // The batch takes offsets 1 and 2 because only the first single publish took an offset.
        Assert.Equal([1L, 2L], batch.Results.Select(r => r.Offset));
        Assert.Equal(batch.Results.Select(r => r.MessageId), batchAgain.Results.Select(r => r.MessageId));
        Assert.All(batchAgain.Results, r => Assert.True(r.Duplicate));
    }

    [Fact]
    public async Task Subscribe_consume_ack_and_lag()
    {
        var streamId = await CreateWithMessagesAsync(3);
        var handle = await _client.SubscribeAsync(streamId, "workers");

        // MaxMessages 2 out of 3 stored messages, so only m0 and m1 come back; TimeoutMs 0 returns
        // without waiting.
        var consumed = await _client.ConsumeAsync(handle, new ConsumeOptions { MaxMessages = 2, TimeoutMs = 0 });
        // Acks the last consumed offset, 1.
        await _client.AckAsync(handle, consumed[^1].Offset);
        var lag = await _client.GetLagAsync(streamId, "workers");
        // Listed before the second SubscribeAsync below, so the group shows a single subscription.
        var groups = await _client.ListConsumerGroupsAsync(streamId);
        // A new subscription in the same group resumes from the committed offset, so only m2 at
        // offset 2 is left.
        var resumed = await _client.ConsumeAsync(await _client.SubscribeAsync(streamId, "workers"), new ConsumeOptions { TimeoutMs = 0 });

        Assert.Equal(["m0", "m1"], consumed.Select(m => m.Payload));
        // Acking offset 1 commits 2, the next offset to read; with latest 3, lag is 3 - 2 = 1.
        Assert.Equal((2L, 3L, 1L), (lag.CommittedOffset, lag.LatestOffset, lag.Lag));
        Assert.Equal(("workers", 1, 2L), (groups[0].ConsumerGroup, groups[0].Subscriptions, groups[0].CommittedOffset));
        Assert.Equal(2L, Assert.Single(resumed).Offset);
    }

    [Fact]
    public async Task Nacked_messages_land_in_the_dead_letter_list()
    {
        var streamId = await CreateWithMessagesAsync(2);
        var handle = await _client.SubscribeAsync(streamId, "workers");

        // Nacking offset 1 puts m1 in the group's dead-letter list without consuming anything
        // first.
        await _client.NackAsync(handle, 1, new NackOptions { Reason = "poison" });

        var dead = Assert.Single(await _client.ListDlqAsync(streamId, "workers"));
        Assert.Equal((1L, "m1"), (dead.Offset, dead.Payload));
    }

    [Fact]
    public async Task Replay_reads_an_offset_range_whatever_was_committed()
    {
        var streamId = await CreateWithMessagesAsync(4);
        var handle = await _client.SubscribeAsync(streamId, "workers");
        // Acking offset 3 commits every message, which replay then ignores.
        await _client.AckAsync(handle, 3);

        // Both ends are inclusive: 1..2 gives offsets 1 and 2.
        var range = await _client.ReplayAsync(handle, new OffsetRange { FromOffset = 1, ToOffset = 2 });
        // Without ToOffset the replay runs to the last message, offset 3.
        var toEnd = await _client.ReplayAsync(handle, new OffsetRange { FromOffset = 2 });

        Assert.Equal([1L, 2L], range.Select(m => m.Offset));
        Assert.Equal([2L, 3L], toEnd.Select(m => m.Offset));
    }

    [Fact]
    public async Task Rules_are_checked_before_sending_and_server_errors_keep_their_code()
    {
        var streamId = await CreateWithMessagesAsync(1);
        var handle = await _client.SubscribeAsync(streamId, "workers");

        await StandIn.AssertInvalid(() => _client.GetStreamAsync(" "));
        await StandIn.AssertInvalid(() => _client.PublishBatchAsync(streamId, []));
        await StandIn.AssertInvalid(() => _client.ConsumeAsync(handle, new ConsumeOptions { MaxMessages = 0 }));
        await StandIn.AssertInvalid(() => _client.AckAsync(handle, -1));
        await StandIn.AssertInvalid(() => _client.ReplayAsync(handle, new OffsetRange { FromOffset = 2, ToOffset = 1 }));
        // A handle built by hand, not returned by SubscribeAsync, is refused.
        await StandIn.AssertInvalid(() => _client.ConsumeAsync(new ConsumerGroupHandle { StreamId = streamId, ConsumerGroup = "workers" }));
        // A stream that does not exist gets the server's own NOT_FOUND code through to the caller.
        var notFound = await Assert.ThrowsAsync<DravonixSdkException>(() => _client.GetStreamAsync($"missing-{Guid.NewGuid()}"));
        Assert.Equal("NOT_FOUND", notFound.Code);
    }
}
