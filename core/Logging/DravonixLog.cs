using Serilog;

namespace Dravonix.Sdk.Core.Logging;

/// <summary>
/// SDK log calls, handed on to Serilog's static <see cref="Log"/>; the caller configures the logger.
/// </summary>
public static class DravonixLog
{
    /// <summary>Writes a debug event with a Serilog message template.</summary>
    /// <param name="messageTemplate">Serilog message template.</param>
    /// <param name="propertyValues">Values for the template's properties.</param>
    public static void Debug(string messageTemplate, params object?[] propertyValues) =>
        Log.Debug(messageTemplate, propertyValues);

    /// <summary>Writes an error event with a Serilog message template.</summary>
    /// <param name="messageTemplate">Serilog message template.</param>
    /// <param name="propertyValues">Values for the template's properties.</param>
    public static void Error(string messageTemplate, params object?[] propertyValues) =>
        Log.Error(messageTemplate, propertyValues);
}
