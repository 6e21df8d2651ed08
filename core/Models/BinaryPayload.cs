namespace Dravonix.Sdk.Core.Models;

/// <summary>
/// A binary payload to be sliced into chunks for streaming.
/// </summary>
public sealed class BinaryPayload
{
    /// <summary>Payload bytes.</summary>
    public byte[] Data { get; set; } = [];
}
