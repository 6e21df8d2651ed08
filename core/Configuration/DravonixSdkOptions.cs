namespace Dravonix.Sdk.Core.Configuration;

/// <summary>
/// Where and as whom the SDK talks to Dravonix.
/// </summary>
public sealed class DravonixSdkOptions
{
    /// <summary>Server address, e.g. <c>http://127.0.0.1:5080</c>.</summary>
    public string? BaseUrl { get; set; }

    /// <summary>Application id, sent as <c>X-Application-ID</c> when set.</summary>
    public string? ApplicationId { get; set; }

    /// <summary>Tenant the calls act for.</summary>
    public string? TenantId { get; set; }
}
