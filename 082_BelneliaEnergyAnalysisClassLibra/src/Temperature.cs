using System;
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Inlet and outlet temperature of a stream or a unit operation (the hot and cold side of a pinch), kept in
    /// internal units; Inlet and Outlet give them as text in the user's temperature unit.
    /// </summary>
    [Serializable]
    public struct Temperature
    {
        private readonly double _inlet;
        private readonly double _outlet;

        public Temperature(double inlet, double outlet)
        {
            _inlet = inlet;
            _outlet = outlet;
        }

        public string Inlet
        {
            get { return ToDisplay(_inlet); }
        }

        public string Outlet
        {
            get { return ToDisplay(_outlet); }
        }

        private static string ToDisplay(double value)
        {
            var converted = System.Convert.ToDouble(UnitValueFactory.DefaultValueUnit.Convert(value, PropertyEnum.Temperature), CultureInfo.InvariantCulture);
            return converted.ToString("G4", CultureInfo.CurrentCulture);
        }
    }
}
