using System.ComponentModel;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public abstract class BaseSettingsModel : INotifyPropertyChanged
    {
        protected IUnityContainer _container;

        public BaseSettingsModel(IUnityContainer container)
        {
            _container = container;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes a preference value only when it differs, treating null to non-null in either
        /// direction as a change. Returns whether the value differed, even if Specify then declined
        /// it.
        /// </summary>
        /// <summary>The name of the calling property (its setter passes it on to SetPreferencesValue).</summary>
        protected static string GetPropertyName([CallerMemberName] string propertyName = null) => propertyName;

        protected bool SetPreferencesValue<TValue>(IProcessVar<TValue> prop, TValue value, bool notify = false, [CallerMemberName] string propertyName = null)
        {
            var oldValue = prop.Value;
            bool changed = false;
            if ((oldValue == null && value != null) || (oldValue != null && value == null))
            {
                changed = true;
            }
            else if (oldValue != null && value != null && !oldValue.Equals(value))
            {
                changed = true;
            }

            if (changed)
            {
                // The value is recorded as user-specified. A notification is raised only when the
                // caller asks for one and Specify reports success.
                var ok = prop.Specify(value, new UserSpecifier());
                if (notify && ok) NotifyPropertyChanged(propertyName);
            }

            return changed;
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var args = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, args);
            }
        }

    }
}
