using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming;

/// <summary>
/// Manages streams and their messages, consumer groups, acknowledgements, replay, lag and
/// dead-letter lists. Rule violations throw DravonixSdkException with code "INVALID_REQUEST"
/// before any request is sent.
/// </summary>
public interface IStreamClient
{
    /// <summary>Creates a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="options">Retention, subscriber limit and delivery class.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The created stream.</returns>
    Task<StreamDescriptor> CreateStreamAsync(string streamId, StreamCreateOptions options, CancellationToken cancellationToken = default);

    /// <summary>Gets a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The stream.</returns>
    Task<StreamDescriptor> GetStreamAsync(string streamId, CancellationToken cancellationToken = default);

    /// <summary>Lists the streams.</summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>All streams.</returns>
    Task<IReadOnlyList<StreamDescriptor>> ListStreamsAsync(CancellationToken cancellationToken = default);

    /// <summary>Deletes a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>True when the stream existed.</returns>
    Task<bool> DeleteStreamAsync(string streamId, CancellationToken cancellationToken = default);

    /// <summary>Appends a message to a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="message">Message to append.</param>
    /// <param name="options">Optional idempotency key.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Offset and id of the message.</returns>
    Task<PublishMessageResult> PublishAsync(string streamId, StreamMessage message, PublishOptions? options = null, CancellationToken cancellationToken = default);

    /// <summary>Appends a batch of messages to a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="messages">Messages to append; at least one.</param>
    /// <param name="options">Optional idempotency key.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>One result per message, in input order.</returns>
    Task<PublishBatchResult> PublishBatchAsync(string streamId, IReadOnlyList<StreamMessage> messages, PublishOptions? options = null, CancellationToken cancellationToken = default);

    /// <summary>Subscribes a consumer group to a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="consumerGroup">Consumer group.</param>
    /// <param name="options">Optional filter and start offset.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Handle of the subscription.</returns>
    Task<ConsumerGroupHandle> SubscribeAsync(string streamId, string consumerGroup, SubscribeOptions? options = null, CancellationToken cancellationToken = default);

    /// <summary>Reads the next messages of a subscription.</summary>
    /// <param name="subscription">Subscription handle.</param>
    /// <param name="options">Batch size and wait time.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The messages read; empty when none arrived in time.</returns>
    Task<IReadOnlyList<ConsumedMessage>> ConsumeAsync(ConsumerGroupHandle subscription, ConsumeOptions? options = null, CancellationToken cancellationToken = default);

    /// <summary>Commits the consumer group past an offset.</summary>
    /// <param name="subscription">Subscription handle.</param>
    /// <param name="offset">Offset of the processed message.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    Task AckAsync(ConsumerGroupHandle subscription, long offset, CancellationToken cancellationToken = default);

    /// <summary>Rejects a message, moving it to the consumer group's dead-letter list.</summary>
    /// <param name="subscription">Subscription handle.</param>
    /// <param name="offset">Offset of the rejected message.</param>
    /// <param name="options">Optional reason.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    Task NackAsync(ConsumerGroupHandle subscription, long offset, NackOptions? options = null, CancellationToken cancellationToken = default);

    /// <summary>Reads stored messages in an offset range, whatever was committed.</summary>
    /// <param name="subscription">Subscription handle.</param>
    /// <param name="range">Offsets to replay.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The messages in the range.</returns>
    Task<IReadOnlyList<ConsumedMessage>> ReplayAsync(ConsumerGroupHandle subscription, OffsetRange range, CancellationToken cancellationToken = default);

    /// <summary>Gets how far a consumer group trails the stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="consumerGroup">Consumer group.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Committed offset, latest offset and lag.</returns>
    Task<ConsumerGroupLag> GetLagAsync(string streamId, string consumerGroup, CancellationToken cancellationToken = default);

    /// <summary>Lists the consumer groups of a stream.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The groups with their subscription count and committed offset.</returns>
    Task<IReadOnlyList<ConsumerGroupInfo>> ListConsumerGroupsAsync(string streamId, CancellationToken cancellationToken = default);

    /// <summary>Lists a consumer group's dead-lettered messages.</summary>
    /// <param name="streamId">Stream id.</param>
    /// <param name="consumerGroup">Consumer group.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The dead-lettered messages.</returns>
    Task<IReadOnlyList<ConsumedMessage>> ListDlqAsync(string streamId, string consumerGroup, CancellationToken cancellationToken = default);
}
