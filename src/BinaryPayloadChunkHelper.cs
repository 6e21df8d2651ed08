using System.Security.Cryptography;
using Google.Protobuf;
using Dravonix.Sdk.Core.Exceptions;
using Dravonix.Sdk.Core.Models;

namespace Dravonix.Sdk.Streaming;

/// <summary>
/// Utility class for preparing and validating binary payload chunks for streaming operations.
/// Ensures binary payloads meet protocol requirements for chunk size, ordering, and completeness.
/// </summary>
public static class BinaryPayloadChunkHelper
{
    private const int MaxQuicStreamDataBytes = 4096;
    private const int BatchFooterFixedBytes = 16; // 8 tailLen + 4 recordCount + 4 magic
    private const int BatchRecordEnvelopeBytes = 22; // headerLen prefix + footerLen suffix
    /// <summary>
    /// Space left for chunk data in one 4096-byte stream frame: 4096 - (16 + 22) = 4058 bytes.
    /// </summary>
    public const int MaxChunkSizeBytes = MaxQuicStreamDataBytes - (BatchFooterFixedBytes + BatchRecordEnvelopeBytes);

    /// <summary>
    /// Slices a binary payload into chunks for streaming, automatically calculating chunk count.
    /// </summary>
    /// <param name="payload">Payload bytes to slice.</param>
    /// <param name="streamId">Stream identifier for correlation.</param>
    /// <param name="chunkSizeBytes">Target size of each chunk (default <see cref="MaxChunkSizeBytes"/>).</param>
    /// <returns>List of chunks with canonical (streamId + logicalOffset + chunkIndex) ordering.</returns>
    /// <exception cref="ArgumentException">Thrown when chunks exceed max size.</exception>
    public static IEnumerable<BinaryPayloadChunk> SliceMemoryData(ReadOnlyMemory<byte> payload, long streamId, int chunkSizeBytes = MaxChunkSizeBytes)
    {
        // Only the upper bound is checked. A chunk size of zero reaches the ceiling division below
        // and throws DivideByZeroException.
        if (chunkSizeBytes > MaxChunkSizeBytes)
        {
            throw new ArgumentException($"Chunk size {chunkSizeBytes} exceeds max {MaxChunkSizeBytes}");
        }

        var totalLength = payload.Length;
        // Example: 10000 bytes with 4000-byte chunks gives (10000 + 3999) / 4000 = 3 chunks, of
        // 4000, 4000 and 2000 bytes. An empty payload gives 0.
        var totalChunks = (totalLength + chunkSizeBytes - 1) / chunkSizeBytes; // ceiling division
        var chunks = new List<BinaryPayloadChunk>(totalChunks);
        long logicalOffset = 0;
        var chunkIndex = 0;

        // An empty payload skips the loop and returns an empty list, which ValidateChunkSequence
        // rejects as empty.
        for (var pos = 0; pos < totalLength; pos += chunkSizeBytes)
        {
            var currentChunkSize = Math.Min(chunkSizeBytes, totalLength - pos);
            var chunkData = payload.Slice(pos, currentChunkSize);
            // Only the last slice sets this to true, so exactly one chunk is marked final.
            var isFinal = pos + currentChunkSize >= totalLength;

            // Each chunk gets its own copy of its bytes, so later changes to the caller's buffer
            // do not reach the chunks.
            chunks.Add(new BinaryPayloadChunk
            {
                StreamId = streamId,
                LogicalOffset = logicalOffset,
                ChunkIndex = chunkIndex,
                ChunkSize = currentChunkSize,
                Data = ByteString.CopyFrom(chunkData.Span),
                IsFinal = isFinal
            });

            // Every chunk's offset stays equal to chunkIndex * chunkSizeBytes, which is the layout
            // ComputeChunkSpan assumes.
            logicalOffset += currentChunkSize;
            chunkIndex++;
        }

        // The list is built eagerly, so the size check above throws at call time rather than on
        // first enumeration.
        return chunks;
    }

