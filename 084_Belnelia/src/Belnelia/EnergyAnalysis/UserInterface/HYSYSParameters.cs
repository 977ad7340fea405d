using System;
using System.Collections.Generic;
using Belnelia.HYSYS;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// What the simulator wrapper read from the open case for the energy analysis: plant economics, flowsheets,
    /// utilities and energy streams. Changing the carbon fee or the topology flag is sent back to the case
    /// through OnDataChanged (value, property name).
    /// </summary>
    public class HYSYSParameters
    {
        private double _carbonFee;
        private bool _topologyChanged;

        public string SimulatorName { get; set; }

        public string HYSYSFile { get; set; }

        public SimulationCase SimCase { get; set; }

        public double OperatingLifeOfPlant { get; set; }

        public double OperationHoursPerYear { get; set; }

        public IList<string> FlowsheetsName { get; set; }

        public IList<string> UtilityNames { get; set; }

        public IList<double> UtilityDeltaMinTemprature { get; set; }

        public IList<double> UtilityFactors { get; set; }

        public IEnumerable<HYSYSEnergyStream> EnergyStreams { get; set; }

        public Action<object, string> OnDataChanged { get; set; }

        public double CarbonFee
        {
            get { return _carbonFee; }
            set
            {
                _carbonFee = value;
                if (OnDataChanged != null) OnDataChanged(value, "CarbonFee");
            }
        }

        public bool topologyChanged
        {
            get { return _topologyChanged; }
            set
            {
                _topologyChanged = value;
                if (OnDataChanged != null) OnDataChanged(value, "topologyChanged");
            }
        }
    }
}
