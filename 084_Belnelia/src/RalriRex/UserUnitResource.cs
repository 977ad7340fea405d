/*
 * Base class for objects that follow the shared SystemUnit_Label instance: the constructor
 * registers the given property names there and subscribes to its change events, and Dispose
 * removes those names and unsubscribes, so an undisposed instance stays subscribed.
 */
using System;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Controls;
using System.ComponentModel;

namespace RalriRex
{
    abstract class UserUnitResource : INotifyPropertyChanged, IDisposable
    {
        private IList<string> _properties;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Re-raises the singleton's events with this object as sender, passing the original event
        /// arguments through unchanged.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        protected UserUnitResource(params string[] propertyName)
        {
            SystemUnit_Label.Instance.PropertyChanged += this.OnPropertyChanged;
            SystemUnit_Label.Instance.AddProperty(propertyName);

            // Kept so Dispose can remove the same names.
            this._properties = propertyName;
        }

        public void Dispose()
        {
            if (this._properties != null)
                SystemUnit_Label.Instance.RemoveProperty(_properties.ToArray());

            SystemUnit_Label.Instance.PropertyChanged -= this.OnPropertyChanged;
        }
 };
}
