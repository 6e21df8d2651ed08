/*
 * Checks an event stream for five things: a tenant id, an event type, a correlation id and an
 * event GUID in 8-4-4-4-12 hexadecimal form, and a non-empty target body. Each failure becomes a
 * non-retriable VALIDATION_FAILED Error in one list. The errors are only logged: a Debug summary
 * first, then one Error entry per failure. IsDuplicateAsync returns false whether validation
 * passed or not, and OnEventStreamReceivedAsync returns false for any key.
 */
using System.Text.RegularExpressions;

using Dravonix.Sdk.Core.Logging;
using Dravonix.Sdk.Streaming.Client.Interfaces;
using Dravonix.Sdk.Streaming.Rpc;

namespace Dravonix.Sdk.Streaming.Client.Interceptors;

public class EventStreamValidator : IEventStreamInterceptor
{
    public Task<bool> IsDuplicateAsync(EventStream eventStream)
    {
        // Regex to validate a standard UUID or GUID
        string pattern = @"^[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}$";

        // Shared suffix for the tenant, type and correlation messages. For type "A", sequence 7
        // and GUID "g" it reads "Event Type: A Sequence:7 Persistent Event:g".
        var context = string.Concat("Event Type: ", eventStream.eventType, " Sequence:", eventStream.Sequence, " Persistent Event:", eventStream.GUID);

        var allErrors = new List<Error>();

        if (string.IsNullOrEmpty(eventStream.tenantId))
        {
            allErrors.Add(new Error() { Reason = $"Missing tenant Id, {context}", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }

        if(string.IsNullOrEmpty(eventStream.eventType))
        {
            allErrors.Add(new Error() { Reason = $"Missing event type, {context}", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }
        


        // The anchored pattern accepts only the bare 36-character hyphenated form, in upper or
        // lower case. Braced ids and 32-digit ids without hyphens fail it.
        if (string.IsNullOrEmpty(eventStream.correlationid))
        {
            allErrors.Add(new Error() { Reason = $"Missing correlation ID, {context}", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }
        else if (!Regex.IsMatch(eventStream.correlationid, pattern))
        {
            allErrors.Add(new Error() { Reason = $"Invalid correlation ID format, {context}", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }

        if (string.IsNullOrEmpty(eventStream.GUID))
        {
            allErrors.Add(new Error() { Reason = "Missing Event GUID", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }
        else if (!Regex.IsMatch(eventStream.GUID, pattern))
        {
            allErrors.Add(new Error() { Reason = "Invalid Event GUID format", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }


        if (string.IsNullOrEmpty(eventStream.Target.Body))
        {
            allErrors.Add(new Error() { Reason = "Missing target body", IsRetriable = false, ReasonCode = "VALIDATION_FAILED" });
        }

        if (allErrors.Count > 0)
        {
            DravonixLog.Debug("Failed to validate {@event}", new { eventStream.eventType, eventStream.correlationid, eventStream.tenantId, eventStream.GUID, eventStream.Sequence });
            foreach (var error in allErrors)
            {
                DravonixLog.Error("{@error}", new { error.ReasonCode, error.Reason, error.IsRetriable });
            }
        }
        else
        {
            DravonixLog.Debug("Successfully validated {eventType}", eventStream.eventType);
        }

        // Always false, so a caller that drops events on true never drops one here, whether it is
        // valid or not.
        return Task.FromResult(false);
    }

    /// <summary>
    /// No per-key state is kept, so every key is reported as not seen.
    /// </summary>
    public Task<bool> OnEventStreamReceivedAsync(CacheKey key)
    {
        return Task.FromResult(false);
    }
}
