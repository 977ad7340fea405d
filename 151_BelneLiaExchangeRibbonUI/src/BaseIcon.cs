/*
 * Tracks a count of new items and the UTC time they were last viewed, and raises PropertyChanged
 * so bound views can follow both values. Reset clears the count, stamps the current time and calls
 * Save, all under one lock. Read and Save are empty here so that subclasses can supply their own
 * storage.
 */
using System;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Timers;
using System.Reflection;

namespace BelneLia.Exchange.RibbonUI
{
    public class BaseIcon : INotifyPropertyChanged
    {
        /// <summary>
        /// Reset holds this lock while it changes both properties and saves, so the three steps
        /// stay together. Other code can also lock on it because it is public.
        /// </summary>
        public object _UpdateLocalSync = new object();

        /// <summary>
        /// This is the display ceiling for new items. IsMaxArtical tests against it inclusively.
        /// </summary>
        public const int MAX_NEW_ARTICAL_COUNT = 99;

        private int _BaseArticalCount = 0;

        public int BaseArticalCount
        {
            get { return _BaseArticalCount; }
            set
            {
                _BaseArticalCount = value;
                RaisePropertyChanged("BaseArticalCount");
            }
        }

        private DateTime _LastBaseViewUTC = DateTime.MinValue;
        public DateTime LastBaseViewUTC
        {
            get { return _LastBaseViewUTC; }
            set
            {
                _LastBaseViewUTC = value;
                RaisePropertyChanged("LastBaseViewUTC");
            }
        }
        
        /// <summary>
        /// Returns true when the count is at or above 99. For example, 99 or 150 gives true and 98
        /// gives false.
        /// </summary>
        public bool IsMaxArtical(int newArticalCount)
        {
            return newArticalCount >= MAX_NEW_ARTICAL_COUNT;
        }

        /// <summary>
        /// The comparison is strict, so a time equal to LastBaseViewUTC gives false.
        /// </summary>
        public bool IsLastViewChanged(DateTime lastViewUTC)
        {
            bool isLastViewChanged = (LastBaseViewUTC > lastViewUTC);

            return isLastViewChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // Reflection requires the name to match a public property of the runtime type. A
            // property renamed without its string makes the setter throw before any handler runs.
            PropertyInfo prop = GetType().GetProperty(propertyName);
            if (prop == null)
            {
                throw new ArgumentException("Property not found", propertyName);
            }
            // The handler is copied to a local first, so an unsubscribe after the null check
            // cannot leave a null delegate to call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        public virtual void Save()
        {
            
        }

        public virtual void Read()
        {
            
        }

        /// <summary>
        /// The count is zeroed before the time is stamped, and Save runs last so both new values
        /// are persisted.
        /// </summary>
        public void Reset()
        {
            lock (_UpdateLocalSync)
            {
                BaseArticalCount = 0;
                LastBaseViewUTC = DateTime.UtcNow;

                Save();
            }
        }
    }
}
