namespace Dravonix.Sdk.Core.Transport;

/// <summary>
/// One REST request: method, path below the API root, query entries and JSON body.
/// </summary>
public sealed class DravonixSdkRequest
{
    /// <summary>HTTP method, e.g. <c>GET</c> or <c>POST</c>.</summary>
    public string Method { get; set; } = "GET";

    /// <summary>Path below the API root, e.g. <c>v1/streams</c>.</summary>
    public string Path { get; set; } = string.Empty;

    /// <summary>Query entries; entries whose value is null are left out.</summary>
    public IDictionary<string, string?>? Query { get; set; }

    /// <summary>Body, sent as JSON when set.</summary>
    public object? Body { get; set; }
}
