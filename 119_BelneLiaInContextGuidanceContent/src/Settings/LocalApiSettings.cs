using Microsoft.Extensions.Configuration;
using System.Collections.Generic;

namespace BelneLia.InContextGuidance.ContentFetchingService.Settings
{
    /// <summary>
    /// Service settings read from the "ServiceSettings" section of the host configuration; the
    /// update interval is in hours.
    /// </summary>
    public class LocalApiSettings : IServiceSettings
    {
        public int DefaultUpdateInterval { get; set; } = 24;
        public int ItemsLimitPerHttpRequest { get; set; } = 100;
        public bool ReturnsManualContextIfNotFound { get; set; }
        public List<ProductInfo> Products { get; set; } = new List<ProductInfo>();
        IEnumerable<ProductInfo> IServiceSettings.Products => Products;
        public string DefaultExchangeFeedbackPrefix { get; set; }
        public string ContextsApiV12 { get; set; }
        public string IconsApiV12 { get; set; }
        public string ItemsApiV12 { get; set; }

        public LocalApiSettings(IConfiguration configuration)
        {
            configuration?.GetSection("ServiceSettings").Bind(this);
        }
    }
}
