/*
 * Raises PropertyChanged from a lambda that names a property. The lambda is split into a sender
 * object and a property name, and the event fires with that sender, which need not be this
 * instance. If the split throws, nothing is raised.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BelneLia.PME.ExcelAddin.Common.ViewModel
{
    public class PropertyChangedNotifier : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(Expression<Func<object>> propertyExpression)
        {
            object senderObject = null;
            string strPropertyName = string.Empty;
            try
            {
                ExcelAddin.ViewModel.PropertyChangedExtensions.GetObjectAndPropertyName(propertyExpression, out senderObject, out strPropertyName);
            }
            catch
            {
                // A lambda that cannot be resolved drops the notification silently instead of
                // raising one with an empty name.
                return;
            }
            PropertyChangedEventArgs e = new PropertyChangedEventArgs(strPropertyName);
            this.OnPropertyChanged(senderObject, e);
        }

        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With no subscribers there is nothing to notify.
            if (PropertyChanged == null)
                return;
            PropertyChanged(sender, e);
        }
    }
}
