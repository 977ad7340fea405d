namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Names shared by the fired heater result screens.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Result columns of the flue gas screens: each name is the name of the engine's result, and
        /// "Uom" before it names the unit of that result.
        /// </summary>
        public enum ResultDataCols
        {
            FlueGas_DewPt,
            FlueGas_DewPt_Acid,
            FlueGas_Flowrate,
            FlueGas_FractionArgonMass,
            FlueGas_FractionArgonMole,
            FlueGas_FractionAshMass,
            FlueGas_FractionCarbonDioxideMass,
            FlueGas_FractionCarbonDioxideMole,
            FlueGas_FractionNitrogenMass,
            FlueGas_FractionNitrogenMole,
            FlueGas_FractionOxygenMass,
            FlueGas_FractionOxygenMole,
            FlueGas_FractionSulfurDioxideMass,
            FlueGas_FractionSulfurDioxideMole,
            FlueGas_FractionWaterVaporMass,
            FlueGas_FractionWaterVaporMole,
            FlueGas_PpmSO2,
            UomFlueGas_DewPt,
            UomFlueGas_DewPt_Acid,
            UomFlueGas_Flowrate,
            UomFlueGas_FractionArgonMass,
            UomFlueGas_FractionArgonMole,
            UomFlueGas_FractionAshMass,
            UomFlueGas_FractionCarbonDioxideMass,
            UomFlueGas_FractionCarbonDioxideMole,
            UomFlueGas_FractionNitrogenMass,
            UomFlueGas_FractionNitrogenMole,
            UomFlueGas_FractionOxygenMass,
            UomFlueGas_FractionOxygenMole,
            UomFlueGas_FractionSulfurDioxideMass,
            UomFlueGas_FractionSulfurDioxideMole,
            UomFlueGas_FractionWaterVaporMass,
            UomFlueGas_FractionWaterVaporMole,
            UomFlueGas_PpmSO2,
        }
    }
}
