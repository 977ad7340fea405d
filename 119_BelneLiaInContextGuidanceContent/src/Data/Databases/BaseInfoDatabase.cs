/*
 * Keeps a small persisted record in "baseInfo.db": an update interval, the time icons were last
 * refreshed, and a last-updated time for each product. A single shared instance is exposed through
 * Default. Every setter and SetProductUpdatedTime changes the in-memory root and then starts an
 * unawaited save of the whole root. The other databases instead wait for an explicit SaveChanges.
 * Reads go straight to the loaded root and need no earlier call.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Databases
{
    public sealed class BaseInfoDatabase
    {
        /// <summary>
        /// Gets the default instance.
        /// </summary>
        public static readonly BaseInfoDatabase Default = new BaseInfoDatabase();

        /// <summary>
        /// The root is loaded once, when Default is first created. It comes from the persisted
        /// file, else the preloaded copy, else a new empty RootJson, so it is never null;
        /// ProductInfos may still be null.
        /// </summary>
        private readonly SerializationHelper<RootJson> _serializer = new SerializationHelper<RootJson>("baseInfo.db");

        /// <summary>
        /// Initializes new instance of the <see cref="BaseInfoDatabase"/>
        /// </summary>
        private BaseInfoDatabase()
        {
        }

        #region Root Members

        public int? UpdateInterval
        {
            get => _serializer.Root.UpdateInterval;
            set
            {
                _serializer.Root.UpdateInterval = value;
                // A save starts on every assignment, even when the new value equals the old one.
                SaveAsync();
            }
        }

        public DateTimeOffset? IconsUpdatedTime
        {
            get => _serializer.Root.IconsUpdatedTime;
            set
            {
                _serializer.Root.IconsUpdatedTime = value;
                SaveAsync();
            }
        }

        #endregion Root Members

        /// <summary>
        /// Gets the product updated time from saved base info.
        /// </summary>
        /// <param name="productKey">The product key string.</param>
        /// <returns>If the specified product was not found returns null.</returns>
        public DateTimeOffset? GetProductUpdatedTime(string productKey)
        {
            var productInfos = _serializer.Root.ProductInfos;
            // The key match ignores case, so "Abc" and "ABC" find the same entry. A null list and
            // a missing entry both give null, the same result as an entry whose stored time is
            // null.
            var productInfo = productInfos?.FirstOrDefault(x => string.Equals(x.ProductKey, productKey, StringComparison.InvariantCultureIgnoreCase));
            return productInfo?.UpdatedTime;
        }

        /// <summary>
        /// Sets the product updated time into data storage.
        /// </summary>
        /// <param name="productKey">The product key string.</param>
        /// <param name="updatedTime">The updated time data.</param>
        public void SetProductUpdatedTime(string productKey, DateTimeOffset? updatedTime)
        {
            if (_serializer.Root.ProductInfos == null)
            {
                _serializer.Root.ProductInfos = new List<ProductBaseInfo>();
            }

            var productInfos = _serializer.Root.ProductInfos;
            // Because matching ignores case, an existing entry is updated in place rather than
            // duplicated. A null updatedTime is stored as null; the entry is not removed.
            var productInfo = productInfos.FirstOrDefault(x => string.Equals(x.ProductKey, productKey, StringComparison.InvariantCultureIgnoreCase));
            if (productInfo == null)
            {
                productInfo = new ProductBaseInfo()
                {
                    ProductKey = productKey,
                    UpdatedTime = updatedTime
                };
                productInfos.Add(productInfo);
            }
            else
            {
                productInfo.UpdatedTime = updatedTime;
            }

            SaveAsync();
        }

        /// <summary>
        /// Returns once serialization has run. The file write continues in the background, and its
        /// failures are only logged.
        /// </summary>
        private void SaveAsync()
        {
            _serializer.SaveAsync();
        }

        private class RootJson
        {
            public int? UpdateInterval { get; set; }

            public DateTimeOffset? IconsUpdatedTime { get; set; }

            public IList<ProductBaseInfo> ProductInfos { get; set; }
        }

        private class ProductBaseInfo
        {
            public string ProductKey { get; set; }

            public DateTimeOffset? UpdatedTime { get; set; }
        }
    }
}
