namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    /// <summary>
    /// The simulator property kinds whose names UnitConversion takes as its unit type.
    /// </summary>
    public static class CxsPropertyID
    {
        public const string GaugePressure = UnitTypes.GaugePressure;
        public const string MassFlow = UnitTypes.MassFlow;
    }
}
