using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// Base of a view model made of several control view models (edit boxes, grids...) that it
    /// exposes as public properties; EDRControlList gives them in declaration order.
    /// </summary>
    public abstract class EDRCompositeControlViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public FormTabViewModelBase TabViewModel { get; set; }

        /// <summary>
        /// The control view models the composite exposes as properties.
        /// </summary>
        public List<EDRControlViewModel> EDRControlList
        {
            get
            {
                List<EDRControlViewModel> controls = new List<EDRControlViewModel>();
                foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (typeof(EDRControlViewModel).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                    {
                        EDRControlViewModel control = property.GetValue(this, null) as EDRControlViewModel;
                        if (control != null)
                        {
                            controls.Add(control);
                        }
                    }
                }

                return controls;
            }
        }

        public virtual bool GetVisible()
        {
            return true;
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
