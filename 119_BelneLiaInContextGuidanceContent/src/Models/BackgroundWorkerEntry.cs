using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    /// <summary>
    /// Runs an update pass when the update interval (hours) has passed since the last one or an
    /// update was forced; a complete update clears the stored data and fetches everything.
    /// </summary>
    public class BackgroundWorkerEntry : IBackgroundWorkerEntry
    {
        private readonly IServiceSettings _settings;
        private readonly IGlobalDataProvider _globalDataProvider;
        private readonly IUpdatingStatusAnalyzer _statusAnalyzer;
        private readonly IUpdatersContainer _updaters;
        private bool _forced, _forcedComplete;

        public DateTimeOffset? LastUpdatedTime { get; private set; }

        public DateTimeOffset? NextUpdatedTime => LastUpdatedTime?.AddHours(_globalDataProvider.UpdateInterval);

        public BackgroundWorkerEntry(IServiceSettings settings, IGlobalDataProvider globalDataProvider, IUpdatingStatusAnalyzer statusAnalyzer, IUpdatersContainer updaters)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _globalDataProvider = globalDataProvider ?? throw new ArgumentNullException(nameof(globalDataProvider));
            _statusAnalyzer = statusAnalyzer ?? throw new ArgumentNullException(nameof(statusAnalyzer));
            _updaters = updaters ?? throw new ArgumentNullException(nameof(updaters));
            // The oldest stored product time; a product never updated makes the first pass run at once.
            var times = ProductUpdaters().Select(x => x.LastUpdatedTime).ToList();
            LastUpdatedTime = times.Count == 0 || times.Any(x => !x.HasValue) ? null : times.Min();
        }

        public void ForceAnUpdate(bool completeUpdate)
        {
            _forcedComplete |= completeUpdate;
            _forced = true;
        }

        public async Task TryUpdateAsync()
        {
            var now = DateTimeOffset.Now;
            if (!_forced && NextUpdatedTime.HasValue && NextUpdatedTime.Value > now)
            {
                return;
            }

            var complete = _forcedComplete;
            _forced = _forcedComplete = false;
            var products = ProductUpdaters().ToList();
            var iconsTime = _updaters.IconsUpdaterV12.LastUpdatedTime;
            var needsToUpdateIcons = complete || !iconsTime.HasValue || iconsTime.Value.AddHours(_globalDataProvider.UpdateInterval) <= now;
            try
            {
                _statusAnalyzer.Startup(needsToUpdateIcons, products);
                if (needsToUpdateIcons)
                {
                    await _updaters.IconsUpdaterV12.TryUpdateAsync();
                    _statusAnalyzer.ReportIconsUpdateDone();
                }

                foreach (var product in products)
                {
                    await product.TryUpdateAsync(complete ? null : product.LastUpdatedTime, complete, _statusAnalyzer.GetProductAnalyzer(product));
                }
            }
            finally
            {
                _statusAnalyzer.Shutdown();
                LastUpdatedTime = now;
            }
        }

        private System.Collections.Generic.IEnumerable<Updaters.ProductUpdaterV12> ProductUpdaters()
        {
            return (_settings.Products ?? Enumerable.Empty<ProductInfo>())
                .Select(x => _updaters.TryResolveProductUpdaterV12(x.Product, x.Version, x.Language))
                .Where(x => x != null);
        }
    }
}
