namespace BelneLia.LanroVex.Localization {
    public partial class GridFormsResources {
        
        public static string StreamSummaryPage_PropertyLabel_Phase {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_Phase", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_PhaseFormat {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_PhaseFormat", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_PSD {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_PSD", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_SolidPhaseName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_SolidPhaseName", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_StreamClass {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_StreamClass", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_Substream {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_Substream", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_SubstreamFormat {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_SubstreamFormat", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_To {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_To", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_TotalPhase {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_TotalPhase", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_TotalPhaseName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_TotalPhaseName", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_TotalStream {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_TotalStream", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_TotalStreamWithPhase {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_TotalStreamWithPhase", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_PropertyLabel_VaporPhaseName {
            get {
                return ResourceManager.GetString("StreamSummaryPage_PropertyLabel_VaporPhaseName", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_Remove_Message {
            get {
                return ResourceManager.GetString("StreamSummaryPage_Remove_Message", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_Remove_Title {
            get {
                return ResourceManager.GetString("StreamSummaryPage_Remove_Title", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_RenamingSheetErrorMessage {
            get {
                return ResourceManager.GetString("StreamSummaryPage_RenamingSheetErrorMessage", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_RenamingSheetErrorTitle {
            get {
                return ResourceManager.GetString("StreamSummaryPage_RenamingSheetErrorTitle", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_StatusMessage {
            get {
                return ResourceManager.GetString("StreamSummaryPage_StatusMessage", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_UpdateDataError_Message {
            get {
                return ResourceManager.GetString("StreamSummaryPage_UpdateDataError_Message", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_UpdateDataError_Title {
            get {
                return ResourceManager.GetString("StreamSummaryPage_UpdateDataError_Title", resourceCulture);
            }
        }
        
        public static string StreamSummaryReport_NoDevice {
            get {
                return ResourceManager.GetString("StreamSummaryReport_NoDevice", resourceCulture);
            }
        }
        
        public static string StreamSummaryReportPreview_Title {
            get {
                return ResourceManager.GetString("StreamSummaryReportPreview_Title", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_Apply {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_Apply", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_BaseComponents {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_BaseComponents", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_BaseComponents_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_BaseComponents_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Caption {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Caption", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Components {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Components", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Components_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Components_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_DefaultBasis {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_DefaultBasis", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_DefaultComponents {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_DefaultComponents", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_DefaultPhases {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_DefaultPhases", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_DefaultSubstreams {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_DefaultSubstreams", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_MoreQualifiers {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_MoreQualifiers", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_NotAllowed {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_NotAllowed", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Phases {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Phases", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Phases_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Phases_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Pressure {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Pressure", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Pressure_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Pressure_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Qualifiers {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Qualifiers", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_SecondLiqKeyComps {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_SecondLiqKeyComps", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_SecondLiqKeyComps_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_SecondLiqKeyComps_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_SelectedProperties {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_SelectedProperties", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Substreams {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Substreams", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Substreams_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Substreams_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Temperature {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Temperature", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Temperature_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Temperature_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_Values {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_Values", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_WaterBasis {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_WaterBasis", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_CalculationOptions_WaterBasis_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_CalculationOptions_WaterBasis_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_Cancel {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_Cancel", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Caption {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Caption", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_ComponentsFractions {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_ComponentsFractions", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Format {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Format", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Format_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Format_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_General {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_General", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Label {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Label", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Label_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Label_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Normalize {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Normalize", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Normalize_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Normalize_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_PPB {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_PPB", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_PPB_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_PPB_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_PPM {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_PPM", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_PPM_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_PPM_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Scale {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Scale", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Scale_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Scale_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_ScaleLabel {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_ScaleLabel", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_ScaleLabel_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_ScaleLabel_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_SelectedProperties {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_SelectedProperties", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Trace {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Trace", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Trace_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Trace_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_TraceLabel {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_TraceLabel", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_TraceLabel_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_TraceLabel_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Units {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Units", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_DisplayOptions_Units_Tooltip {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_DisplayOptions_Units_Tooltip", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_Editor_HideStateConditions {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_Editor_HideStateConditions", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_Export {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_Export", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FileFilter_AllFiles {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FileFilter_AllFiles", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FileFilter_Apsst {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FileFilter_Apsst", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FileFilter_Tff {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FileFilter_Tff", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_Cancel {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_Cancel", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_Caption {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_Caption", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_Column_Alias {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_Column_Alias", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_Column_PropertyName {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_Column_PropertyName", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_ExcludePetroleumCorrelations {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_ExcludePetroleumCorrelations", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_LimitSearch {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_LimitSearch", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_OK {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_OK", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_PropertiesToAdd {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_PropertiesToAdd", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_SearchLabel {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_SearchLabel", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_FindProperties_SelectProperties {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_FindProperties_SelectProperties", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_AverageMolecularWeight {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_AverageMolecularWeight", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_BatchOperation {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_BatchOperation", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_BatchProperties {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_BatchProperties", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Caption {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Caption", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CMassCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CMassCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CMassTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CMassTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CMoleCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CMoleCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CMoleTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CMoleTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_ComponentAttribute {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_ComponentAttribute", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CostFlow {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CostFlow", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CVolumeCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CVolumeCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CVolumeTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CVolumeTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_CycleTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_CycleTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Density {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Density", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Description {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Description", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Enthalpy {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Enthalpy", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_EnthalpyCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_EnthalpyCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_EnthalpyFlow {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_EnthalpyFlow", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_EnthalpyTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_EnthalpyTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Entropy {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Entropy", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Header {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Header", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_LiquidFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_LiquidFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassBasis {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassBasis", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassDensity {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassDensity", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassEnthalpy {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassEnthalpy", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassEntropy {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassEntropy", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassLiquidFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassLiquidFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassSolidFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassSolidFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MassVaporFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MassVaporFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MaximumErrorTolerance {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MaximumErrorTolerance", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarBasis {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarBasis", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarDensity {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarDensity", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarEnthalpy {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarEnthalpy", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarEntropy {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarEntropy", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarLiquidFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarLiquidFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarSolidFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarSolidFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MolarVaporFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MolarVaporFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MoleCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MoleCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_MoleTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_MoleTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_NumberOfTrains {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_NumberOfTrains", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_OperationTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_OperationTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_ParticleSizeDistributions {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_ParticleSizeDistributions", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_PhaseLabel {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_PhaseLabel", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Pressure {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Pressure", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_SolidFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_SolidFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_SourceAndDestination {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_SourceAndDestination", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_StateConditions {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_StateConditions", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_StreamClass {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_StreamClass", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Substreams {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Substreams", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_Temperature {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_Temperature", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_TotalStream {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_TotalStream", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_VaporFraction {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_VaporFraction", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_VolumeCycle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_VolumeCycle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_GeneralOptions_VolumeTime {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_GeneralOptions_VolumeTime", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_Import {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_Import", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_Import_DialogTitle {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_Import_DialogTitle", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_OK {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_OK", resourceCulture);
            }
        }
        
        public static string StreamSummaryTemplate_ScopeOptions_Caption {
            get {
                return ResourceManager.GetString("StreamSummaryTemplate_ScopeOptions_Caption", resourceCulture);
            }
        }
    }
}
