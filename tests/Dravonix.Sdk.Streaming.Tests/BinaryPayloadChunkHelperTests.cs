/*
 * Checks the chunk helper on known sizes. A 10,000-byte payload cut at 4,000 bytes gives three
 * chunks that validate and join back byte for byte, byte ranges map to a first chunk and a count,
 * each way of corrupting a valid sequence is refused, and content hashes compare regardless of
 * letter case. Validation returns true on success but throws ValidationException on failure, so
 * the negative cases assert the throw rather than a false result.
 */
using Dravonix.Sdk.Core.Exceptions;
using Dravonix.Sdk.Core.Models;
using Dravonix.Sdk.Streaming;

namespace Dravonix.Sdk.Streaming.Tests;

public class BinaryPayloadChunkHelperTests
{
    /// <summary>
    /// Builds a zero-filled payload cut at 4,000 bytes; the default 10,000 bytes gives three
    /// chunks, so the broken-sequence cases can index up to chunks[2].
    /// </summary>
    private static List<BinaryPayloadChunk> Slice(int length = 10_000, long streamId = 42) =>
        BinaryPayloadChunkHelper.SliceMemoryData(new byte[length], streamId, 4_000).ToList();

    [Fact]
    public void SliceBinaryData_gives_a_valid_sequence_that_joins_back_to_the_payload()
    {
        var data = new byte[10_000];
        new Random(7).NextBytes(data);

        var chunks = BinaryPayloadChunkHelper.SliceBinaryData(new BinaryPayload { Data = data }, streamId: 42, chunkSizeBytes: 4_000).ToList();

        Assert.Equal(3, chunks.Count);
        Assert.True(BinaryPayloadChunkHelper.ValidateChunkSequence(chunks));
        Assert.Equal(data, chunks.SelectMany(c => c.Data.ToByteArray()).ToArray());
        // Without a chunk size the helper picks its own, and 4,058 + 4,058 + 1,884 is again
        // 10,000, so nothing is lost.
        var byDefault = BinaryPayloadChunkHelper.SliceMemoryData(data, streamId: 42).ToList();
        Assert.Equal([4_058, 4_058, 1_884], byDefault.Select(c => c.ChunkSize));
        Assert.True(BinaryPayloadChunkHelper.ValidateChunkSequence(byDefault));
    }

    [Fact]
    public void ComputeChunkSpan_covers_the_byte_range_and_refuses_an_empty_one()
    {
        // The arguments are stream id, byte offset, length and chunk size. Bytes 3,000 to 4,999 at
        // 4,000 per chunk touch chunks 0 and 1, giving start 0 and count 2, while bytes 8,000 to
        // 9,999 lie in chunk 2 alone.
        Assert.Equal((0, 2), BinaryPayloadChunkHelper.ComputeChunkSpan(42, 3_000, 2_000, 4_000));
        Assert.Equal((2, 1), BinaryPayloadChunkHelper.ComputeChunkSpan(42, 8_000, 2_000, 4_000));
        Assert.Equal((1, 1), BinaryPayloadChunkHelper.ComputeChunkSpan(42, BinaryPayloadChunkHelper.MaxChunkSizeBytes, 1_000));
        Assert.Throws<ArgumentException>(() => BinaryPayloadChunkHelper.ComputeChunkSpan(42, 0, 0, 4_000));
    }

    [Fact]
    public void ValidateChunkSequence_refuses_broken_sequences()
    {
        var broken = new List<Action<List<BinaryPayloadChunk>>>
        {
            chunks => chunks.Clear(),
            chunks => chunks[1].StreamId = 7,
            chunks => chunks[1].LogicalOffset += 1,
            chunks => chunks[2].ChunkIndex = 5,
            chunks => chunks[2].IsFinal = false,
            chunks => chunks[1].IsFinal = true,
            chunks => chunks[0].IsFinal = true,
            chunks => chunks.RemoveRange(1, 2),
        };

        // Each case mutates the list in place, so every case gets a fresh slice and breaks exactly
        // one rule of an otherwise valid sequence.
        foreach (var breakIt in broken)
        {
            var chunks = Slice();
            breakIt(chunks);
            Assert.Throws<ValidationException>(() => BinaryPayloadChunkHelper.ValidateChunkSequence(chunks));
        }
    }

    [Fact]
    public void ValidateMultipleChunkSequences_names_the_failing_sequence()
    {
        var broken = Slice(streamId: 2);
        broken[1].ChunkIndex = 9;

        // The failing sequence is named by its zero-based position, and the original failure is
        // kept as the inner exception.
        var error = Assert.Throws<ValidationException>(() => BinaryPayloadChunkHelper.ValidateMultipleChunkSequences([Slice(streamId: 1), broken]));

        Assert.Equal("Chunk sequence 1 failed validation", error.Message);
        Assert.IsType<ValidationException>(error.InnerException);
    }

    [Fact]
    public void ValidateContentHash_matches_in_either_case_and_refuses_a_mismatch_or_blank_hash()
    {
        var data = "payload"u8.ToArray();
        var hash = BinaryPayloadChunkHelper.ComputeContentHash(data);

        BinaryPayloadChunkHelper.ValidateContentHash(data, hash);
        BinaryPayloadChunkHelper.ValidateContentHash(data, hash.ToLowerInvariant());
        Assert.Throws<ValidationException>(() => BinaryPayloadChunkHelper.ValidateContentHash("other"u8, hash));
        Assert.Throws<ArgumentException>(() => BinaryPayloadChunkHelper.ValidateContentHash(data, " "));
    }
}
