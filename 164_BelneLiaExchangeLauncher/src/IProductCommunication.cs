/*
 * Exposes product identity, UI culture, help path and the current search context, with a
 * ReloadData event for refreshing the UI. RaisePropertyChanged takes a property name, and callers
 * can set IsLoadingDataCompleted.
 */
namespace BelneLia.Exchange.Launcher { 
        public delegate void MarketplaceUIRefreshHander(object sender, UIRefreshEventArg e);
        public interface IProductCommunication
        {
            string ProductName { get; set; }
            string ProductDisplayVersion { get; set; }
            string ProductInternalVersion { get; set; }
            StartContext SearchStartingContext { get; set; }
            event MarketplaceUIRefreshHander ReloadData;
            string UICulture { get; set; }
            string HelpFilePath { get; set; }
            void RaisePropertyChanged(string propertyName);
            /// <summary>
            /// Takes the new context before the old one, the reverse of the order
            /// FrontPageStatusChangedHandler uses.
            /// </summary>
            void NotifySearchContextChanged(StartContext newContext, StartContext oldContext);
            bool IsLoadingDataCompleted { get; set; }
        }
}
