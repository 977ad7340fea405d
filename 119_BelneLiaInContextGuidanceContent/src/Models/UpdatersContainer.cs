using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Models.Updaters;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    /// <summary>
    /// One updater per configured product and one for the icons, made once for the service's life.
    /// </summary>
    public class UpdatersContainer : IUpdatersContainer
    {
        private const string FallbackLanguage = "en";
        private readonly IList<(ProductInfo Info, ProductUpdaterV12 Updater)> _products;

        public IconsUpdaterV12 IconsUpdaterV12 { get; }

        public UpdatersContainer(IServiceSettings settings, IGlobalDataProvider globalDataProvider)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            IconsUpdaterV12 = new IconsUpdaterV12(settings, globalDataProvider);
            _products = (settings.Products ?? Enumerable.Empty<ProductInfo>())
                .Select(x => (x, new ProductUpdaterV12(x, settings, globalDataProvider))).ToList();
        }

        public ProductUpdaterV12 TryResolveProductUpdaterV12(string product, string version, string language, bool tryFallbackLanguageIfNotFound = false)
        {
            var sameProduct = _products.Where(x => Same(x.Info.Product, product) && Same(x.Info.Version, version)).ToList();
            var found = sameProduct.FirstOrDefault(x => Same(x.Info.Language, language));
            if (found.Updater == null && tryFallbackLanguageIfNotFound)
            {
                // A language the service does not keep falls back to English content.
                found = sameProduct.FirstOrDefault(x => Same(x.Info.Language, FallbackLanguage));
            }

            return found.Updater;
        }

        private static bool Same(string a, string b) => string.Equals(a, b, StringComparison.InvariantCultureIgnoreCase);
    }
}