    /// <summary>
    /// Slices a binary payload into chunks for streaming, automatically calculating chunk count.
    /// </summary>
    /// <param name="payload">Binary payload to slice.</param>
    /// <param name="streamId">Stream identifier for correlation.</param>
    /// <param name="chunkSizeBytes">Target size of each chunk (default <see cref="MaxChunkSizeBytes"/>).</param>
    /// <returns>List of chunks with canonical (streamId + logicalOffset + chunkIndex) ordering.</returns>
    /// <exception cref="ArgumentException">Thrown when chunks exceed max size.</exception>
    public static IEnumerable<BinaryPayloadChunk> SliceBinaryData(BinaryPayload payload, long streamId, int chunkSizeBytes = MaxChunkSizeBytes)
    {
        // Wraps the array without copying; the per-chunk copy happens in SliceMemoryData.
        var memory = new ReadOnlyMemory<byte>(payload.Data);
        return SliceMemoryData(memory, streamId, chunkSizeBytes);
    }

    /// <summary>
    /// Computes the chunk span for a specific range of bytes within a binary batch.
    /// Useful for determining which chunks to fetch for a particular frame or byte range.
    /// </summary>
    /// <param name="streamId">Stream identifier.</param>
    /// <param name="logicalOffset">Offset within the logical stream.</param>
    /// <param name="logicalLength">Number of bytes needed.</param>
    /// <param name="chunkSizeBytes">Chunk size used for the batch (default <see cref="MaxChunkSizeBytes"/>).</param>
    /// <returns>Chunk index and maximum count to request.</returns>
    public static (int ChunkIndex, int MaxCount) ComputeChunkSpan(
        long streamId,
        long logicalOffset,
        long logicalLength,
        int chunkSizeBytes = MaxChunkSizeBytes)
    {
        if (logicalLength <= 0)
        {
            throw new ArgumentException("Logical length must be positive", nameof(logicalLength));
        }

        // Assumes every chunk but the last is exactly chunkSizeBytes long, as SliceMemoryData
        // produces. Example with 4000-byte chunks: offset 3000 and length 2000 end at 5000, so
        // start is 0, end is (5000 + 3999) / 4000 = 2, and count is 2.
        var startChunkIndex = (int) (logicalOffset / chunkSizeBytes);
        var endOffset = logicalOffset + logicalLength;
        var endChunkIndex = (int) ((endOffset + chunkSizeBytes - 1) / chunkSizeBytes);
        var maxCount = endChunkIndex - startChunkIndex;

        return (startChunkIndex, maxCount);
    }

    /// <summary>
    /// Validates a sequence of binary payload chunks for ordering and completeness.
    /// Ensures chunks form a contiguous, properly sequenced binary payload.
    /// </summary>
    /// <param name="chunks">Ordered sequence of binary payload chunks to validate.</param>
    /// <returns>True when the sequence is valid.</returns>
    /// <exception cref="ValidationException">Thrown when chunk sequence is invalid with detailed error information.</exception>
    public static bool ValidateChunkSequence(IEnumerable<BinaryPayloadChunk> chunks)
    {
        if (chunks is null)
        {
            throw new ArgumentNullException(nameof(chunks));
        }

        // An existing list is reused so the source is not enumerated twice. Other sequences are
        // materialized once, because validation needs Count and indexing.
        var list = chunks as IList<BinaryPayloadChunk> ?? chunks.ToList();

        if (list.Count == 0)
        {
            // ThrowValidationError always throws, so list[0] below is never read on an empty list.
            ThrowValidationError("Chunk sequence must not be empty");
        }

        var first = list[0];

        // The first chunk sets the baseline. Its offset and index need not be zero, so a
        // sequence may start mid-stream.
        return list.Count == 1
            ? ValidateSingleChunk(first)
            : ValidateChunkSequenceInternal(list, first);
    }

    /// <summary>
    /// Validates multiple independent streams of chunks, ensuring each stream is internally consistent.
    /// Useful for bidirectional or interleaved chunk streams.
    /// </summary>
    /// <param name="chunkSequences">Multiple sequences of chunks (each sequence being one stream).</param>
    /// <exception cref="ValidationException">Thrown when any sequence fails validation.</exception>
    public static void ValidateMultipleChunkSequences(IEnumerable<IEnumerable<BinaryPayloadChunk>> chunkSequences)
    {
        if (chunkSequences is null)
        {
            throw new ArgumentNullException(nameof(chunkSequences));
        }

        var index = 0;
        // Validation stops at the first failing sequence. A null inner sequence raises
        // ArgumentNullException without wrapping.
        foreach (var sequence in chunkSequences)
        {
            try
            {
                ValidateChunkSequence(sequence);
            }
            catch (ValidationException ex)
            {
                // Wraps the error with the zero-based position of the sequence and keeps the
                // original as the inner exception.
                throw new ValidationException($"Chunk sequence {index} failed validation", ex);
            }

            index++;
        }
    }

