/*
 * Base for view models that raise PropertyChanged through RaisePropertyChanged, passing the given
 * property name.
 */
namespace BelneLia.Visualisation.Controls.Support
{
    using System.ComponentModel;

    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string property)
        {
            // Copying to a local means a handler that unsubscribes between the null check and the
            // call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
