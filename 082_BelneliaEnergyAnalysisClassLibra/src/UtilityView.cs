using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// The utilities of a project as the pages show them (one UtilityInformationView each), with the process
    /// pinch and the global minimum approach temperature. Setting GlobalMinDeltaTemperature sends it to the
    /// analyser through the callback the integration part gives.
    /// </summary>
    public class UtilityView
    {
        private readonly Func<double, bool> _setMinimumDeltaT;
        private double _globalMinDeltaTemperature;

        internal UtilityView(IEnumerable<UtilityInformation> utilities, Func<double, bool> setMinimumDeltaT, Action<double, int> heatTransferCoefficientChanged,
            double operationHoursPerYear, double globalMinDeltaTemperature = double.NaN)
        {
            _setMinimumDeltaT = setMinimumDeltaT;
            _globalMinDeltaTemperature = globalMinDeltaTemperature;
            UtilityItems = new ObservableCollection<UtilityInformationView>(
                (utilities ?? Enumerable.Empty<UtilityInformation>()).Select(utility => new UtilityInformationView(utility, operationHoursPerYear)));
        }

        public ObservableCollection<UtilityInformationView> UtilityItems { get; private set; }

        /// <summary>Hot (Inlet) and cold (Outlet) side temperature of the process pinch.</summary>
        public Temperature ProcessPinchTemperature { get; set; }

        /// <summary>The process pinch as kept (internal units), to build a new view from.</summary>
        public Temperature PPTempInternalUnits
        {
            get { return ProcessPinchTemperature; }
        }

        public double GlobalMinDeltaTemperature
        {
            get { return _globalMinDeltaTemperature; }
            set
            {
                _globalMinDeltaTemperature = value;
                if (_setMinimumDeltaT != null)
                    _setMinimumDeltaT(value);
            }
        }
    }
}