    /// <summary>
    /// Computes a content hash (SHA-256) for a binary payload.
    /// Useful for end-to-end data integrity verification.
    /// </summary>
    /// <param name="data">Binary data to hash.</param>
    /// <returns>SHA-256 hash as a hex string.</returns>
    public static string ComputeContentHash(ReadOnlySpan<byte> data)
    {
        var hash = SHA256.HashData(data);
        // Produces 64 uppercase hex characters, hence the case-insensitive comparison in
        // ValidateContentHash.
        return Convert.ToHexString(hash);
    }

    /// <summary>
    /// Validates that the assembled payload matches the expected content hash.
    /// </summary>
    /// <param name="payload">Assembled binary data.</param>
    /// <param name="expectedHashHex">Expected SHA-256 hash in hex format.</param>
    /// <exception cref="ValidationException">Thrown when hash does not match.</exception>
    public static void ValidateContentHash(ReadOnlySpan<byte> payload, string expectedHashHex)
    {
        if (string.IsNullOrWhiteSpace(expectedHashHex))
        {
            // A blank expected hash is a caller error and raises ArgumentException, not
            // ValidationException.
            throw new ArgumentException("Expected hash must not be blank", nameof(expectedHashHex));
        }

        var computedHash = ComputeContentHash(payload);
        if (!computedHash.Equals(expectedHashHex, StringComparison.OrdinalIgnoreCase))
        {
            throw new ValidationException(
                $"Content hash mismatch (expected {expectedHashHex}, computed {computedHash})",
                null);
        }
    }

    private static void ThrowValidationError(string message)
    {
        throw new ValidationException(message, null);
    }

    private static bool ValidateSingleChunk(BinaryPayloadChunk chunk)
    {
        if (!chunk.IsFinal)
        {
            ThrowValidationError("Final chunk must have is_final=true");
        }

        return true;
    }

    private static bool ValidateChunkSequenceInternal(IList<BinaryPayloadChunk> list, BinaryPayloadChunk first)
    {
        // Example: a first chunk at offset 0 with 4058 bytes and index 0 means the next chunk must
        // start at 4058 with index 1.
        var expectedOffset = first.LogicalOffset + first.ChunkSize;
        var expectedIndex = first.ChunkIndex + 1;

        if (first.IsFinal)
        {
            ThrowValidationError("Non-final chunk 0 must have is_final=false");
        }

        for (var i = 1; i < list.Count; i++)
        {
            var chunk = list[i];
            // Every chunk is compared with the first chunk's stream, not with the chunk before it.
            if (chunk.StreamId != first.StreamId)
            {
                ThrowValidationError($"Chunk {i} has mismatched stream_id (expected {first.StreamId}, got {chunk.StreamId})");
            }

            if (chunk.LogicalOffset != expectedOffset)
            {
                ThrowValidationError($"Chunk {i} has non-contiguous logical_offset (expected {expectedOffset}, got {chunk.LogicalOffset})");
            }

            if (chunk.ChunkIndex != expectedIndex)
            {
                ThrowValidationError($"Chunk {i} has non-sequential chunk_index (expected {expectedIndex}, got {chunk.ChunkIndex})");
            }

            // Together with the next check and the one on the first chunk, this allows IsFinal on the
            // last chunk only.
            if (i == list.Count - 1 && !chunk.IsFinal)
            {
                ThrowValidationError("Final chunk must have is_final=true");
            }

            if (i < list.Count - 1 && chunk.IsFinal)
            {
                ThrowValidationError($"Non-final chunk {i} must have is_final=false");
            }

            expectedOffset += chunk.ChunkSize;
            expectedIndex++;
        }

        return true;
    }
}
