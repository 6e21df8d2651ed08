/*
 * Exercises the stream interceptors with real dependencies. A throwaway redis-server backs the
 * sequence stamper, and a Serilog sink captures log events so the validator and the response
 * logger can be judged by what they log. Complete builds an event with every checked field filled,
 * the baseline that each test empties or corrupts.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Dravonix.Sdk.Streaming.Client.Interceptors;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Redis;
using Dravonix.Sdk.Streaming.Rpc;
using Google.Protobuf.Collections;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using ExecutionContext = Dravonix.Sdk.Core.Context.ExecutionContext;

namespace Dravonix.Sdk.Streaming.Tests;

/// <summary>A redis-server of its own on a free loopback port, stopped after the tests.</summary>
public sealed class RedisServer : IAsyncLifetime
{
    private Process? _process;

    public string ConnectionString { get; private set; } = string.Empty;

    public async Task InitializeAsync()
    {
        // Binding port 0 lets the OS choose a free loopback port; the listener is stopped at once
        // so redis-server can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var start = new ProcessStartInfo("redis-server") { RedirectStandardOutput = true };
        // An empty --save and --appendonly no turn off both persistence modes, so the server keeps
        // nothing on disk.
        foreach (var argument in new[] { "--port", port.ToString(), "--bind", "127.0.0.1", "--save", "", "--appendonly", "no" })
        {
            start.ArgumentList.Add(argument);
        }

        _process = Process.Start(start);
        ConnectionString = $"127.0.0.1:{port}";
        // Polls the port every 100 ms, up to 100 tries or about ten seconds, and returns as soon
        // as a TCP connect succeeds.
        for (var attempt = 0; attempt < 100; attempt++)
        {
            try
            {
                using var probe = new TcpClient();
                await probe.ConnectAsync(IPAddress.Loopback, port);
                return;
            }
            catch (SocketException)
            {
                await Task.Delay(100);
            }
        }

        throw new InvalidOperationException("redis-server did not start.");
    }

    public Task DisposeAsync()
    {
        _process?.Kill();
        _process?.WaitForExit();
        return Task.CompletedTask;
    }
}

public class InterceptorTests : IClassFixture<RedisServer>, ILogEventSink
{
    private readonly RedisServer _redis;
    private readonly ConcurrentQueue<LogEvent> _logged = new();

    public InterceptorTests(RedisServer redis)
    {
        _redis = redis;
        // Log.Logger is static, so each test instance replaces it with a logger that sends every
        // event from Debug up into this instance's queue through Emit.
        Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(this).CreateLogger();
    }

    public void Emit(LogEvent logEvent) => _logged.Enqueue(logEvent);

    private static EventStream Complete(string type = "SensorData") => new()
    {
        tenantId = "tenant-a",
        eventType = type,
        correlationid = Guid.NewGuid().ToString(),
        GUID = Guid.NewGuid().ToString(),
        Target = { Body = "{}" }
    };

    [Fact]
    public async Task Stampers_fill_an_empty_tenant_and_correlation_id_and_keep_set_ones()
    {
        var correlationId = Guid.NewGuid();
        ExecutionContext.TenantId = "tenant-ctx";
        ExecutionContext.CorrelationId = correlationId;
        var empty = new EventStream();
        var set = Complete();
        // The filled event's values are taken before stamping, to show that the stampers leave set
        // values alone.
        var (tenant, correlation) = (set.TenantId, set.correlationid);

        // The empty event takes its tenant and correlation id from the ExecutionContext values set
        // above.
        foreach (var stamper in new IEventStreamPreProcessInterceptor[] { new EventStreamTenantIdStamper(), new EventStreamCorrelationIdStamper() })
        {
            await stamper.BeforeSendAsync(empty);
            await stamper.BeforeSendAsync(set);
        }

        Assert.Equal(("tenant-ctx", correlationId.ToString()), (empty.TenantId, empty.correlationid));
        Assert.Equal((tenant, correlation), (set.TenantId, set.correlationid));
    }

    [Fact]
    public async Task Sequence_stamper_counts_per_event_type_in_redis()
    {
        // The GUID in the type names gives each run its own counters in the shared Redis, so A
        // counts 1 then 2 and B starts again at 1; both Sequence and SequenceNumber carry the
        // value.
        var stamper = new EventStreamSequenceStamper(new StorageOptions { ConnectionString = _redis.ConnectionString });
        var run = Guid.NewGuid();
        var events = new[] { Complete($"A-{run}"), Complete($"A-{run}"), Complete($"B-{run}") };

        foreach (var streamEvent in events)
        {
            await stamper.BeforeSendAsync(streamEvent);
        }

        Assert.Equal([1L, 2L, 1L], events.Select(e => e.Sequence));
        Assert.Equal([1L, 2L, 1L], events.Select(e => e.SequenceNumber));
    }

    [Fact]
    public void Validator_logs_one_error_per_missing_or_malformed_field()
    {
        var validator = new EventStreamValidator();
        var malformed = Complete();
        malformed.correlationid = "not-a-guid";
        malformed.GUID = "12345";

        // The validator answers false even for a bad event; its findings show only as Error-level
        // log lines, which are counted after the queue is cleared.
        int ErrorsFor(EventStream streamEvent)
        {
            _logged.Clear();
            Assert.False(validator.IsDuplicateAsync(streamEvent).Result);
            return _logged.Count(e => e.Level == LogEventLevel.Error);
        }

        Assert.Equal(0, ErrorsFor(Complete()));
        // An empty event logs five errors, and the malformed one logs two, for its correlation id
        // and GUID.
        Assert.Equal(5, ErrorsFor(new EventStream()));
        Assert.Equal(2, ErrorsFor(malformed));
    }

    [Fact]
    public async Task Deduplicator_flags_an_event_seen_before_and_not_an_unseen_one()
    {
        var deduplicator = new EventStreamDeduplicator();
        var streamEvent = Complete();
        var key = new CacheKey("tenant-b", Guid.NewGuid(), 9, DateTimeOffset.UtcNow);

        // The event is not a duplicate at first. The key counts as seen only on its second
        // receipt, and after that IsDuplicateAsync reports the event as a duplicate.
        Assert.False(await deduplicator.IsDuplicateAsync(streamEvent));
        Assert.False(await deduplicator.OnEventStreamReceivedAsync(key));
        Assert.True(await deduplicator.OnEventStreamReceivedAsync(key));
        Assert.True(await deduplicator.IsDuplicateAsync(streamEvent));
    }

    [Fact]
    public async Task Ingest_state_marks_successes_and_failures_and_the_logger_logs_the_errors()
    {
        var processor = new RecordingProcessor();
        var (ok, failed) = (new IngestEvent { Event = Complete(), Timestamp = DateTimeOffset.UtcNow }, new IngestEvent { Event = Complete(), Timestamp = DateTimeOffset.UtcNow });
        var error = new ErrorResult { Event = failed, IsRetriable = false, Errors = { new Error { Reason = "bad payload", ReasonCode = "VALIDATION_FAILED" } } };

        // The recorder plays both the event processor and the response processor.
        await new IngestStateInterceptor(processor, processor).OnIngestedAsync([ok, failed], [error]);
        await new IngestResponseLogger().OnResponseAsync(new RepeatedField<ErrorResult> { error });

        // Cache keys are built from the tenant, the parsed correlation id, 0 and the ingest
        // timestamp; the successful event is expected to be marked twice.
        var okKey = new CacheKey("tenant-a", Guid.Parse(ok.Event.correlationid), 0, ok.Timestamp);
        Assert.Equal([okKey, okKey], processor.Successes);
        var (key, errors, result) = Assert.Single(processor.Failures);
        Assert.Equal(new CacheKey("tenant-a", Guid.Parse(failed.Event.correlationid), 0, failed.Timestamp), key);
        Assert.Contains(errors, e => e.Reason == "bad payload");
        Assert.Same(errors, result.Errors);
        Assert.Contains(_logged, e => e.MessageTemplate.Text.StartsWith("Ingest errors") && e.Properties.ContainsKey("errors"));
    }

    private sealed class RecordingProcessor : ICachedEventProcessor, ICachedResponseProcessor
    {
        public List<CacheKey> Successes { get; } = [];

        public List<(CacheKey Key, RepeatedField<Error> Errors, ErrorResult Result)> Failures { get; } = [];

        /// <summary>
        /// The two MarkFailureAsync overloads work as a pair. The errors overload stashes its list
        /// and the result overload records that list with the result, so the errors call has to
        /// come first. The Assert.Same check then confirms that the interceptor passes the result's
        /// own list to both.
        /// </summary>
        private RepeatedField<Error>? _errors;

        public Task MarkSuccessAsync(CacheKey key)
        {
            Successes.Add(key);
            return Task.CompletedTask;
        }

        public Task MarkFailureAsync(CacheKey key, RepeatedField<Error> errors)
        {
            _errors = errors;
            return Task.CompletedTask;
        }

        public Task MarkFailureAsync(CacheKey key, ErrorResult result)
        {
            Failures.Add((key, _errors!, result));
            return Task.CompletedTask;
        }
    }
}
