/*
 * Turns a context package from the service into a read-only view: the context's descriptive fields
 * plus its items. The items are split into an online-help item, a primary item and the remaining
 * secondary items. Construction fills these lists synchronously and then starts icon loading
 * without awaiting it, so icons may still be arriving after the constructor returns.
 */
using BelneLia.InContextGuidance.CfsNet.Internals;
using BelneLia.InContextGuidance.CfsNet.ServiceData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.CfsNet
{
    public class IndexedContent
    {
        public string ProductName { get; }

        public string ProductVersion { get; }

        public string ProductLanguage { get; }

        public string CfsAddress { get; }

        public string Id { get; }

        public string Title { get; }
        
        public string Description { get; }
        
        public string SearchString { get; }

        public string FeedbackPrefix { get; }

        public IndexedContentItem OnlineHelpItem { get; private set; }

        public IndexedContentItem PrimaryContextItem { get; private set; }

        private readonly List<IndexedContentItem> _allItems = new List<IndexedContentItem>();

        private readonly List<IndexedContentItem> _contextItems = new List<IndexedContentItem> ();

        private readonly List<IndexedContentItem> _secondaryContextItems = new List<IndexedContentItem>();

        public IEnumerable<IndexedContentItem> Items => _allItems;

        public IEnumerable<IndexedContentItem> ContextItems => _contextItems;

        public IEnumerable<IndexedContentItem> SecondaryContextItems => _secondaryContextItems;

        internal IndexedContent(string productName, string productVersion, string productLanguage, string cfsAddress, CfsContextPackage package) 
        {
            ProductName = productName;
            ProductVersion = productVersion;
            ProductLanguage = productLanguage;
            CfsAddress = cfsAddress;

            // A null package or a null context leaves the content fields null and every item list
            // empty.
            if (package != null)
            {
                FeedbackPrefix = package.FeedbackPrefix;

                if (package.Context != null)
                {
                    Id = package.Context.Id;
                    Title = package.Context.Title;
                    Description = package.Context.Description;
                    SearchString = package.Context.SearchString;
                    {
                        var tmpItems = package.Context.Items;
                        if (tmpItems != null)
                        {
                            AllocateItems(tmpItems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The online-help item is the first item not flagged IsPrimary. The primary item is the
        /// first flagged one, or else the first item that is not the online-help item. For items A
        /// and B unflagged and C flagged: online help is A, primary is C, context items are B and
        /// C, and secondary is B. With a single unflagged item, that item becomes online help and
        /// primary stays null.
        /// </summary>
        void AllocateItems(IEnumerable<CfsContextDataItem> cfsItems)
        {
            _allItems.AddRange(cfsItems.Select(x => new IndexedContentItem(x, this)));

            OnlineHelpItem = _allItems.FirstOrDefault(x => !x.IsPrimary);
            PrimaryContextItem = _allItems.FirstOrDefault(x => x.IsPrimary) ?? _allItems.FirstOrDefault(x => x != OnlineHelpItem);


            foreach (var tmpItem in _allItems)
            {
                if(tmpItem != OnlineHelpItem)
                {
                    _contextItems.Add(tmpItem);

                    if(tmpItem != PrimaryContextItem)
                    {
                        _secondaryContextItems.Add(tmpItem);
                    }
                }
            }

            // This call is not awaited: LoadItemsIconsAsync is async void, so its loading
            // continues after AllocateItems and the constructor have returned.
            LoadItemsIconsAsync();
        }

        /// <summary>
        /// Starts one load per distinct content type at once and defers every item whose type was
        /// already started. The deferred items load one at a time, only after all the first loads
        /// have finished.
        /// </summary>
        async void LoadItemsIconsAsync()
        {
            var tmpContentTypesLoaded = new List<string>();
            var notLoadedItems = new List<IndexedContentItem>();
            var tmpTasks = new List<Task>();
            foreach (var tmpItem in _allItems)
            {
                // Items with a null content type are grouped the same way, because the list lookup
                // accepts null.
                if (!tmpContentTypesLoaded.Contains(tmpItem.ContentType))
                {
                    var tmpTask = tmpItem.LoadIconsAsync();
                    tmpTasks.Add(tmpTask);
                    tmpContentTypesLoaded.Add(tmpItem.ContentType);
                }
                else
                {
                    notLoadedItems.Add(tmpItem);
                }
            }
            //Here I use Task Parallel Library to Load icons as the co-work tasks.

            try
            {
                await Task.WhenAll(tmpTasks);
            }
            catch (Exception)
            {
                // A failed icon fetch leaves that item without icons; the rest still load below.
            }

            //After all tasks were completed, load the rest of items which have the same content type as another ones.
            foreach (var tmpNotLoadedItem in notLoadedItems)
            {
                try
                {
                    await tmpNotLoadedItem.LoadIconsAsync();
                }
                catch (Exception)
                {
                    // Leave this item without icons and continue with the next one.
                }
            }
        }
    }
}
