/*
 * A bindable entry in a filter list. It holds a nullable check state that raises change
 * notification when set, the content to display, and the value to report when the entry is
 * selected.
 */
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    public class FilterItem : ViewModelBase
    {
        private bool? _isChecked;

        public FilterItem(IUnityContainer container) : base(container) { }

        public bool? IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                this.OnPropertyChanged(this, "IsChecked");
            }
        }

        public object ItemContent
        {
            get;
            set;
        }

        public object ItemCallback
        {
            get;
            set;
        }
    }
}
