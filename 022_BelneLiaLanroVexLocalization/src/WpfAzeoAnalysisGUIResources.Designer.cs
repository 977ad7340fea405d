namespace BelneLia.LanroVex.Localization {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings of the azeotrope analysis screens.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WpfAzeoAnalysisGUIResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal WpfAzeoAnalysisGUIResources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.WpfAzeoAnalysisGUIResources", typeof(WpfAzeoAnalysisGUIResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        public static string AzeoropeSearchReportTitle { get { return ResourceManager.GetString("AzeoropeSearchReportTitle", resourceCulture); } }
        public static string AzeotropeAnalysis { get { return ResourceManager.GetString("AzeotropeAnalysis", resourceCulture); } }
        public static string Azeotropes { get { return ResourceManager.GetString("Azeotropes", resourceCulture); } }
        public static string CalculateAzeotropesFailed { get { return ResourceManager.GetString("CalculateAzeotropesFailed", resourceCulture); } }
        public static string CalculateLLEEvelopeFailed { get { return ResourceManager.GetString("CalculateLLEEvelopeFailed", resourceCulture); } }
        public static string CalculateLLETieLinesFailed { get { return ResourceManager.GetString("CalculateLLETieLinesFailed", resourceCulture); } }
        public static string CalculateVLLEEvenlopeFailed { get { return ResourceManager.GetString("CalculateVLLEEvenlopeFailed", resourceCulture); } }
        public static string CalculateVLLETeLinesFailed { get { return ResourceManager.GetString("CalculateVLLETeLinesFailed", resourceCulture); } }
        public static string CalculatingAzeotropes { get { return ResourceManager.GetString("CalculatingAzeotropes", resourceCulture); } }
        public static string CalculatingCurve { get { return ResourceManager.GetString("CalculatingCurve", resourceCulture); } }
        public static string CalculatingEnvelope { get { return ResourceManager.GetString("CalculatingEnvelope", resourceCulture); } }
        public static string CalculatingTieLine { get { return ResourceManager.GetString("CalculatingTieLine", resourceCulture); } }
        public static string ChangeToMassBasis { get { return ResourceManager.GetString("ChangeToMassBasis", resourceCulture); } }
        public static string ChangeToMolarBasis { get { return ResourceManager.GetString("ChangeToMolarBasis", resourceCulture); } }
        public static string Classification { get { return ResourceManager.GetString("Classification", resourceCulture); } }
        public static string CompID { get { return ResourceManager.GetString("CompID", resourceCulture); } }
        public static string CompName { get { return ResourceManager.GetString("CompName", resourceCulture); } }
        public static string CompNumber { get { return ResourceManager.GetString("CompNumber", resourceCulture); } }
        public static string CompanyInfo { get { return ResourceManager.GetString("CompanyInfo", resourceCulture); } }
        public static string Component { get { return ResourceManager.GetString("Component", resourceCulture); } }
        public static string ComponentsNumber { get { return ResourceManager.GetString("ComponentsNumber", resourceCulture); } }
        public static string ConfigResultGrid { get { return ResourceManager.GetString("ConfigResultGrid", resourceCulture); } }
        public static string ConvertBasisError { get { return ResourceManager.GetString("ConvertBasisError", resourceCulture); } }
        public static string EnterAValue { get { return ResourceManager.GetString("EnterAValue", resourceCulture); } }
        public static string EnterValidValue { get { return ResourceManager.GetString("EnterValidValue", resourceCulture); } }
        public static string FlowsheetIncomplete { get { return ResourceManager.GetString("FlowsheetIncomplete", resourceCulture); } }
        public static string FormattingReport { get { return ResourceManager.GetString("FormattingReport", resourceCulture); } }
        public static string GenerateAppdfFailed { get { return ResourceManager.GetString("GenerateAppdfFailed", resourceCulture); } }
        public static string GeneratingResults { get { return ResourceManager.GetString("GeneratingResults", resourceCulture); } }
        public static string GeneratingSplitData { get { return ResourceManager.GetString("GeneratingSplitData", resourceCulture); } }
        public static string GetAzeotropeSearchFailed { get { return ResourceManager.GetString("GetAzeotropeSearchFailed", resourceCulture); } }
        public static string GetAzeotropesFailed { get { return ResourceManager.GetString("GetAzeotropesFailed", resourceCulture); } }
        public static string GetComponentListFailed { get { return ResourceManager.GetString("GetComponentListFailed", resourceCulture); } }
        public static string GetDisitillationCurveFailed { get { return ResourceManager.GetString("GetDisitillationCurveFailed", resourceCulture); } }
        public static string GetDistillationBoundardyFailed { get { return ResourceManager.GetString("GetDistillationBoundardyFailed", resourceCulture); } }
        public static string GetDistillationMapFailed { get { return ResourceManager.GetString("GetDistillationMapFailed", resourceCulture); } }
        public static string GetIsovolatilityCurveFailed { get { return ResourceManager.GetString("GetIsovolatilityCurveFailed", resourceCulture); } }
        public static string GetNewLineFailed { get { return ResourceManager.GetString("GetNewLineFailed", resourceCulture); } }
        public static string GetPropPackageFailed { get { return ResourceManager.GetString("GetPropPackageFailed", resourceCulture); } }
        public static string GetPurePropertiesFailed { get { return ResourceManager.GetString("GetPurePropertiesFailed", resourceCulture); } }
        public static string GetResidueCurveFailed { get { return ResourceManager.GetString("GetResidueCurveFailed", resourceCulture); } }
        public static string Header_Temperature { get { return ResourceManager.GetString("Header_Temperature", resourceCulture); } }
        public static string Heterogeneous { get { return ResourceManager.GetString("Heterogeneous", resourceCulture); } }
        public static string Homogeneous { get { return ResourceManager.GetString("Homogeneous", resourceCulture); } }
        public static string Idle { get { return ResourceManager.GetString("Idle", resourceCulture); } }
        public static string InitializeAppdfFailed { get { return ResourceManager.GetString("InitializeAppdfFailed", resourceCulture); } }
        public static string InitializingPropertyCalculation { get { return ResourceManager.GetString("InitializingPropertyCalculation", resourceCulture); } }
        public static string Input { get { return ResourceManager.GetString("Input", resourceCulture); } }
        public static string InvalidPressureValue { get { return ResourceManager.GetString("InvalidPressureValue", resourceCulture); } }
        public static string InvalidTemperatureValue { get { return ResourceManager.GetString("InvalidTemperatureValue", resourceCulture); } }
        public static string InvalidValue { get { return ResourceManager.GetString("InvalidValue", resourceCulture); } }
        public static string LLETempInvalid { get { return ResourceManager.GetString("LLETempInvalid", resourceCulture); } }
        public static string LoadingData { get { return ResourceManager.GetString("LoadingData", resourceCulture); } }
        public static string MassBasis { get { return ResourceManager.GetString("MassBasis", resourceCulture); } }
        public static string MassFraction { get { return ResourceManager.GetString("MassFraction", resourceCulture); } }
        public static string MixtureInvestigated { get { return ResourceManager.GetString("MixtureInvestigated", resourceCulture); } }
        public static string MixtureMiscible { get { return ResourceManager.GetString("MixtureMiscible", resourceCulture); } }
        public static string Mixture_Miscible_Title { get { return ResourceManager.GetString("Mixture_Miscible_Title", resourceCulture); } }
        public static string MoleBasis { get { return ResourceManager.GetString("MoleBasis", resourceCulture); } }
        public static string MoleFraction { get { return ResourceManager.GetString("MoleFraction", resourceCulture); } }
        public static string NoAzeotrope { get { return ResourceManager.GetString("NoAzeotrope", resourceCulture); } }
        public static string NoAzeotropeFound { get { return ResourceManager.GetString("NoAzeotropeFound", resourceCulture); } }
        public static string NotAvailable { get { return ResourceManager.GetString("NotAvailable", resourceCulture); } }
        public static string OneAzeotropeFound { get { return ResourceManager.GetString("OneAzeotropeFound", resourceCulture); } }
        public static string Output { get { return ResourceManager.GetString("Output", resourceCulture); } }
        public static string PhysicalPropertyModel { get { return ResourceManager.GetString("PhysicalPropertyModel", resourceCulture); } }
        public static string PrintError { get { return ResourceManager.GetString("PrintError", resourceCulture); } }
        public static string ProductTitle { get { return ResourceManager.GetString("ProductTitle", resourceCulture); } }
        public static string PropertySystemError { get { return ResourceManager.GetString("PropertySystemError", resourceCulture); } }
        public static string PureComponents { get { return ResourceManager.GetString("PureComponents", resourceCulture); } }
        public static string Report { get { return ResourceManager.GetString("Report", resourceCulture); } }
        public static string Saddle { get { return ResourceManager.GetString("Saddle", resourceCulture); } }
        public static string Select20Components { get { return ResourceManager.GetString("Select20Components", resourceCulture); } }
        public static string Select2Components { get { return ResourceManager.GetString("Select2Components", resourceCulture); } }
        public static string SetComponentDataFailed { get { return ResourceManager.GetString("SetComponentDataFailed", resourceCulture); } }
        public static string SingularPoints { get { return ResourceManager.GetString("SingularPoints", resourceCulture); } }
        public static string SomeAzeotropesFound { get { return ResourceManager.GetString("SomeAzeotropesFound", resourceCulture); } }
        public static string SpecifyUniqueComponents { get { return ResourceManager.GetString("SpecifyUniqueComponents", resourceCulture); } }
        public static string StableNode { get { return ResourceManager.GetString("StableNode", resourceCulture); } }
        public static string StepSizeBetween01 { get { return ResourceManager.GetString("StepSizeBetween01", resourceCulture); } }
        public static string StepSizeNegative { get { return ResourceManager.GetString("StepSizeNegative", resourceCulture); } }
        public static string Style_None { get { return ResourceManager.GetString("Style_None", resourceCulture); } }
        public static string SumGreater1 { get { return ResourceManager.GetString("SumGreater1", resourceCulture); } }
        public static string SwitchToEnquilateral { get { return ResourceManager.GetString("SwitchToEnquilateral", resourceCulture); } }
        public static string SwitchToRightTriangle { get { return ResourceManager.GetString("SwitchToRightTriangle", resourceCulture); } }
        public static string Temp { get { return ResourceManager.GetString("Temp", resourceCulture); } }
        public static string TernaryMapAnalysis { get { return ResourceManager.GetString("TernaryMapAnalysis", resourceCulture); } }
        public static string TernaryMapGenerationFailed { get { return ResourceManager.GetString("TernaryMapGenerationFailed", resourceCulture); } }
        public static string TernaryPlot { get { return ResourceManager.GetString("TernaryPlot", resourceCulture); } }
        public static string Type { get { return ResourceManager.GetString("Type", resourceCulture); } }
        public static string UnstableNode { get { return ResourceManager.GetString("UnstableNode", resourceCulture); } }
        public static string UpdatingPlot { get { return ResourceManager.GetString("UpdatingPlot", resourceCulture); } }
        public static string ValidPhase { get { return ResourceManager.GetString("ValidPhase", resourceCulture); } }
        public static string ZoomedIn { get { return ResourceManager.GetString("ZoomedIn", resourceCulture); } }
    }
}
