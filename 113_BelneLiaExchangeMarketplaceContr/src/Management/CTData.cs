using System.ComponentModel;

namespace BelneLia.Exchange.MarketplaceControlWpf.Management
{
    /// <summary>A category or content type check box of the filter lists; CurrentType holds its enum value.</summary>
    public class CTData : INotifyPropertyChanged
    {
        private bool _IsSelected;

        public string Name { get; set; }
        public object CurrentType { get; set; }

        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>One entry of the sort box: the index field and order it sorts by.</summary>
    public class SortDropdownItem
    {
        public string SearchEngineFieldName { get; set; }
        public string ItemDisplayName { get; set; }
        /// <summary>"asc" or "desc".</summary>
        public string SearchEngineOrder { get; set; }

        public override string ToString() { return ItemDisplayName; }
    }
}
