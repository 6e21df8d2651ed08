namespace Dravonix.Sdk.Core.Transport;

/// <summary>
/// Sends SDK requests to the Dravonix REST API and reads their answers.
/// </summary>
public interface IDravonixTransport
{
    /// <summary>
    /// Sends a request and reads the answer as <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">Shape of the answer.</typeparam>
    /// <param name="request">Request to send.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The answer, or <c>default</c> when its body is empty.</returns>
    Task<T> SendAsync<T>(DravonixSdkRequest request, CancellationToken cancellationToken = default);
}
