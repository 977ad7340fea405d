/*
 * Base for grid objects that are both dependency objects and INotifyPropertyChanged sources.
 * InternalUpdateProperty stores a value and then raises PropertyChanged.
 */
using System.Windows;
using System.ComponentModel;

namespace BelneLia.Engineering.GridControls
{
	public class NotifiableObjectBase : DependencyObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void InternalUpdateProperty<T>(string propertyName, ref T propertyField, T value)
        {
            // There is no equality check, so the event fires on every call, even when the value
            // equals the old field.
            propertyField = value;
            OnPropertyChanged(propertyName);
        }

        public void RaiseIndexerPropertyChanged()
        {
            // Bindings that read through an indexer listen for the name "Item[]", so this
            // refreshes all of them at once.
            this.OnPropertyChanged("Item[]");
        }
	}
}
