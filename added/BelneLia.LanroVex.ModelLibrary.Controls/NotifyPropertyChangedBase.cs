using System.ComponentModel;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// Base of the model library's bindable items: raises PropertyChanged for the named property.
    /// </summary>
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
