namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// quantity types that a variable can have for unit conversion
    /// </summary>
    public enum EDRActivateQuantityType
    {
        /// <summary>
        /// None is the default, so a variable built without a quantity type carries none for unit
        /// conversion.
        /// </summary>
        None = 0,
        Temperature,
        Pressure,
        MoleFlow,
        MassFlow,
        VolumFlow,
        MoleEnthalpy,
        DeltaTemperature,
        DeltaPressure,
        Time,
        MassEnthalpy,
        Area,
        HeatLoad
    }

    /// <summary>
    /// variable with value and unit and a type that can be used for unit conversion
    /// </summary>
    public class EDRActivateVariable
    {
        #region constructors
        /// <summary>
        /// Leaves QuantityType as None, so set it before relying on unit conversion.
        /// </summary>
        public EDRActivateVariable() { }
        /// <summary>
        /// Sets only the quantity type; Unit stays null and Value stays 0 until assigned.
        /// </summary>
        public EDRActivateVariable(EDRActivateQuantityType qt) { this.QuantityType = qt; }
        #endregion //constructors

        #region properties
        /// <summary>
        /// the type of this variable
        /// </summary>
        public EDRActivateQuantityType QuantityType { get; set; }
        /// <summary>
        /// the unit of this variabel
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// the number value of this variable
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// the string representation of this variable formatted for reporting
        /// </summary>
        public string FormatedStringValue { get; set; }
        #endregion //properties
    }
}
