using System;
using System.Collections.Generic;
using System.ComponentModel;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// One energy stream of the simulation case on the configuration grid: the unit it serves and the utility
    /// mapped to it. Choosing another utility writes it back to the simulator (when SendUtilToSim is on).
    /// </summary>
    public class HYSYSEnergyStream : INotifyPropertyChanged
    {
        private readonly Action<string, string> _setUtility;
        private readonly Action _addNewUtility;
        private string _utilityName;
        private bool _isDisplay = true;

        public HYSYSEnergyStream(Action<string, string> setUtility, Action addNewUtility)
        {
            _setUtility = setUtility;
            _addNewUtility = addNewUtility;
            SendUtilToSim = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }

        public string Unit { get; set; }

        public string FlowSheetName { get; set; }

        public IList<string> UtilityTypes { get; set; }

        public IEnumerable<string> UtilitiesOriginalTypes { get; set; }

        public double[] InletTemperatrues { get; set; }

        public double[] OutletTemperatures { get; set; }

        public double[] UtilDeltaT { get; set; }

        public Temperature FeedAndProductTemperature { get; set; }

        public IValueUnit ValueUnitConverter { get; set; }

        public bool SendUtilToSim { get; set; }

        public Action ShowConfigurationChangedOnDashboardAction { get; set; }

        public bool IsDisplay
        {
            get { return _isDisplay; }
            set
            {
                _isDisplay = value;
                OnPropertyChanged("IsDisplay");
            }
        }

        public string UtilityName
        {
            get { return _utilityName; }
            set
            {
                // The utility list's "add new" entry asks for a new utility instead of naming one.
                if (value == UIResources.AddNew)
                {
                    if (_addNewUtility != null) _addNewUtility();
                    return;
                }
                if (_utilityName == value) return;
                _utilityName = value;
                if (SendUtilToSim)
                {
                    if (_setUtility != null) _setUtility(value, Unit);
                    if (ShowConfigurationChangedOnDashboardAction != null) ShowConfigurationChangedOnDashboardAction();
                }
                OnPropertyChanged("UtilityName");
            }
        }

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
