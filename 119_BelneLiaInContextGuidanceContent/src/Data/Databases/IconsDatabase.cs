/*
 * Keeps the list of exchange icons in "icons.db" and looks them up by content type. UpdateIconsV12
 * replaces the whole list and saves at once, with no dirty flag and no separate SaveChanges step.
 * FindIconDataV12 reads the in-memory list that was loaded when Default was first used.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Extensions;
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Databases
{
    /// <summary>
    /// Database for CLX product icons.
    /// </summary>
    public sealed class IconsDatabase
    {
        /// <summary>
        /// Gets the default instance.
        /// </summary>
        public static readonly IconsDatabase Default = new IconsDatabase();

        private readonly SerializationHelper<RootJson> _serializer = new SerializationHelper<RootJson>("icons.db");

        /// <summary>
        /// Initializes new instance of the <see cref="IconsDatabase"/>
        /// </summary>
        private IconsDatabase()
        {
            _serializer.Root.EnsureNotEmpty();
        }

        /// <summary>
        /// Finds CLX icon data by content type.
        /// </summary>
        /// <param name="contentType">The content type string.</param>
        public ExchangeIcon FindIconDataV12(string contentType)
        {
            if (string.IsNullOrWhiteSpace(contentType))
            {
                // A null, empty or whitespace content type throws instead of returning null.
                throw new ArgumentNullException(nameof(contentType));
            }

            var icons = _serializer.Root.V12.Icons;
            // Icons stays null until the first update if the loaded data had none, so a lookup in
            // that state finds nothing.
            if (icons == null)
            {
                return null;
            }

            // Content types are compared ignoring case. If several icons match, the first one
            // wins.
            return icons.FirstOrDefault(x => string.Equals(x.ContentType, contentType, StringComparison.InvariantCultureIgnoreCase));
        }

        public void UpdateIconsV12(IEnumerable<ExchangeIcon> icons)
        {
            if (icons != null)
            {
                // ToList copies the sequence, so later changes to the caller's collection do not
                // reach the cache. A null argument stores an empty list, so Icons is never null
                // after an update.
                _serializer.Root.V12.Icons = icons.ToList();
            }
            else
            {
                _serializer.Root.V12.Icons = new List<ExchangeIcon>();
            }

            _serializer.SaveAsync();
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
            public IList<ExchangeIcon> Icons { get; set; }
        }
    }
}
