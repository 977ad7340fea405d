/*
 * Refreshes one product's locally stored guidance data from the exchange APIs named in settings,
 * and answers context lookups from that store. TryUpdateAsync opens one data provider and
 * optionally clears it. It streams context pages and then, only if that phase succeeds, item pages
 * into the provider. Both phases must succeed before SaveChanges runs and the product's update
 * time is written through the global provider. Each phase logs start, finish or failure, reports
 * page progress to the status analyzer, and turns any exception into false instead of throwing.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Logging;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models.Updaters
{
    public class ProductUpdaterV12
    {
        private readonly ProductInfo _product;
        private readonly IServiceSettings _settings;
        private readonly IGlobalDataProvider _globalDataProvider;

        /// <summary>
        /// Read from the global provider on each access, keyed by PersistedKey. Within this class
        /// it is set only after a fully successful TryUpdateAsync.
        /// </summary>
        public DateTimeOffset? LastUpdatedTime
        {
            get => _globalDataProvider.GetProductUpdatedTime(_product.PersistedKey);
        }

        public ProductUpdaterV12(ProductInfo product, IServiceSettings settings, IGlobalDataProvider globalDataProvider)
        {
            _product = product ?? throw new ArgumentNullException(nameof(product));
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _globalDataProvider = globalDataProvider ?? throw new ArgumentNullException(nameof(globalDataProvider));
        }

        /// <summary>
        /// Each call builds a fresh data provider. The settings' default feedback prefix is passed
        /// along with the context id.
        /// </summary>
        public Data.ContextPackage FindContextPackage(string contextId)
        {
            var pdp = CreateDataProvider();
            return pdp.FindContextPackage(contextId, _settings.DefaultExchangeFeedbackPrefix);
        }

        public async Task TryUpdateAsync(DateTimeOffset? since, bool clearBeforeUpdate, ProductUpdatingStatusAnalyzer statusAnalyzer)
        {
            var pdp = CreateDataProvider();
            // Taken before any request, so the stored update time marks when this run began, not
            // when it ended.
            var now = DateTimeOffset.Now;

            DateTimeOffset? resolvedSince = since;
            // Clearing also drops since, so a cleared store is refilled with a full fetch rather
            // than only the changes.
            if (clearBeforeUpdate)
            {
                pdp.ClearExchangeData();
                resolvedSince = null;
            }

            // Items are fetched only after contexts succeed. SaveChanges and the timestamp happen
            // only when both return true, so after a failure the stored update time stays as it
            // was.
            if (await UpdateExchangeContextsAsync(pdp, resolvedSince, statusAnalyzer))
            {
                if (await UpdateExchangeContextItemsAsync(pdp, resolvedSince, statusAnalyzer))
                {
                    pdp.SaveChanges();
                    _globalDataProvider.SetProductUpdatedTime(_product.PersistedKey, now);
                }
            }
        }

        private async Task<bool> UpdateExchangeContextsAsync(ProductDataProviderV12 pdp, DateTimeOffset? since, ProductUpdatingStatusAnalyzer statusAnalyzer)
        {
            var productString = _product.ToString();
            try
            {
                CfsLogger.BackgroundWorker.LogAsync($"{productString}: Updating contexts started.");

                var request = ExchangeDataRetriever.RequestContextsAsync(_settings.ContextsApiV12, _product, since, _settings.ItemsLimitPerHttpRequest);

                // Only the first page with a non-blank FeedbackPrefix passes it on; every other
                // page saves with null.
                var feedbackPrefixSaved = false;
                var progressedPage = 0;
                await foreach (var page in request)
                {
                    if (!feedbackPrefixSaved && !string.IsNullOrWhiteSpace(page.FeedbackPrefix))
                    {
                        pdp.SaveExchangeContexts(page.Results, page.FeedbackPrefix);
                        feedbackPrefixSaved = true;
                    }
                    else
                    {
                        pdp.SaveExchangeContexts(page.Results, null);
                    }

                    // A single-page result reports only an end. With more pages, only pages
                    // carrying PageInfo are counted. For TotalPages 3 the calls are
                    // ReportContextsUpdateBegin(3), then Progress(1), Progress(2) and Progress(3),
                    // then End on the third page.
                    if (page.PageInfo != null)
                    {
                        if (page.PageInfo.TotalPages <= 1)
                        {
                            statusAnalyzer.ReportContextsUpdateEnd();
                        }
                        else
                        {
                            progressedPage++;
                            if (progressedPage == 1)
                            {
                                statusAnalyzer.ReportContextsUpdateBegin(page.PageInfo.TotalPages);
                            }

                            statusAnalyzer.ReportContextsUpdateProgress(progressedPage);

                            if (progressedPage >= page.PageInfo.TotalPages)
                            {
                                statusAnalyzer.ReportContextsUpdateEnd();
                            }
                        }
                    }
                }

                CfsLogger.BackgroundWorker.LogAsync($"{productString}: Updating contexts finished.");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the status analyzer, ends this phase with
                // false after logging.
                CfsLogger.BackgroundWorker.LogAsync($"{productString}: Updating contexts failed.");
                CfsLogger.BackgroundWorker.LogAsync(ex);
                return false;
            }
        }

        private async Task<bool> UpdateExchangeContextItemsAsync(ProductDataProviderV12 pdp, DateTimeOffset? since, ProductUpdatingStatusAnalyzer statusAnalyzer)
        {
            var productString = _product.ToString();
            try
            {
                CfsLogger.BackgroundWorker.LogAsync($"{productString}: Updating items started.");

                var request = ExchangeDataRetriever.RequestContextItemsAsync(_settings.ItemsApiV12, _product, since, _settings.ItemsLimitPerHttpRequest);

                // Filled across all pages by SaveExchangeContextItems and used only after the last
                // page. Deletion therefore runs once per update and is skipped when any page
                // throws.
                var obsoletedItemsDict = new Dictionary<string, IList<ExchangeContextItem>>();
                var progressedPage = 0;
                await foreach (var page in request)
                {
                    pdp.SaveExchangeContextItems(page.Results, obsoletedItemsDict);

                    // The progress reporting follows the same rule as the contexts phase.
                    if (page.PageInfo != null)
                    {
                        if (page.PageInfo.TotalPages <= 1)
                        {
                            statusAnalyzer.ReportItemsUpdateEnd();
                        }
                        else
                        {
                            progressedPage++;
                            if (progressedPage == 1)
                            {
                                statusAnalyzer.ReportItemsUpdateBegin(page.PageInfo.TotalPages);
                            }

                            statusAnalyzer.ReportItemsUpdateProgress(progressedPage);

                            if (progressedPage >= page.PageInfo.TotalPages)
                            {
                                statusAnalyzer.ReportItemsUpdateEnd();
                            }
                        }
                    }
                }

                pdp.DeleteObsoletedExchangeContextItems(obsoletedItemsDict);

                CfsLogger.BackgroundWorker.LogAsync($"{productString}: Updating items finished.");
                return true;
            }
            catch (Exception ex)
            {
                CfsLogger.BackgroundWorker.LogAsync($"{productString}: Updating items failed.");
                CfsLogger.BackgroundWorker.LogAsync(ex);
                return false;
            }
        }

        /// <summary>
        /// Builds one provider per call. TryUpdateAsync keeps its single instance through the
        /// clear, both phases and SaveChanges.
        /// </summary>
        private ProductDataProviderV12 CreateDataProvider()
        {
            return new ProductDataProviderV12(_product.PersistedKey);
        }
    }
}
