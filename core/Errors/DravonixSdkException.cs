namespace Dravonix.Sdk.Core.Errors;

/// <summary>
/// Error raised by the SDK, either for a request that breaks a client-side rule
/// (<c>INVALID_REQUEST</c>) or for an error answered by the server, with the server's code.
/// </summary>
public class DravonixSdkException : Exception
{
    /// <summary>
    /// Creates an SDK exception.
    /// </summary>
    /// <param name="code">Machine-readable error code, e.g. <c>INVALID_REQUEST</c> or <c>NOT_FOUND</c>.</param>
    /// <param name="message">Human-readable description.</param>
    public DravonixSdkException(string code, string message)
        : base(message)
    {
        Code = code;
    }

    /// <summary>Machine-readable error code.</summary>
    public string Code { get; }
}
