namespace Dravonix.Sdk.Streaming.Redis;

/// <summary>
/// Where the Redis store lives.
/// </summary>
public sealed class StorageOptions
{
    /// <summary>StackExchange.Redis connection string, e.g. <c>127.0.0.1:6379</c>.</summary>
    public string ConnectionString { get; set; } = string.Empty;
}
