/*
 * Holds one list column's header text and the property name it binds to, both fixed at
 * construction, plus sort direction and sort key strings. The two sort properties raise change
 * notifications so a bound view can show the current sort state.
 */
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public class ColumnHeaderViewModel : ViewModelBase
    {
        public string HeaderText { get; private set; }
        public string PropertyName { get; private set; }

        /// <summary>
        /// Any string is accepted; no set of allowed values is checked here.
        /// </summary>
        private string _sortDirection;
        public string SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                RaisePropertyChanged("SortDirection");
            }
        }

        private string _sortBy;
        public string SortBy
        {
            get { return _sortBy; }
            set
            {
                _sortBy = value;
                RaisePropertyChanged("SortBy");
            }
        }

        public ColumnHeaderViewModel(string headerText, string propertyName)
        {
            HeaderText = headerText;
            PropertyName = propertyName;

        }

        /// <summary>
        /// Leaves HeaderText and PropertyName null; their setters are private, so only this class
        /// can fill them later.
        /// </summary>
        public ColumnHeaderViewModel()
        {

        }
    }
}
