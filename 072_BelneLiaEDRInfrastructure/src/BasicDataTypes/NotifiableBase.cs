using System;
using System.ComponentModel;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Base for models that raise PropertyChanged through Notify.
    /// </summary>
    public class NotifiableBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        /// <summary>
        /// To Notify that specific property has been changed in derived class
        /// use Notify() method to notify.
        /// </summary>
        /// <param name="propName">property that has been changed</param>
        protected void Notify(string propName)
        {
            // Checks the name against public properties of the runtime type. A misspelled or
            // non-public name throws ArgumentException, even when there are no subscribers.
            if (this.GetType().GetProperty(propName) == null)
            {
                throw new ArgumentException(
                    string.Format("Property not found: {0}", propName)
                    );
            }
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
    }
}
