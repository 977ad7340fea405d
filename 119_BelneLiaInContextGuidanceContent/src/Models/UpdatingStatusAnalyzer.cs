using BelneLia.InContextGuidance.ContentFetchingService.Models.Updaters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    /// <summary>
    /// Status of the running update pass: the icons and each product count as one equal share.
    /// </summary>
    public class UpdatingStatusAnalyzer : IUpdatingStatusAnalyzer
    {
        private Dictionary<ProductUpdaterV12, ProductUpdatingStatusAnalyzer> _products = new Dictionary<ProductUpdaterV12, ProductUpdatingStatusAnalyzer>();
        private bool _needsToUpdateIcons, _iconsDone;

        public bool IsUpdating { get; private set; }

        public DateTimeOffset? StartedTime { get; private set; }

        public double DonePercents
        {
            get
            {
                if (!IsUpdating) return 0.0;
                var shares = _products.Count + (_needsToUpdateIcons ? 1 : 0);
                if (shares == 0) return 100.0;
                return (_products.Values.Sum(x => x.DonePercents) + (_needsToUpdateIcons && _iconsDone ? 100.0 : 0.0)) / shares;
            }
        }

        public ProductUpdatingStatusAnalyzer GetProductAnalyzer(ProductUpdaterV12 updater)
        {
            // An updater outside the running pass gets its own analyzer that counts for nothing.
            return _products.TryGetValue(updater, out var analyzer) ? analyzer : new ProductUpdatingStatusAnalyzer();
        }

        public void Startup(bool needsToUpdateIcons, IEnumerable<ProductUpdaterV12> productUpdaters)
        {
            _needsToUpdateIcons = needsToUpdateIcons;
            _iconsDone = false;
            _products = productUpdaters.Distinct().ToDictionary(x => x, x => new ProductUpdatingStatusAnalyzer());
            StartedTime = DateTimeOffset.Now;
            IsUpdating = true;
        }

        public void ReportIconsUpdateDone() => _iconsDone = true;

        public void Shutdown()
        {
            IsUpdating = false;
            StartedTime = null;
        }
    }
}
