namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    /// Column names under which the legacy database stores a vessel's fire data (Equipment record).
    /// </summary>
    internal static class ProtoXmlTagNames
    {
        public const string FIREAdditionAreaFrac = "FIREAdditionAreaFrac";
        public const string FIREArea_IsCalculated = "FIREArea_IsCalculated";
        public const string FIRECalcHeatInput = "FIRECalcHeatInput";
        public const string FIRECalcRelFlow = "FIRECalcRelFlow";
        public const string FIRECoeff_F = "FIRECoeff_F";
        public const string FIREDiameter = "FIREDiameter";
        public const string FIREElevation = "FIREElevation";
        public const string FIREExposedArea = "FIREExposedArea";
        public const string FIREExposedVolume = "FIREExposedVolume";
        public const string FIREHeadType = "FIREHeadType";
        public const string FIREHeight = "FIREHeight";
        public const string FIREInsThermCond = "FIREInsThermCond";
        public const string FIREInsThk = "FIREInsThk";
        public const string FIRELiquidLevel = "FIRELiquidLevel";
        public const string FIREMaxFlameHeight = "FIREMaxFlameHeight";
        public const string FIREVesselActive = "FIREVesselActive";
        public const string FIREVesselType = "FIREVesselType";
    }
}
