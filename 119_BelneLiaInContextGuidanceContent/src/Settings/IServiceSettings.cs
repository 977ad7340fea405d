/*
 * Service configuration: default update interval, item limit per HTTP request, the sample-context
 * switch used by GetContext, the product list, a feedback prefix and the v12 API addresses.
 */
using System.Collections.Generic;

namespace BelneLia.InContextGuidance.ContentFetchingService.Settings
{
    public interface IServiceSettings
    {
        int DefaultUpdateInterval { get; }
        int ItemsLimitPerHttpRequest { get; }
        bool ReturnsManualContextIfNotFound { get; }
        IEnumerable<ProductInfo> Products { get; }
        string DefaultExchangeFeedbackPrefix { get; }
        string ContextsApiV12 { get; }
        string IconsApiV12 { get; }
        string ItemsApiV12 { get; }
    }
}
