// Stand-in for the Dravonix server (see README): an error answered as { "code", "message" }.
namespace StreamingServer;

/// <summary>
/// A request the stand-in refuses, answered with <see cref="Status"/> and a JSON error body.
/// </summary>
public sealed class StandInException(int status, string code, string message) : Exception(message)
{
    /// <summary>HTTP status of the answer.</summary>
    public int Status { get; } = status;

    /// <summary>Error code of the answer, e.g. NOT_FOUND.</summary>
    public string Code { get; } = code;

    /// <summary>404 NOT_FOUND for the named thing.</summary>
    public static StandInException NotFound(string what) => new(StatusCodes.Status404NotFound, "NOT_FOUND", $"{what} was not found.");
}
