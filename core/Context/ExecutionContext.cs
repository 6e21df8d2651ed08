namespace Dravonix.Sdk.Core.Context;

/// <summary>
/// Ambient correlation id and tenant of the current async flow.
/// </summary>
public static class ExecutionContext
{
    private static readonly AsyncLocal<Guid?> _correlationId = new();
    private static readonly AsyncLocal<string?> _tenantId = new();

    /// <summary>
    /// Correlation id of the current flow. Reading it while unset starts a new one for the flow.
    /// </summary>
    public static Guid CorrelationId
    {
        get => _correlationId.Value ??= Guid.NewGuid();
        set => _correlationId.Value = value;
    }

    /// <summary>
    /// Tenant of the current flow; empty while unset.
    /// </summary>
    public static string TenantId
    {
        get => _tenantId.Value ?? string.Empty;
        set => _tenantId.Value = value;
    }
}
