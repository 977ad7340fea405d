using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, PropertyObserver> _propertyObserverContainer
            = new Dictionary<string, PropertyObserver>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Checks, if the property's value has changed and sets (and notifies) it in that case.
        /// Use this method in property setter methods to automate overall behavior.
        /// </summary>
        /// <typeparam name="T">type of the property</typeparam>
        /// <param name="storage">property's backing store (reference to backing field/variable)</param>
        /// <param name="value">new value that shall be set, if it differs from the current one</param>
        /// <returns>
        /// <c>true</c>, if the property has been set and had been modified, 
        /// <c>false</c>, if the value parameter and the current value are equal
        /// </returns>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] String propertyName = null)
        {
            // Equal values return false and raise no PropertyChanged.
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;

            storage = value;
            this.OnPropertyChanged(propertyName);

            return true;
        }

        /// <summary>
        /// One observer per property name is cached and reused; each raises PropertyChanged for
        /// that name.
        /// </summary>
        protected PropertyObserver Make(string propertyName)
        {
            if (!_propertyObserverContainer.ContainsKey(propertyName))
            {
                _propertyObserverContainer[propertyName] = new PropertyObserver(() => OnPropertyChanged(propertyName));
            }

            return _propertyObserverContainer[propertyName];
        }
        
    }
}
