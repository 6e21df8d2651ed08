namespace Dravonix.Sdk.Core.Exceptions;

/// <summary>
/// Raised when data fails a protocol or integrity check, such as a broken chunk sequence or a
/// content hash mismatch.
/// </summary>
public class ValidationException : Exception
{
    /// <summary>
    /// Creates a validation exception.
    /// </summary>
    /// <param name="message">What failed validation.</param>
    /// <param name="inner">The failure this one wraps, if any.</param>
    public ValidationException(string message, Exception? inner)
        : base(message, inner)
    {
    }
}
