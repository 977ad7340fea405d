using System;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// One exchanger a retrofit design adds or relocates, with its cost and the energy it saves.
    /// Payback is in years; energy values are in internal units.
    /// </summary>
    [Serializable]
    public class HeatExchanger
    {
        public string Name { get; set; }

        public double Area { get; set; }

        public double NumberOfShell { get; set; }

        public double TotalCapitalCost { get; set; }

        public double Payback { get; set; }

        public IValueUnit ValueConverter { get; set; }

        public double EnergySavingPerTime { get; set; }

        public double EnergySaving { get; set; }

        public double EnergySavingPercentForSI { get; set; }

        public string HotSideName { get; set; }

        public string ColdSideName { get; set; }
    }
}
