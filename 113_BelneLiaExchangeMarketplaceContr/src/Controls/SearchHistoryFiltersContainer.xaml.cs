/*
 * Shows the filter values of a search history entry as a row of FilterItem controls in gridHost.
 * Setting FiltersSource adds one FilterItem for each non-empty value in the dictionary's lists,
 * with a left margin of 5 on every item after the first, and shows filterImage once any item
 * exists. When gridHost raises AfterArrangedEvent, the control shows moreItem if some items are
 * not visible and caps the width of the last visible item.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for SearchHistoryFiltersContainer.xaml
    /// </summary>
    public partial class SearchHistoryFiltersContainer : UserControl
    {
        /// <summary>
        /// Only the Value of each list entry becomes display text; neither the dictionary keys nor
        /// the entries' own Keys are read.
        /// </summary>
        public Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>> FiltersSource
        {
            get { return (Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>)GetValue(FiltersSourceProperty); }
            set { SetValue(FiltersSourceProperty, value); }
        }

        public static DependencyProperty FiltersSourceProperty =
            DependencyProperty.Register("FiltersSource",
                typeof(Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>),
                typeof(SearchHistoryFiltersContainer),
                new FrameworkPropertyMetadata(null, new PropertyChangedCallback(FiltersSourceChanged)));

        private Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>
            _Filters = new Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>();

        public SearchHistoryFiltersContainer()
        {
            InitializeComponent();
            this.gridHost.AfterArrangedEvent += this.gridHost_AfterArrangedEvent;
        }

        /// <summary>
        /// Items are only added, never cleared, so assigning a new dictionary appends its values
        /// after those already in gridHost.
        /// </summary>
        private static void FiltersSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>> newFilters = e.NewValue
              as Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>;
            FilterItemAdd(sender, newFilters);
        }

        private static void FilterItemAdd(DependencyObject sender, Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>> Filters)
        {
            // A null or empty dictionary adds nothing and leaves filterImage as it is.
            if (Filters != null && Filters.Count > 0)
            {
                SearchHistoryFiltersContainer shfc = sender as SearchHistoryFiltersContainer;
                foreach (var item in Filters)
                {
                    foreach (var item2 in item.Value)
                    {
                        if (!string.IsNullOrEmpty(item2.Value))
                        {
                            FilterItem fi = new FilterItem(item2.Value);
                            // Example in an empty grid: values "A", "", "B" give two items, "A"
                            // with no margin and "B" with margin 5,0,0,0, while the empty value is
                            // skipped.
                            if (shfc.gridHost.Children.Count > 0)
                            {
                                fi.Margin = new Thickness(5, 0, 0, 0);
                            }
                            shfc.gridHost.Children.Add(fi);
                        }
                    }
                }

                // filterImage is only ever made visible here and is never hidden again.
                if (shfc.gridHost.Children.Count > 0)
                {
                    shfc.filterImage.Visibility = Visibility.Visible;
                }
            }
        }

        private void gridHost_AfterArrangedEvent(object sender, EventArgs e)
        {
            this.CheckWhetherPanelIsFull();
        }

        private void CheckWhetherPanelIsFull()
        {
            // Reads gridHost's LastVisiableItem and NoneVisiableItems as they stand when the
            // arrange event fires.
            UIElement item = this.gridHost.LastVisiableItem;
            var notVisiableList = this.gridHost.NoneVisiableItems;
            int notVisiableItemCount = notVisiableList.Count;

            // moreItem is shown only when some item is not visible and a last visible item exists;
            // nothing here hides it again.
            if (notVisiableItemCount > 0 && this.gridHost.LastVisiableItem != null)
            {
                this.moreItem.Visibility = Visibility.Visible;

                var index = this.gridHost.Children.IndexOf(item);
                // The cap is skipped when the last visible item is the first child (index 0). For
                // example, with children A, B, C and C hidden, B at index 1 gets MaxWidth 35.
                if (index >= 1)
                {
                    (item as FilterItem).MaxWidth = 35;
                }
            }
        }
    }
}
