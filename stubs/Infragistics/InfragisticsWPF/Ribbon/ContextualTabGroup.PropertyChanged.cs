// Stand-in for Infragistics.Windows.Ribbon.ContextualTabGroup's property change notification, which derived groups
// raise for their own plain properties.
using System.ComponentModel;

namespace Infragistics.Windows.Ribbon
{
    public partial class ContextualTabGroup : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
