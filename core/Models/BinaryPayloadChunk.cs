using Google.Protobuf;

namespace Dravonix.Sdk.Core.Models;

/// <summary>
/// One chunk of a binary payload, ordered by stream id, logical offset and chunk index.
/// </summary>
public sealed class BinaryPayloadChunk
{
    /// <summary>Stream the chunk belongs to.</summary>
    public long StreamId { get; set; }

    /// <summary>Offset of the chunk's first byte within the payload.</summary>
    public long LogicalOffset { get; set; }

    /// <summary>Zero-based position of the chunk in its sequence.</summary>
    public int ChunkIndex { get; set; }

    /// <summary>Number of bytes in <see cref="Data"/>.</summary>
    public int ChunkSize { get; set; }

    /// <summary>Chunk bytes.</summary>
    public ByteString Data { get; set; } = ByteString.Empty;

    /// <summary>True on the last chunk of the payload only.</summary>
    public bool IsFinal { get; set; }
}
