using StackExchange.Redis;

namespace Dravonix.Sdk.Streaming.Redis;

/// <summary>
/// Counters kept in Redis, for values that must increase across processes.
/// </summary>
public sealed class IdempotencyStore
{
    private readonly StorageOptions _options;
    private readonly object _gate = new();
    private Task<ConnectionMultiplexer>? _connection;

    /// <summary>
    /// Creates a store; nothing connects until <see cref="InitializeAsync"/> or the first value.
    /// </summary>
    /// <param name="options">Redis connection settings.</param>
    public IdempotencyStore(StorageOptions options)
    {
        ArgumentNullException.ThrowIfNull(options);
        _options = options;
    }

    /// <summary>
    /// Connects to Redis once; later calls return the same connection task.
    /// </summary>
    /// <returns>The connection.</returns>
    public Task<ConnectionMultiplexer> InitializeAsync()
    {
        lock (_gate)
        {
            return _connection ??= ConnectionMultiplexer.ConnectAsync(_options.ConnectionString);
        }
    }

    /// <summary>
    /// Increments the counter at <paramref name="key"/> and renews its expiry.
    /// </summary>
    /// <param name="key">Counter key.</param>
    /// <param name="expiry">How long the counter lives after this call.</param>
    /// <returns>The counter's new value; 1 for a new key.</returns>
    public async Task<long> NextValue(string key, TimeSpan expiry)
    {
        var connection = await InitializeAsync().ConfigureAwait(false);
        var database = connection.GetDatabase();
        var value = await database.StringIncrementAsync(key).ConfigureAwait(false);
        await database.KeyExpireAsync(key, expiry).ConfigureAwait(false);
        return value;
    }
}
