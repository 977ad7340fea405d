using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Logging;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models.Updaters
{
    /// <summary>
    /// Replaces the stored icons with those of the V12 icons endpoint; nothing is stored when a
    /// page fails.
    /// </summary>
    public class IconsUpdaterV12
    {
        private readonly IServiceSettings _settings;
        private readonly IGlobalDataProvider _globalDataProvider;

        public DateTimeOffset? LastUpdatedTime => _globalDataProvider.IconsManagerV12.IconsUpdatedTime;

        public IconsUpdaterV12(IServiceSettings settings, IGlobalDataProvider globalDataProvider)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _globalDataProvider = globalDataProvider ?? throw new ArgumentNullException(nameof(globalDataProvider));
        }

        public async Task<bool> TryUpdateAsync()
        {
            var now = DateTimeOffset.Now;
            try
            {
                CfsLogger.BackgroundWorker.LogAsync("Updating icons started.");
                var icons = new List<ExchangeIcon>();
                await foreach (var page in ExchangeDataRetriever.RequestIconsAsync(_settings.IconsApiV12, _settings.ItemsLimitPerHttpRequest))
                {
                    if (page.Results != null)
                    {
                        icons.AddRange(page.Results);
                    }
                }

                _globalDataProvider.IconsManagerV12.UpdateIcons(icons, now);
                CfsLogger.BackgroundWorker.LogAsync("Updating icons finished.");
                return true;
            }
            catch (Exception ex)
            {
                CfsLogger.BackgroundWorker.LogAsync("Updating icons failed.");
                CfsLogger.BackgroundWorker.LogAsync(ex);
                return false;
            }
        }
    }
}
