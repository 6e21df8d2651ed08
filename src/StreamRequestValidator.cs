/*
 * Rejects a bad argument before any request leaves the client. Every string check comes down to
 * one blank test, so null, empty and whitespace-only values all fail with INVALID_REQUEST and a
 * message that names the field. A subscription handle is checked for null first, then its stream
 * id, consumer group and subscription id in that order, so a handle with several blank fields
 * reports only the first one.
 */
using Dravonix.Sdk.Core.Errors;
using Dravonix.Sdk.Streaming.Models;

namespace Dravonix.Sdk.Streaming;

/// <summary>
/// Argument checks shared by the clients. Each throws <see cref="DravonixSdkException"/> with code
/// <c>INVALID_REQUEST</c> before anything is sent.
/// </summary>
internal static class StreamRequestValidator
{
    public static void EnsureTopic(string? topic) => EnsureNotBlank(topic, "Topic");

    public static void EnsureStreamId(string? streamId) => EnsureNotBlank(streamId, "StreamId");

    public static void EnsurePayload(string? payload) => EnsureNotBlank(payload, "Payload");

    public static void EnsureConsumerGroup(string? consumerGroup) => EnsureNotBlank(consumerGroup, "ConsumerGroup");

    public static void EnsureSubscription(ConsumerGroupHandle? subscription)
    {
        if (subscription is null)
        {
            throw new DravonixSdkException("INVALID_REQUEST", "A subscription handle is required.");
        }

        EnsureStreamId(subscription.StreamId);
        EnsureConsumerGroup(subscription.ConsumerGroup);
        EnsureNotBlank(subscription.SubscriptionId, "SubscriptionId");
    }

    private static void EnsureNotBlank(string? value, string name)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            throw new DravonixSdkException("INVALID_REQUEST", $"{name} must not be blank.");
        }
    }
}
