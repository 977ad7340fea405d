using BelneLia.InContextGuidance.ContentFetchingService.Data.Databases;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Providers
{
    /// <summary>
    /// Reads and writes one product's contexts and items through the shared singleton databases, so
    /// every provider for the same key sees the same in-memory data.
    /// </summary>
    public class ProductDataProviderV12
    {
        private readonly string _productKey;

        private readonly ContextsDatabase _dbContexts;
        private readonly ContextItemsDatabase _dbItems;

        /// <summary>
        /// Initializes new instance of the <see cref="ProductDataProviderV12"/>
        /// </summary>
        /// <param name="productKey">The product key string.</param>
        public ProductDataProviderV12(string productKey)
        {
            // Whitespace-only keys are rejected too, because the databases ignore blank keys and
            // every call would silently do nothing.
            if (string.IsNullOrWhiteSpace(productKey))
            {
                throw new ArgumentNullException(nameof(productKey));
            }

            _productKey = productKey;
            _dbContexts = ContextsDatabase.Default;
            _dbItems = ContextItemsDatabase.Default;
        }

        /// <summary>
        /// Responses with the saved CLX context cache data from our data storage.
        /// </summary>
        /// <param name="contextId">The context identifier string.</param>
        /// <param name="defaultFeedbackPrefix">The feedback prefix used when none was saved.</param>
        public ContextPackage FindContextPackage(string contextId, string defaultFeedbackPrefix)
        {
            if (!string.IsNullOrWhiteSpace(contextId))
            {
                // A context counts as found only when it and at least one of its items are saved;
                // otherwise null is returned so the caller fetches again.
                var savedContext = _dbContexts.FindSavedExchangeContextV12(_productKey, contextId);
                if (savedContext != null)
                {
                    // Looking up the prefix adds an empty product entry for an unknown key, though
                    // nothing is marked for saving.
                    var savedFeedbackPrefix = _dbContexts.FindSavedFeedbackPrefix(_productKey);

                    var savedContextItems = _dbItems.FindSavedExchangeContextItemsV12(_productKey, contextId);
                    var validItems = savedContextItems.Select(x => x.ToContextDataItem()).ToList();
                    // A context with zero items is treated as missing rather than returned empty.
                    if (validItems.Count > 0)
                    {
                        var context = savedContext.ToContextData();
                        context.Items = validItems;
                        return new ContextPackage()
                        {
                            FeedbackPrefix = string.IsNullOrWhiteSpace(savedFeedbackPrefix) ? defaultFeedbackPrefix : savedFeedbackPrefix,
                            Context = context
                        };
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Saves the specified exchange contexts into database.
        /// </summary>
        /// <param name="exchangeContexts">The original exchange contexts data.</param>
        /// <param name="feedbackPrefix">The latest feedback prefix string returned from CLX API.</param>
        public void SaveExchangeContexts(IEnumerable<WebExchange.V12.ExchangeContext> exchangeContexts, string feedbackPrefix = null)
        {
            _dbContexts.SaveExchangeContextsV12(_productKey, exchangeContexts, feedbackPrefix);
        }

        /// <summary>
        /// Saves the specified exchange context items into database.
        /// </summary>
        /// <param name="exchangeContextItems">The original exchange context items data.</param>
        public void SaveExchangeContextItems(IEnumerable<WebExchange.V12.ExchangeContextItem> exchangeContextItems, IDictionary<string, IList<WebExchange.V12.ExchangeContextItem>> obsoletedItemsDict)
        {
            _dbItems.SaveExchangeContextItemsV12(_productKey, exchangeContextItems, obsoletedItemsDict);
        }

        /// <summary>
        /// Deletes the obsoleted exchange context items data.
        /// </summary>
        /// <param name="obsoletedItemsDict">The obsoleted context items dictionary which is a companion variable of <see cref="SaveExchangeContextItems(IEnumerable{WebExchange.V12.ExchangeContextItem}, IDictionary{string, IList{WebExchange.V12.ExchangeContextItem}})"/> method.</param>
        public void DeleteObsoletedExchangeContextItems(IDictionary<string, IList<WebExchange.V12.ExchangeContextItem>> obsoletedItemsDict)
        {
            _dbItems.DeleteObsoletedExchangeContextItemsV12(_productKey, obsoletedItemsDict);
        }

        /// <summary>
        /// Clears cached exchange data.
        /// </summary>
        public void ClearExchangeData()
        {
            _dbContexts.ClearExchangeContexts(_productKey);
            _dbItems.ClearExchangeContextItems(_productKey);
        }

        /// <summary>
        /// Saves the data to hard disk.
        /// </summary>
        public void SaveChanges()
        {
            // Contexts are written before items; each database writes only when it has changes,
            // and the writes run without being awaited.
            _dbContexts.SaveChanges();
            _dbItems.SaveChanges();
        }
    }
}
