/*
 * A WPF user control base that raises PropertyChanged, letting subclasses name the changed
 * property with a lambda expression instead of a string.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Controls;

using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class ctlPropertyChangedNotifier : 
        UserControl, INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(
            Expression<System.Func<object>> propertyExpression)
        {
            object sender = null;
            string propertyName = string.Empty;
            try
            {
                // The sender passed to handlers is the object taken from the expression, not
                // necessarily this control.
                propertyExpression.GetObjectAndPropertyName(out sender, out propertyName);
            }
            catch
            {
                // If the expression cannot be read, no event is raised at all.
                return;
            }

            var e = new PropertyChangedEventArgs(propertyName);

            OnPropertyChanged(sender, e);
        }

        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Invoking a null delegate would throw, so with no subscribers this returns early.
            if (PropertyChanged == null)
            {
                return;
            }
            PropertyChanged(sender, e);
        }

    }
}
