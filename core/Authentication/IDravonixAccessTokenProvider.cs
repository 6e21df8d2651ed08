namespace Dravonix.Sdk.Core.Authentication;

/// <summary>
/// Hands out the bearer token sent with each request. The caller supplies the implementation.
/// </summary>
public interface IDravonixAccessTokenProvider
{
    /// <summary>
    /// Gets the current access token.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The token, without the <c>Bearer</c> prefix.</returns>
    Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default);
}
