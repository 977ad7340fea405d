/*
 * Holds the unit label strings shown for enthalpy, mass flow, temperature, cost, area and similar
 * quantities, reached through the shared Instance built by the static constructor. Setting any
 * label stores the value and then raises PropertyChanged once for every name registered through
 * AddProperty, whichever label actually changed. A listener therefore sees nothing until the names
 * it binds to are registered. Nine labels live in static fields and two in instance fields. A
 * separate static ManualResetEvent is exposed so callers can coordinate around scenario deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading;

namespace Belnelia.EnergyAnalysis.ClassLibrary.Converts
{
    public class SystemUnit_Label : INotifyPropertyChanged
    {
        private static SystemUnit_Label _instance;
        private static String _enthalpyUserUnit = null;
        private static String _massflowUserUnit = null;
        private static String _tempUserUnit = null;
        private static String _deltatempUserUnit = null;
        private static String _overallUAUserUnit = null;
        private static String _overallHTCUserUnit = null;
        private static String _costRateUserUnit = null;
        private static String _costYearlyRateUnit = null;
        private static String _unitPriceUserUnit = null;
        private String _areaUserUnit;
        private String _fiscalUserUnit;

        /// <summary>
        /// Registered names to announce on every change; AddProperty keeps it free of duplicates
        /// and empty names, and the list grows past its starting capacity of 20 as needed.
        /// </summary>
        private List<String> _properties = new List<string>(20);
        /// <summary>
        /// Runs once before the type is first used, so Instance never returns null.
        /// </summary>
        static SystemUnit_Label()
        {
            _instance = new SystemUnit_Label();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Example: after AddProperty("TempUserUnit", "AreaUserUnit"), setting MassflowUserUnit
        /// raises two events, TempUserUnit then AreaUserUnit, in registration order. With an empty
        /// list no event is raised even when handlers are attached.
        /// </summary>
        private void OnPropertyChanged()
        {
            if(PropertyChanged != null)
            {
                foreach(string item in _properties)
                {
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs(item));
                }
            }
        }
        public static SystemUnit_Label Instance
        {
            get
            {
                return SystemUnit_Label._instance;
            }
        }
        /// <summary>
        /// A null array is ignored, and null or empty entries are skipped. A name already present
        /// is not added again, so each change raises it at most once.
        /// </summary>
        public void AddProperty(params string[] propertyNames)
        {
            if(propertyNames == null)
            {
                return;
            }
            foreach (string propertyName in propertyNames)
            {
                if(!String.IsNullOrEmpty(propertyName) && !_properties.Contains(propertyName))
                {
                    _properties.Add(propertyName);
                }
            }
        }
        /// <summary>
        /// Names that were never registered are skipped silently, so removing twice is harmless.
        /// </summary>
        public void RemoveProperty(params string[] propertyNames)
        {
            if (propertyNames == null)
            {
                return;
            }
            foreach (string propertyName in propertyNames)
            {
                if (!String.IsNullOrEmpty(propertyName) && _properties.Contains(propertyName))
                {
                    _properties.Remove(propertyName);
                }
            }
        }
        /// <summary>
        /// Every setter below follows this pattern: it stores the value and notifies all registered
        /// names, even when the new value equals the old one.
        /// </summary>
        public String EnthalpyUserUnit
        {
            get
            {
                return _enthalpyUserUnit;
            }
            set
            {
                // The field is static, so this label is shared with any other SystemUnit_Label
                // object, not just Instance.
                _enthalpyUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String MassflowUserUnit
        {
            get
            {
                return _massflowUserUnit;
            }
            set
            {
                _massflowUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String TempUserUnit
        {
            get
            {
                return _tempUserUnit;
            }
            set
            {
                _tempUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String DeltaTempUserUnit
        {
            get
            {
                return _deltatempUserUnit;
            }
            set
            {
                _deltatempUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String OverallUAUserUnit
        {
            get
            {
                return _overallUAUserUnit;
            }
            set
            {
                _overallUAUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String OverallHTCUserUnit
        {
            get
            {
                return _overallHTCUserUnit;
            }
            set
            {
                _overallHTCUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String CostRateUserUnit
        {
            get
            {
                return _costRateUserUnit;
            }
            set
            {
                _costRateUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String CostYearlyRateUnit
        {
            get
            {
                return _costYearlyRateUnit;
            }
            set
            {
                _costYearlyRateUnit = value;
                OnPropertyChanged();
            }
        }
        public String UnitPriceUserUnit
        {
            get
            {
                return _unitPriceUserUnit;
            }
            set
            {
                _unitPriceUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String AreaUserUnit
        {
            get
            {
                return _areaUserUnit;
            }
            set
            {
                // Unlike the nine static labels, area and fiscal labels are per-object state, held
                // here on Instance.
                _areaUserUnit = value;
                OnPropertyChanged();
            }
        }
        public String FiscalUserUnit
        {
            get
            {
                return _fiscalUserUnit;
            }
            set
            {
                _fiscalUserUnit = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Created unsignaled, so a thread waiting on it blocks until some caller invokes Set. The
        /// property exposes no setter, so the same handle object is used for the life of the
        /// process.
        /// </summary>
        private static ManualResetEvent _scenarioDeleteEventWaitHandle = new ManualResetEvent(false);
        public static ManualResetEvent ScenarioDeleteEventWaitHandle
        {
            get
            {
                return _scenarioDeleteEventWaitHandle;
            }
        }
    }
}
