using BelneLia.InContextGuidance.ContentFetchingService.Extensions;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;

namespace BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12
{
    /// <summary>
    /// Reads the exchange V12 endpoints page by page, following each page's NextPageURL.
    /// </summary>
    public static class ExchangeDataRetriever
    {
        private static readonly HttpClient _httpClient = new HttpClient();
        private static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        public static IAsyncEnumerable<ExchangeContextsResponsePage> RequestContextsAsync(string api, ProductInfo product, DateTimeOffset? since, int limit)
            => RequestPagesAsync<ExchangeContextsResponsePage>(BuildUrl(api, product, since, limit));

        public static IAsyncEnumerable<ExchangeContextItemsResponsePage> RequestContextItemsAsync(string api, ProductInfo product, DateTimeOffset? since, int limit)
            => RequestPagesAsync<ExchangeContextItemsResponsePage>(BuildUrl(api, product, since, limit));

        public static IAsyncEnumerable<ExchangeIconsResponsePage> RequestIconsAsync(string api, int limit)
            => RequestPagesAsync<ExchangeIconsResponsePage>(BuildUrl(api, null, null, limit));

        private static string BuildUrl(string api, ProductInfo product, DateTimeOffset? since, int limit)
        {
            if (string.IsNullOrWhiteSpace(api))
            {
                throw new InvalidOperationException("The exchange API address is not configured.");
            }

            return api.AppendQuery("product", product?.Product).AppendQuery("version", product?.Version).AppendQuery("language", product?.Language)
                .AppendQuery("since", since?.ToString("o")).AppendQuery("limit", limit > 0 ? limit.ToString() : null);
        }

        private static async IAsyncEnumerable<T> RequestPagesAsync<T>(string url) where T : IExchangeResponsePage
        {
            while (!string.IsNullOrWhiteSpace(url))
            {
                using var response = await _httpClient.GetAsync(url);
                var text = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    var bad = string.IsNullOrWhiteSpace(text) ? null : JsonSerializer.Deserialize<BadExchangeResponse>(text, _jsonOptions);
                    throw new HttpRequestException($"Exchange request \"{url}\" failed ({(int)response.StatusCode}): {bad?.Title}");
                }

                var page = JsonSerializer.Deserialize<T>(text, _jsonOptions);
                if (page == null)
                {
                    yield break;
                }

                yield return page;
                url = page.PageInfo?.NextPageURL;
            }
        }
    }
}
