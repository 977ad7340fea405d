namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// The physical type code stored with a quantity field (AcsSeProcessQuantity.PhysicalType), beside the codes
    /// that the process quantity classes give as numbers (20 absolute pressure, 93 gauge pressure...).
    /// </summary>
    public enum ActualVariable
    {
        Fraction = 2,
        MassFlow = 3,
        Area = 4,
        Time = 6,
        Volume = 8,
        Force = 9,
        DynamicViscosity = 10,
        MolarMass = 11,
        VolumeFlow = 12,
        Temperature = 22,
        TemperatureDifference = 24,
        PressureDifference = 94
    }
}
