using System;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Data of one heat exchanger on the surface area tab, as read from the energy analyser.
    /// </summary>
    [Serializable]
    public class SurfaceAreanBaseEntity
    {
        /// <summary>
        /// Utility mass flow through the exchanger, in internal units.
        /// </summary>
        public double MassFlow { get; set; }

        /// <summary>
        /// Heater, cooler or process exchanger.
        /// </summary>
        internal AreaItemType ItemType { get; set; }

        public string Name { get; set; }

        public string UtilityName { get; set; }

        public string HotSideName { get; set; }

        public string ColdSideName { get; set; }

        /// <summary>Duty transferred across the pinch.</summary>
        public double CrossPinchDuty { get; set; }

        /// <summary>Overall heat transfer coefficient, in internal units.</summary>
        public double OverallHTC { get; set; }

        /// <summary>Position of the hot and cold stream against the pinch, as the analyser codes it (0 above, 1 below, 2 across).</summary>
        public double HotStreamFilter { get; set; }

        public double ColdStreamFilter { get; set; }

        public int RowIndex { get; set; }

        /// <summary>Index of the exchanger in the analyser's exchanger list.</summary>
        public int hxIndex { get; set; }

        public AreaItem Type { get; set; }

        /// <summary>Existing area.</summary>
        public double Existing { get; set; }

        public double BaseLoad { get; set; }

        public double HeatFlow { get; set; }

        public double LMTD { get; set; }

        /// <summary>Overall U times area.</summary>
        public double UArea { get; set; }

        public UMethodType OverallUCalcMethod { get; set; }

        /// <summary>1 when the analyser finds the exchanger feasible.</summary>
        public double isFeasible { get; set; }

        public Temperature HotTemperature { get; set; }

        public Temperature ColdTemperature { get; set; }

        public double HotStreamDuty { get; set; }

        public double ColdStreamDuty { get; set; }

        public double HotStreamInletTemp { get; set; }

        public double HotStreamOutletTemp { get; set; }

        public double ColdStreamInletTemp { get; set; }

        public double ColdStreamOutletTemp { get; set; }

        public double HotStreamDeltaTemp { get; set; }

        public double ColdStreamDeltaTemp { get; set; }

        public double HotSidePinchTemp { get; set; }

        public double ColdSidePinchTemp { get; set; }

        /// <summary>1 when the exchanger is a cooler above / cooler below / heater above / heater below the pinch, or a condenser/reboiler.</summary>
        public double IsCoolerAbove { get; set; }

        public double IsCoolerBelow { get; set; }

        public double IsHeaterAbove { get; set; }

        public double IsHeaterBelow { get; set; }

        public double IsCondReb { get; set; }

        /// <summary>"Yes" when the exchanger places utility on the wrong side of the pinch.</summary>
        public string IdeaChange { get; set; }

        [field: NonSerialized]
        public IValueUnit ValueUnitConverter { get; set; }

        /// <summary>Sends the overall U to the analyser as the simulator gives it (exchanger name, analyser index).</summary>
        [field: NonSerialized]
        public Action<string, int> SetSimUSpecEvent { get; set; }

        /// <summary>Lets the analyser work the overall U out again (exchanger name, analyser index).</summary>
        [field: NonSerialized]
        public Action<string, int> ResetAEAEvent { get; set; }

        /// <summary>Sends a user's overall U to the analyser (value, exchanger name, analyser index).</summary>
        [field: NonSerialized]
        public Action<double, string, int> SetUserSpecEvent { get; set; }

        [NonSerialized]
        private Action<double, int> _heatTransCoeffValueChanged;

        /// <summary>Gives the action that passes an edited heat transfer coefficient (value, row) to the analyser.</summary>
        public void SetHeatTransCoeffValueChanged(Action<double, int> heatTransCoeffValueChanged)
        {
            _heatTransCoeffValueChanged = heatTransCoeffValueChanged;
        }

        internal void OnHeatTransCoeffValueChanged(double value)
        {
            if (_heatTransCoeffValueChanged != null)
                _heatTransCoeffValueChanged(value, RowIndex);
        }
    }

    /// <summary>
    /// What an exchanger row is (the analyser's type code) and the texts that describe its sides.
    /// </summary>
    [Serializable]
    public class AreaItem
    {
        public AreaItem(double typeCode, string[] descriptions)
        {
            TypeCode = typeCode;
            Descriptions = descriptions;
        }

        public double TypeCode { get; private set; }

        public string[] Descriptions { get; private set; }
    }
}
