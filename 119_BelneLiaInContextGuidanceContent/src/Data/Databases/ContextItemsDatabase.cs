/*
 * Caches exchange context items for each product in "items.db", with one apartment of items per
 * product key. Mutating calls only change the loaded root and raise a dirty flag; nothing reaches
 * disk until SaveChanges. Saving a batch and then deleting obsolete items share one dictionary.
 * SaveExchangeContextItemsV12 fills it with each context's stored items and strikes out every item
 * the batch matched. Whatever remains is passed to DeleteObsoletedExchangeContextItemsV12, which
 * removes it from the apartment.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Databases
{
    /// <summary>
    /// Database of context items.
    /// </summary>
    public sealed class ContextItemsDatabase
    {
        /// <summary>
        /// Gets the default instance.
        /// </summary>
        public static readonly ContextItemsDatabase Default = new ContextItemsDatabase();

        private readonly SerializationHelper<RootJson> _serializer = new SerializationHelper<RootJson>("items.db");
        /// <summary>
        /// Raised by any mutating call that changed stored data and cleared only by SaveChanges, so
        /// several batches can be gathered into one write.
        /// </summary>
        private bool _isDirty;

        private ContextItemsDatabase()
        {
            // Makes V12 non-null so that every later ResolveProduct call needs no null check.
            _serializer.Root.EnsureNotEmpty();
        }

        public IEnumerable<WebExchange.V12.ExchangeContextItem> FindSavedExchangeContextItemsV12(string productKey, string contextId)
        {
            if (!string.IsNullOrWhiteSpace(productKey) && !string.IsNullOrWhiteSpace(contextId))
            {
                // ResolveProduct adds an empty apartment for an unknown key. Even a lookup can
                // therefore grow the in-memory list, though it does not raise the dirty flag.
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);
                // Builds a new list filtered by context id, ignoring case. Its elements are the
                // stored item instances themselves.
                return productApartment.Items.Where(x => string.Equals(x.ContextId, contextId, StringComparison.InvariantCultureIgnoreCase)).ToList();
            }

            return Array.Empty<WebExchange.V12.ExchangeContextItem>();
        }

        public void SaveExchangeContextItemsV12(string productKey, IEnumerable<WebExchange.V12.ExchangeContextItem> items, IDictionary<string, IList<WebExchange.V12.ExchangeContextItem>> obsoletedItemsDict)
        {
            if (!string.IsNullOrWhiteSpace(productKey) && items != null)
            {
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);

                var isDirty = false;
                foreach (var item in items)
                {
                    // On the first item of a context, this snapshots that context's stored items
                    // into the dictionary. Later items of the same context reuse and shrink that
                    // snapshot.
                    var contextItems = GetObsoletedItems(obsoletedItemsDict, productApartment, item.ContextId);

                    // Item ids are compared ignoring case, and only within the snapshot of the
                    // item's own context.
                    var savedItem = contextItems.FirstOrDefault(x => string.Equals(item.Id, x.Id, StringComparison.InvariantCultureIgnoreCase));
                    if (savedItem != null)
                    {
                        // The item type's Equals decides whether stored fields differ. Only then
                        // are values copied over and the flag raised.
                        if (!savedItem.Equals(item))
                        {
                            savedItem.CopyValuesFrom(item);
                            isDirty = true;
                        }

                        // Removing the match from the snapshot marks it as still present, so it is
                        // not deleted as obsolete later. Example: stored ids A, B and C in context
                        // X with incoming A and C leave only B in the snapshot.
                        contextItems.Remove(savedItem);
                    }
                    else
                    {
                        // New items go into the apartment but not into the snapshot, so they
                        // cannot be deleted as obsolete in the same pass.
                        productApartment.Items.Add(item);
                        isDirty = true;
                    }
                }

                if (isDirty)
                {
                    _isDirty = true;
                }
            }
        }

        private IList<WebExchange.V12.ExchangeContextItem> GetObsoletedItems(IDictionary<string, IList<WebExchange.V12.ExchangeContextItem>> obsoletedItemsDict, V12ProductApartment productApartment, string contextId)
        {
            // The key lookup uses the dictionary's own comparer, while the filter below ignores
            // case. A key already present, for example one filled in by the caller, is used as the
            // snapshot and not rebuilt.
            if (obsoletedItemsDict.TryGetValue(contextId, out var obsoletedItems))
            {
                return obsoletedItems;
            }

            var contextItems = productApartment.Items.Where(x => string.Equals(x.ContextId, contextId, StringComparison.InvariantCultureIgnoreCase)).ToList();
            obsoletedItemsDict[contextId] = contextItems;

            return contextItems;
        }

        public void DeleteObsoletedExchangeContextItemsV12(string productKey, IDictionary<string, IList<WebExchange.V12.ExchangeContextItem>> obsoletedItemsDict)
        {
            if (!string.IsNullOrWhiteSpace(productKey) && obsoletedItemsDict != null)
            {
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);

                var isDirty = false;
                var contextIds = obsoletedItemsDict.Keys;
                foreach (var contextId in contextIds)
                {
                    var obsoletedItems = obsoletedItemsDict[contextId];
                    foreach (var item in obsoletedItems)
                    {
                        // Removal goes by the item type's equality. The snapshot holds the stored
                        // instances themselves.
                        productApartment.Items.Remove(item);
                        // The flag is raised for every listed item, whether or not Remove found
                        // it. An empty dictionary, or only empty lists, leave the flag unset.
                        isDirty = true;
                    }
                }

                if (isDirty)
                {
                    _isDirty = true;
                }
            }
        }

        public void ClearExchangeContextItems(string productKey)
        {
            if (!string.IsNullOrWhiteSpace(productKey))
            {
                var productApartment = _serializer.Root.V12.ResolveProduct(productKey);
                // An apartment that is already empty does not raise the flag, so clearing it twice
                // does not cause a write.
                if (productApartment.Items.Count > 0)
                {
                    productApartment.Items.Clear();

                    _isDirty = true;
                }
            }
        }

        public void SaveChanges()
        {
            if (_isDirty)
            {
                // SaveAsync serializes before it returns, so clearing the flag right afterwards
                // matches what was captured. The file write finishes later.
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
            public string PreloadingKey { get; set; }

            public IList<V12ProductApartment> Products { get; set; }

            /// <summary>
            /// Finds the apartment for the key, ignoring case, and creates the product list, the
            /// apartment and its item list as needed. The result and its Items are therefore never
            /// null.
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

                if (productApartment.Items == null)
                {
                    productApartment.Items = new List<WebExchange.V12.ExchangeContextItem>();
                }

                return productApartment;
            }
        }

        private class V12ProductApartment
        {
            public string ProductKey { get; set; }

            public IList<WebExchange.V12.ExchangeContextItem> Items { get; set; }
        }
    }
}
