using Dravonix.Sdk.Core.Authentication;
using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Core.Errors;
using Dravonix.Sdk.Core.Transport;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Dravonix.Sdk.Streaming.Tests;

/// <summary>The stand-in server in process, and the SDK joined to it as a caller joins it.</summary>
public sealed class StandIn : WebApplicationFactory<Program>, IDravonixAccessTokenProvider
{
    /// <summary>
    /// Rebuilt on every read; the trailing slash of the base address is trimmed.
    /// </summary>
    public DravonixSdkOptions Options => new() { BaseUrl = Server.BaseAddress.ToString().TrimEnd('/'), ApplicationId = "tests" };

    public Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default) => Task.FromResult("test-token");

    public DravonixHttpTransport Transport() => new(Options, this, CreateClient());

    public static async Task AssertInvalid(Func<Task> call)
    {
        var error = await Assert.ThrowsAsync<DravonixSdkException>(call);
        Assert.Equal("INVALID_REQUEST", error.Code);
    }
}
