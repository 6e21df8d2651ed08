using Dravonix.Sdk.Core.Models;
using Dravonix.Sdk.Streaming;

namespace Dravonix.Sdk.Streaming.Tests;

public class BinaryPayloadChunkHelperTests
{
    [Fact]
    public void SliceBinaryData_gives_a_valid_sequence_that_joins_back_to_the_payload()
    {
        var data = new byte[10_000];
        new Random(7).NextBytes(data);

        var chunks = BinaryPayloadChunkHelper.SliceBinaryData(new BinaryPayload { Data = data }, streamId: 42, chunkSizeBytes: 4_000).ToList();

        Assert.Equal(3, chunks.Count);
        Assert.True(BinaryPayloadChunkHelper.ValidateChunkSequence(chunks));
        Assert.Equal(data, chunks.SelectMany(c => c.Data.ToByteArray()).ToArray());
    }
}
