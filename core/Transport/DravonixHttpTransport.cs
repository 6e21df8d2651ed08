using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Dravonix.Sdk.Core.Authentication;
using Dravonix.Sdk.Core.Configuration;
using Dravonix.Sdk.Core.Errors;

namespace Dravonix.Sdk.Core.Transport;

/// <summary>
/// Sends SDK requests over HTTP to <c>{BaseUrl}/api/{Path}</c> with a bearer token, JSON bodies
/// (web defaults, enums as strings) and JSON answers. A non-success status throws
/// <see cref="DravonixSdkException"/> with the server's error code and message.
/// </summary>
public sealed class DravonixHttpTransport : IDravonixTransport
{
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
    {
        Converters = { new JsonStringEnumConverter() }
    };

    private readonly DravonixSdkOptions _options;
    private readonly IDravonixAccessTokenProvider _tokenProvider;
    private readonly HttpClient _httpClient;

    /// <summary>
    /// Creates the transport.
    /// </summary>
    /// <param name="options">Server address and application id.</param>
    /// <param name="tokenProvider">Source of the bearer token.</param>
    /// <param name="httpClient">HTTP client to send with; it stays the caller's. A new one when null.</param>
    public DravonixHttpTransport(DravonixSdkOptions options, IDravonixAccessTokenProvider tokenProvider, HttpClient? httpClient = null)
    {
        ArgumentNullException.ThrowIfNull(options);
        ArgumentNullException.ThrowIfNull(tokenProvider);
        _options = options;
        _tokenProvider = tokenProvider;
        _httpClient = httpClient ?? new HttpClient();
    }

    /// <inheritdoc />
    public async Task<T> SendAsync<T>(DravonixSdkRequest request, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);
        if (string.IsNullOrWhiteSpace(_options.BaseUrl))
        {
            throw new DravonixSdkException("INVALID_REQUEST", "A BaseUrl is required before sending a request.");
        }

        var url = new StringBuilder($"{_options.BaseUrl.TrimEnd('/')}/api/{request.Path}");
        var separator = '?';
        foreach (var (key, value) in request.Query ?? new Dictionary<string, string?>())
        {
            if (value is not null)
            {
                url.Append(separator).Append(Uri.EscapeDataString(key)).Append('=').Append(Uri.EscapeDataString(value));
                separator = '&';
            }
        }

        using var message = new HttpRequestMessage(new HttpMethod(request.Method), url.ToString());
        var token = await _tokenProvider.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
        message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        if (!string.IsNullOrEmpty(_options.ApplicationId))
        {
            message.Headers.Add("X-Application-ID", _options.ApplicationId);
        }

        if (request.Body is not null)
        {
            message.Content = JsonContent.Create(request.Body, request.Body.GetType(), options: JsonOptions);
        }

        using var response = await _httpClient.SendAsync(message, cancellationToken).ConfigureAwait(false);
        var body = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
        {
            throw ToException(response, body);
        }

        return body.Length == 0 ? default! : JsonSerializer.Deserialize<T>(body, JsonOptions)!;
    }

    private static DravonixSdkException ToException(HttpResponseMessage response, string body)
    {
        try
        {
            using var document = JsonDocument.Parse(body);
            if (document.RootElement.ValueKind == JsonValueKind.Object &&
                document.RootElement.TryGetProperty("code", out var code) &&
                document.RootElement.TryGetProperty("message", out var text))
            {
                return new DravonixSdkException(code.GetString() ?? string.Empty, text.GetString() ?? string.Empty);
            }
        }
        catch (JsonException)
        {
            // Not a JSON error body: fall back to the status below.
        }

        return new DravonixSdkException(response.StatusCode.ToString(), response.ReasonPhrase ?? string.Empty);
    }
}
