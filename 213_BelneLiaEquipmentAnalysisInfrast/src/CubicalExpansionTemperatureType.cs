namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The type of cubical expansion temperature to use in blocked lines.
    /// </summary>
    public enum CubicalExpansionTemperatureType
    {
        /// <summary>
        /// The temperature of the blocked fluid. 
        /// </summary>
        Operating,

        /// <summary>
        /// The temperature of the relieving fluid.
        /// </summary>
        Relief,

        /// <summary>
        /// A user specified temperature.
        /// </summary>
        Manual,
        EqualToOpSatTemp = Operating,
        UseThePressureReliefTemp = Relief,
        NotSelected = Manual + 1,
        OperatingTemperature,
        RelievingTemperature,
        UserInput
    }
}
