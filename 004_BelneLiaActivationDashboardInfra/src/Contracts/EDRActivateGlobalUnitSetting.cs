namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Case-wide settings that gauge, vacuum and operating-year units need for conversion.
    /// </summary>
    public class EDRActivateGlobalUnitSetting
    {
        /// <summary>
        /// Ambient pressure in the calculation unit of pressure; added to gauge and vacuum values.
        /// </summary>
        public double AmbientPressure { get; set; }
        /// <summary>
        /// Length of an operating year in seconds.
        /// </summary>
        public double OperationalYear { get; set; }
    }
}
