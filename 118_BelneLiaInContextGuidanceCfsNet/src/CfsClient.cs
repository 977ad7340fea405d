/*
 * Wraps a remote service's HTTP endpoints in static async calls that return CfsResult values
 * instead of throwing. Each public method resolves a base address, either from an explicit
 * argument or from the configured one, and appends an endpoint path. It then goes through
 * DoHttpRequest for a GET or DoHttpPost for a JSON POST. Both retry a single attempt, and that
 * attempt deserializes the body with JavaScriptSerializer into a private shape class. Encapsulate
 * then projects that shape into the public return type and passes any exception through unchanged.
 */
using BelneLia.InContextGuidance.CfsNet.Internals;
using BelneLia.InContextGuidance.CfsNet.ServiceData;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace BelneLia.InContextGuidance.CfsNet
{
    public static class CfsClient
    {
        /// <summary>
        /// One client is shared by every request in the process; no call creates its own.
        /// </summary>
        private static readonly HttpClient _httpClientSingleton = new HttpClient();

        private class CfsDataForLastUpdatedTime
        {
            public DateTimeOffset? LastUpdatedTime { get; set; }
        }

        /// <summary>
        /// An empty response body yields a successful result whose value is null, because the
        /// accessor tolerates a null shape.
        /// </summary>
        public static async Task<CfsResult<DateTimeOffset?>> GetLastUpdatedTimeAsync(string cfsUrl = null)
        {
            return Encapsulate(
                await DoHttpRequest<CfsDataForLastUpdatedTime>(ResolveCfsUrl(cfsUrl) + "/g/GetLastUpdatedTime"),
                x=>x?.LastUpdatedTime);
        }
        
        private class CfsDataForNextUpdatedTime
        {
            public DateTimeOffset? NextUpdatedTime { get; set; }
        }

        public static async Task<CfsResult<DateTimeOffset?>> GetNextUpdatedTimeAsync(string cfsUrl = null)
        {
            return Encapsulate(
                await DoHttpRequest<CfsDataForNextUpdatedTime>(ResolveCfsUrl(cfsUrl) + "/g/GetNextUpdatedTime"),
                x => x?.NextUpdatedTime);
        }
        
        private class CfsDataForUpdateInterval
        {
            public int UpdateInterval { get; set; }
        }

        /// <summary>
        /// The service field is a plain int, so the int? result is null only when the body is
        /// empty. A body that lacks the field leaves it at 0.
        /// </summary>
        public static async Task<CfsResult<int?>> GetUpdateIntervalAsync(string cfsUrl = null)
        {
            return Encapsulate(
                await DoHttpRequest<CfsDataForUpdateInterval>(ResolveCfsUrl(cfsUrl) + "/g/GetUpdateInterval"),
                x => x?.UpdateInterval);
        }

        private class CfsDataForUpdatingStatus
        {
            public bool IsUpdating { get; set; }
            
            public double DonePercents { get; set; }

            public DateTimeOffset? StartedTime { get; set; }
        }

        /// <summary>
        /// A missing body maps to (false, 0.0, null) rather than to a null, since a value tuple
        /// cannot be null.
        /// </summary>
        public static async Task<CfsResult<(bool IsUpdating, double DonePercents, DateTimeOffset? StartedTime)>> GetUpdatingStatus(string cfsUrl = null)
        {
            return Encapsulate(
                await DoHttpRequest<CfsDataForUpdatingStatus>(ResolveCfsUrl(cfsUrl) + "/g/GetUpdatingStatus"),
                x =>
                {
                    if(x == null)
                    {
                        return (false, 0.0, null);
                    }
                    else
                    {
                        return (x.IsUpdating, x.DonePercents, x.StartedTime);
                    }
                });
        }
        
        /// <summary>
        /// The interval is formatted into the URL with the invariant culture, so a value like 1.5
        /// appears with a period on every machine.
        /// </summary>
        public static async Task<CfsResult<object>> ResetUpdateIntervalAsync(double interval, string cfsUrl = null)
        {
            return await DoHttpRequest<object>($"{ResolveCfsUrl(cfsUrl)}/g/ResetUpdateInterval/{interval.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
        }

        public static async Task<CfsResult<object>> ForceAnUpdateAsync(bool completeUpdate, string cfsUrl = null)
        {
            // The bool is interpolated through its ToString form, so the path ends in True or
            // False.
            return await DoHttpRequest<object>($"{ResolveCfsUrl(cfsUrl)}/g/ForceAnUpdate/{completeUpdate}");
        }

        private class CfsParametersForGetContext
        {
            public string Product { get; set; }
            public string Version { get; set; }
            public string Language { get; set; }
            public string ContextId { get; set; }
        }
        
        /// <summary>
        /// Validates contextId before any network call and converts the enums to the service's text
        /// codes. It then posts them as a JSON object whose property names come from
        /// CfsParametersForGetContext.
        /// </summary>
        public static async Task<CfsResult<IndexedContent>> GetIndexedContentAsync(CfsProductName productName, CfsProductVersion productVersion, string contextId, CfsProductLanguage? language = null, string cfsUrl = null)
        {
            if (string.IsNullOrWhiteSpace(contextId)) throw new ArgumentException("Parameter value cannto be null or empty.", nameof(contextId));

            var tmpParameters = new CfsParametersForGetContext()
            {
                Product = productName.GetCfsText(),
                Version = productVersion.GetCfsText(),
                Language = ResolveLanguageString(language),
                ContextId = contextId
            };
            // The resolved address is kept so that the returned IndexedContent records which
            // server it came from.
            var tmpRoot = ResolveCfsUrl(cfsUrl);

            return Encapsulate(
                await DoHttpPost<CfsContextPackage>(tmpRoot + "/v12/GetContext", tmpParameters),
                x => {
                    // An empty response body gives a successful result holding null rather than an
                    // empty IndexedContent.
                    if (x == null) return null;
                    return new IndexedContent(tmpParameters.Product, tmpParameters.Version, tmpParameters.Language, tmpRoot, x);
                });
        }

        private class CfsParametersForGetIcon
        {
            public string ContentType { get; set; }
        }
        
        /// <summary>
        /// Posts the content type as a JSON object with a single ContentType property and returns
        /// the raw icon shape without projecting it.
        /// </summary>
        internal static async Task<CfsResult<CfsIconData>> GetCfsIconDataAsync(string contentType, string cfsUrl = null)
        {
            var tmpParaeters = new CfsParametersForGetIcon()
            {
                ContentType = contentType
            };
            return await DoHttpPost<CfsIconData>(ResolveCfsUrl(cfsUrl) + "/v12/GetIcon", tmpParaeters);
        }
        
        /// <summary>
        /// Makes at most TryingTimesForHttpRequest attempts. The loop makes all but one of them and
        /// returns early on success or on a connection failure; the last attempt's result is
        /// returned whatever it is. With the default of 10, a bad status or an unparsable body is
        /// tried up to 10 times. With 1, the loop is skipped and exactly one attempt is made.
        /// </summary>
        private static async Task<CfsResult<T>> DoHttpRequest<T>(string url) where T : class
        {
            for (var i = 0; i < CfsClientSettings.TryingTimesForHttpRequest - 1; i++)
            {
                var tmpResult = await DoSingleHttpRequest<T>(url);
                if (tmpResult.Succeeded || tmpResult.FailedToConnectServer)
                {
                    return tmpResult;
                }
            }

            return await DoSingleHttpRequest<T>(url);
        }

        private static async Task<CfsResult<T>> DoSingleHttpRequest<T>(string url) where T : class
        {
            string tmpRawResult;
            try
            {
                // GetStringAsync throws on a non-success status as well as on network errors, so
                // both end up as a failed result.
                tmpRawResult = await _httpClientSingleton.GetStringAsync(url);
            }
            catch (Exception exp)
            {
                return new CfsResult<T>(exp);
            }

            // A blank body counts as success with default data, which is null for these class
            // types, not as an error.
            if (!string.IsNullOrWhiteSpace(tmpRawResult))
            {
                try
                {
                    var tmpSerializer = new JavaScriptSerializer();
                    return new CfsResult<T>(tmpSerializer.Deserialize<T>(tmpRawResult));
                }
                catch (Exception exp)
                {
                    // A parse failure becomes a failed result, and the retry loop tries it again
                    // because it is not a connection failure.
                    return new CfsResult<T>(exp);
                }
            }

            return new CfsResult<T>(default(T));
        }

        /// <summary>
        /// Uses the same retry policy as DoHttpRequest with the same parameter object on every
        /// attempt, so the request body is serialized again on each try.
        /// </summary>
        private static async Task<CfsResult<T>> DoHttpPost<T>(string url, object jsonParameters) where T : class
        {
            for (var i = 0; i < CfsClientSettings.TryingTimesForHttpRequest - 1; i++)
            {
                var tmpResult = await DoSingleHttpPost<T>(url, jsonParameters);
                if (tmpResult.Succeeded || tmpResult.FailedToConnectServer)
                {
                    return tmpResult;
                }
            }

            return await DoSingleHttpPost<T>(url, jsonParameters);
        }

        private static async Task<CfsResult<T>> DoSingleHttpPost<T>(string url, object jsonParameters) where T : class
        {
            var tmpSerializer = new JavaScriptSerializer();
            // The parameter object becomes a JSON object keyed by its public property names.
            var tmpStr = tmpSerializer.Serialize(jsonParameters);

            string tmpRawResult = null;
            try
            {
                using (var tmpPostContent = new StringContent(tmpStr, Encoding.UTF8, mediaType: "application/json"))
                {
                    var tmpHttpResponse = await _httpClientSingleton.PostAsync(url, tmpPostContent);
                    // Turns a non-2xx status into an exception, so it is caught below and reported
                    // as a failed result, matching the GET path.
                    tmpHttpResponse.EnsureSuccessStatusCode();
                    tmpRawResult = await tmpHttpResponse.Content.ReadAsStringAsync();
                }
            }
            catch (Exception exp)
            {
                return new CfsResult<T>(exp);
            }

            if (!string.IsNullOrWhiteSpace(tmpRawResult))
            {
                try
                {
                    var tmpSerializer2 = new JavaScriptSerializer();
                    return new CfsResult<T>(tmpSerializer2.Deserialize<T>(tmpRawResult));
                }
                catch (Exception exp)
                {
                    return new CfsResult<T>(exp);
                }
            }

            return new CfsResult<T>(default(T));
        }

        /// <summary>
        /// When no language is given, the current thread's UI culture picks one, falling back to
        /// English for unsupported cultures.
        /// </summary>
        private static string ResolveLanguageString(CfsProductLanguage? language = null)
        {
            if (language.HasValue)
            {
                return language.Value.GetCfsText();
            }
            else
            {
                return Extensions.GetCfsLanguageByThreadUICulture().GetCfsText();
            }
        }

        /// <summary>
        /// An explicit address is trimmed and stripped of trailing slashes, so appending a path
        /// that starts with a slash never doubles it. A blank or null address falls back to the
        /// configured one.
        /// </summary>
        private static string ResolveCfsUrl(string cfsUrl = null)
        {
            if (!string.IsNullOrWhiteSpace(cfsUrl))
            {
                return CfsClientSettings.NormalizeUrl(cfsUrl);
            }
            return CfsClientSettings.GetConfiguredServiceUrl();
        }

        /// <summary>
        /// Forwards a failure's exception unchanged and runs the accessor only on success. On
        /// success the data may be null when the body was empty, so every accessor must handle
        /// null.
        /// </summary>
        private static CfsResult<T> Encapsulate<F, T>(CfsResult<F> from, Func<F, T> accessor)
        {
            if (from.Exception != null) return new CfsResult<T>(from.Exception);
            return new CfsResult<T>(accessor(from.Data));
        }
    }
}
