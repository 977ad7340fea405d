namespace BelneLia.EDR.Infrastructure.StringConstants
{
    /// <summary>
    /// Names of engine variables (the keys of IATVApp.Scalars and Arrays) that the views use.
    /// </summary>
    public static class Variables
    {
        public const string Calc_FlowDistribution = "Calc_FlowDistribution";
        public const string Calc_LayerFlowStream = "Calc_LayerFlowStream";
        public const string Calc_RelativeLayerFlow = "Calc_RelativeLayerFlow";
        public const string Calc_RelativeLayerFlowS = "Calc_RelativeLayerFlowS";
        public const string Fin_CodeNo = "Fin_CodeNo";
        public const string Fin_ColburnJ = "Fin_ColburnJ";
        public const string Fin_FrictionFactor = "Fin_FrictionFactor";
        public const string Fin_HardwayReFCJ = "Fin_HardwayReFCJ";
        public const string Fin_LayerInternals = "Fin_LayerInternals";
        public const string Fin_PrCorrection = "Fin_PrCorrection";
        public const string Fin_ReynoldsNo = "Fin_ReynoldsNo";
        public const string Fin_Type = "Fin_Type";
        public const string Fin_Used = "Fin_Used";
        public const string Generic_PerformanceData = "Generic_PerformanceData";
        public const string StrSpec_FlowBalance = "StrSpec_FlowBalance";
        public const string StrSpec_FlowExcessLayer1 = "StrSpec_FlowExcessLayer1";
        public const string StrSpec_FlowExcessLayerN = "StrSpec_FlowExcessLayerN";
        public const string StrSpec_FlowSpec = "StrSpec_FlowSpec";
        public const string StrSpec_LayerFlowTotal = "StrSpec_LayerFlowTotal";
    }
}
