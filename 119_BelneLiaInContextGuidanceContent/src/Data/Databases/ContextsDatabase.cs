/*
 * Caches exchange contexts and a feedback prefix for each product in "contexts.db". Contexts are
 * grouped into one apartment per product key, looked up ignoring case, and ResolveProduct creates
 * any missing apartment so callers never meet nulls. Saving merges incoming contexts into the
 * stored list by id and never removes contexts that are absent from the batch. Every mutation only
 * raises a dirty flag, which SaveChanges turns into a single background write.
 */
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Databases
{
    /// <summary>
    /// Database for CLX exchange contexts.
    /// </summary>
    public sealed class ContextsDatabase
    {
        /// <summary>
        /// Gets the default instance.
        /// </summary>
        public static readonly ContextsDatabase Default = new ContextsDatabase();

        private readonly SerializationHelper<RootJson> _serializer = new SerializationHelper<RootJson>("contexts.db");
        /// <summary>
        /// Raised by SaveExchangeContextsV12 or ClearExchangeContexts when they alter stored data;
        /// cleared only by SaveChanges.
        /// </summary>
        private bool _isDirty;

        private ContextsDatabase()
        {
            // Makes V12 non-null so that ResolveProduct can be called straight away.
            _serializer.Root.EnsureNotEmpty();
        }

        /// <summary>
        /// Finds the saved feedback prefix by product key.
        /// </summary>
        /// <param name="productKey">The product key string.</param>
        public string FindSavedFeedbackPrefix(string productKey)
        {
            if (!string.IsNullOrWhiteSpace(productKey))
            {
                // ResolveProduct never returns null. An unknown key gets a new empty apartment,
                // added in memory without raising the flag, and so yields a null prefix.
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);
                return productApartment?.FeedbackPrefix;
            }

            return null;
        }

        public ExchangeContext FindSavedExchangeContextV12(string productKey, string contextId)
        {
            if (!string.IsNullOrWhiteSpace(productKey) && !string.IsNullOrWhiteSpace(contextId))
            {
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);
                // Returns the stored instance itself, so changes made to it alter the cache
                // without raising the dirty flag.
                return productApartment.Contexts.FirstOrDefault(x => string.Equals(x.Id, contextId, StringComparison.InvariantCultureIgnoreCase));
            }

            return null;
        }

        /// <summary>
        /// Saves exchange contexts.
        /// </summary>
        /// <param name="productKey">The product key string.</param>
        /// <param name="contexts">The exchange contexts to save.</param>
        /// <param name="feedbackPrefix">The feedback prefix string.</param>
        public void SaveExchangeContextsV12(string productKey, IEnumerable<ExchangeContext> contexts, string feedbackPrefix = null)
        {
            if (!string.IsNullOrWhiteSpace(productKey) && contexts != null)
            {
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);

                var isDirty = false;
                foreach (var context in contexts)
                {
                    // Ids are compared ignoring case, so a context whose id differs only in case
                    // updates the stored one.
                    var savedContext = productApartment.Contexts.FirstOrDefault(x => string.Equals(context.Id, x.Id, StringComparison.InvariantCultureIgnoreCase));
                    if (savedContext != null)
                    {
                        // Values are copied only when Equals reports a difference, so saving an
                        // identical batch again causes no write.
                        if (!savedContext.Equals(context))
                        {
                            savedContext.CopyValuesFrom(context);

                            isDirty = true;
                        }
                    }
                    else
                    {
                        // The incoming instance is stored by reference, so later changes the
                        // caller makes to it also change the cache.
                        productApartment.Contexts.Add(context);
                        isDirty = true;
                    }
                }

                // A null or blank prefix never overwrites the stored one, and a prefix that
                // differs only in case counts as unchanged. Example: stored "fb-" with incoming
                // "FB-" keeps "fb-" and raises no flag.
                if (!string.IsNullOrWhiteSpace(feedbackPrefix) && !string.Equals(productApartment.FeedbackPrefix, feedbackPrefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    productApartment.FeedbackPrefix = feedbackPrefix;

                    isDirty = true;
                }

                if (isDirty)
                {
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Clears the exchange contexts for the specified CLX product.
        /// </summary>
        /// <param name="productKey">The product key string.</param>
        public void ClearExchangeContexts(string productKey)
        {
            if (!string.IsNullOrWhiteSpace(productKey))
            {
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);
                // An empty apartment is left as it is without raising the flag. The feedback
                // prefix survives the clear.
                if (productApartment.Contexts.Count > 0)
                {
                    productApartment.Contexts.Clear();

                    _isDirty = true;
                }
            }
        }

        public void SaveChanges()
        {
            if (_isDirty)
            {
                // The root is serialized before SaveAsync returns, so resetting the flag
                // afterwards matches the captured state.
                _serializer.SaveAsync();
                _isDirty = false;
            }
        }

        private class RootJson
        {
            public V12Data V12 { get; set; }

            public void EnsureNotEmpty()
            {
                if (V12 == null)
                {
                    V12 = new V12Data();
                }
            }
        }

        private class V12Data
        {
            public IList<V12ProductApartment> Products { get; set; }

            /// <summary>
            /// Creates the product list, a missing apartment and its context list on demand, so the
            /// returned apartment and its Contexts are never null.
            /// </summary>
            public V12ProductApartment ResolveProduct(string productKey)
            {
                if (Products == null)
                {
                    Products = new List<V12ProductApartment>();
                }

                var productApartment = Products.FirstOrDefault(x => string.Equals(x.ProductKey, productKey, StringComparison.InvariantCultureIgnoreCase));
                if (productApartment == null)
                {
                    productApartment = new V12ProductApartment
                    {
                        ProductKey = productKey
                    };
                    Products.Add(productApartment);
                }

                if (productApartment.Contexts == null)
                {
                    productApartment.Contexts = new List<ExchangeContext>();
                }

                return productApartment;
            }
        }

        private class V12ProductApartment
        {
            public string ProductKey { get; set; }

            public string FeedbackPrefix { get; set; }

            public IList<ExchangeContext> Contexts { get; set; }
        }
    }
}
