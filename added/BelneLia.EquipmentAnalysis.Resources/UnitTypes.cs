namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// The unit types of the suite, each with its innate SI unit.
    /// </summary>
    public static class UnitTypes
    {
        public static readonly UnitType Scalar = new UnitType("Scalar", new DimensionsDefinition(), "");
        public static readonly UnitType Length = new UnitType("Length", new DimensionsDefinition(length: 1), "m");
        public static readonly UnitType Area = new UnitType("Area", new DimensionsDefinition(length: 2), "m2");
        public static readonly UnitType Angle = new UnitType("Angle", new DimensionsDefinition(), "rad");
        public static readonly UnitType Temperature = new UnitType("Temperature", new DimensionsDefinition(temperature: 1), "K");
        public static readonly UnitType Pressure = new UnitType("Pressure", new DimensionsDefinition(mass: 1, length: -1, time: -2), "Pa");
        public static readonly UnitType MassFlow = new UnitType("MassFlow", new DimensionsDefinition(mass: 1, time: -1), "kg/s");
        public static readonly UnitType VolumeFlow = new UnitType("VolumeFlow", new DimensionsDefinition(length: 3, time: -1), "m3/s");
        public static readonly UnitType StandardVolumeFlow = new UnitType("StandardVolumeFlow", new DimensionsDefinition(amount: 1, time: -1), "Sm3/s");
        public static readonly UnitType SpecificEnergy = new UnitType("SpecificEnergy", new DimensionsDefinition(length: 2, time: -2), "J/kg");
        public static readonly UnitType Power = new UnitType("Power", new DimensionsDefinition(mass: 1, length: 2, time: -3), "W");
        public static readonly UnitType MolarMass = new UnitType("MolarMass", new DimensionsDefinition(mass: 1, amount: -1), "kg/mol");
    }
}
