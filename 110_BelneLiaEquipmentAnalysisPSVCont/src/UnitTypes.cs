namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    /// <summary>
    /// The unit type names that UnitConversion looks up (its unittype argument).
    /// </summary>
    public static class UnitTypes
    {
        public const string GaugePressure = "GaugePressure";
        public const string MassFlow = "MassFlow";
        public const string SmallArea = "SmallArea";
        public const string SmallLength = "SmallLength";
        public const string SmallLength2 = "SmallLength2";
    }
}
