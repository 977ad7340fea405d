namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A concrete supertype for the range of interfaces extending at this level.  An IPressure represents a particular amount of energy
    /// for heating or cooling a sample.  There are multiple pressure units of measurement, relating to probably the most popular
    /// variety of IEquipmentAnalysis specializations.
    /// </summary>
    public interface IPressure : IQuantitativeValue
    {
        /// <summary>
        /// Get the value in the supplied unit of measure, taking into consideration the pressure reference type that the value has
        /// </summary>
        /// <param name="uom">the uom</param>
        /// <param name="pressureReference">the pressuere reference</param>
        /// <returns>a double value that represents the value of the pressure for the supplied unit-of-measure and reference type</returns>
        double ValueIn(IUnitOfMeasure uom, PressureReference pressureReference);

        /// <summary>
        /// Gets the Reference type for this mass.
        /// </summary>
        PressureReference Reference { get; }
    }
}
