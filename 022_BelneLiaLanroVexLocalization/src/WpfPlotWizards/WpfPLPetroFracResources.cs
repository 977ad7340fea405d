namespace BelneLia.LanroVex.Localization.WpfPlotWizards {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WpfPLPetroFracResources {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WpfPLPetroFracResources() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("BelneLia.LanroVex.Localization.WpfPlotWizards.WpfPLPetroFracResources", typeof(WpfPLPetroFracResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Add_real_enthalpy_box {
            get {
                return ResourceManager.GetString("Add_real_enthalpy_box", resourceCulture);
            }
        }
        
        public static string Ascending {
            get {
                return ResourceManager.GetString("Ascending", resourceCulture);
            }
        }
        
        public static string baseComponentHeader {
            get {
                return ResourceManager.GetString("baseComponentHeader", resourceCulture);
            }
        }
        
        public static string basisHeader {
            get {
                return ResourceManager.GetString("basisHeader", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string cb1 {
            get {
                return ResourceManager.GetString("cb1", resourceCulture);
            }
        }
        
        public static string cb2 {
            get {
                return ResourceManager.GetString("cb2", resourceCulture);
            }
        }
        
        public static string cb3 {
            get {
                return ResourceManager.GetString("cb3", resourceCulture);
            }
        }
        
        public static string cb4 {
            get {
                return ResourceManager.GetString("cb4", resourceCulture);
            }
        }
        
        public static string CGCCStgH_ID {
            get {
                return ResourceManager.GetString("CGCCStgH_ID", resourceCulture);
            }
        }
        
        public static string CGCCstgH_Legends0 {
            get {
                return ResourceManager.GetString("CGCCstgH_Legends0", resourceCulture);
            }
        }
        
        public static string CGCCstgH_Legends1 {
            get {
                return ResourceManager.GetString("CGCCstgH_Legends1", resourceCulture);
            }
        }
        
        public static string CGCCStgH_Title {
            get {
                return ResourceManager.GetString("CGCCStgH_Title", resourceCulture);
            }
        }
        
        public static string CGCCTH_ID {
            get {
                return ResourceManager.GetString("CGCCTH_ID", resourceCulture);
            }
        }
        
        public static string CGCCTH_Title {
            get {
                return ResourceManager.GetString("CGCCTH_Title", resourceCulture);
            }
        }
        
        public static string checkBoxActualFlow {
            get {
                return ResourceManager.GetString("checkBoxActualFlow", resourceCulture);
            }
        }
        
        public static string checkBoxHydrFlow {
            get {
                return ResourceManager.GetString("checkBoxHydrFlow", resourceCulture);
            }
        }
        
        public static string checkBoxThermFlow {
            get {
                return ResourceManager.GetString("checkBoxThermFlow", resourceCulture);
            }
        }
        
        public static string Comp_Header {
            get {
                return ResourceManager.GetString("Comp_Header", resourceCulture);
            }
        }
        
        public static string Comp_X {
            get {
                return ResourceManager.GetString("Comp_X", resourceCulture);
            }
        }
        
        public static string Comp_X1 {
            get {
                return ResourceManager.GetString("Comp_X1", resourceCulture);
            }
        }
        
        public static string Comp_Y {
            get {
                return ResourceManager.GetString("Comp_Y", resourceCulture);
            }
        }
        
        public static string CompG_Header {
            get {
                return ResourceManager.GetString("CompG_Header", resourceCulture);
            }
        }
        
        public static string Composition_ID {
            get {
                return ResourceManager.GetString("Composition_ID", resourceCulture);
            }
        }
        
        public static string Composition_Name {
            get {
                return ResourceManager.GetString("Composition_Name", resourceCulture);
            }
        }
        
        public static string Composition_Title_Liquid {
            get {
                return ResourceManager.GetString("Composition_Title_Liquid", resourceCulture);
            }
        }
        
        public static string Composition_Title_Mass {
            get {
                return ResourceManager.GetString("Composition_Title_Mass", resourceCulture);
            }
        }
        
        public static string Composition_Title_Mole {
            get {
                return ResourceManager.GetString("Composition_Title_Mole", resourceCulture);
            }
        }
        
        public static string Composition_Title_Organic {
            get {
                return ResourceManager.GetString("Composition_Title_Organic", resourceCulture);
            }
        }
        
        public static string Composition_Title_Vapor {
            get {
                return ResourceManager.GetString("Composition_Title_Vapor", resourceCulture);
            }
        }
        
        public static string Descending {
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        public static string Enthalpy {
            get {
                return ResourceManager.GetString("Enthalpy", resourceCulture);
            }
        }
        
        public static string Enthalpy_Flow {
            get {
                return ResourceManager.GetString("Enthalpy_Flow", resourceCulture);
            }
        }
        
        public static string Exergy {
            get {
                return ResourceManager.GetString("Exergy", resourceCulture);
            }
        }
        
        public static string Exergy_ID {
            get {
                return ResourceManager.GetString("Exergy_ID", resourceCulture);
            }
        }
        
        public static string Exergy_Name {
            get {
                return ResourceManager.GetString("Exergy_Name", resourceCulture);
            }
        }
        
        public static string Exergy_Title_CFactor {
            get {
                return ResourceManager.GetString("Exergy_Title_CFactor", resourceCulture);
            }
        }
        
        public static string Exergy_Title_Stage {
            get {
                return ResourceManager.GetString("Exergy_Title_Stage", resourceCulture);
            }
        }
        
        public static string Exergy_Title_Temperature {
            get {
                return ResourceManager.GetString("Exergy_Title_Temperature", resourceCulture);
            }
        }
        
        public static string Exergy_YTitle_CFactor {
            get {
                return ResourceManager.GetString("Exergy_YTitle_CFactor", resourceCulture);
            }
        }
        
        public static string Exergy_YTitle_Stage {
            get {
                return ResourceManager.GetString("Exergy_YTitle_Stage", resourceCulture);
            }
        }
        
        public static string Exergy_YTitle_Temperature {
            get {
                return ResourceManager.GetString("Exergy_YTitle_Temperature", resourceCulture);
            }
        }
        
        public static string Flowrate_ID {
            get {
                return ResourceManager.GetString("Flowrate_ID", resourceCulture);
            }
        }
        
        public static string Flowrate_Name {
            get {
                return ResourceManager.GetString("Flowrate_Name", resourceCulture);
            }
        }
        
        public static string Flowrate_Title {
            get {
                return ResourceManager.GetString("Flowrate_Title", resourceCulture);
            }
        }
        
        public static string Flowrate_Title_Mass {
            get {
                return ResourceManager.GetString("Flowrate_Title_Mass", resourceCulture);
            }
        }
        
        public static string Flowrate_Title_Mole {
            get {
                return ResourceManager.GetString("Flowrate_Title_Mole", resourceCulture);
            }
        }
        
        public static string Flowrate_Title_StdVol {
            get {
                return ResourceManager.GetString("Flowrate_Title_StdVol", resourceCulture);
            }
        }
        
        public static string FlowRateUpdate_Legend_1stLiquid {
            get {
                return ResourceManager.GetString("FlowRateUpdate_Legend_1stLiquid", resourceCulture);
            }
        }
        
        public static string FlowRateUpdate_Legend_2ndLiquid {
            get {
                return ResourceManager.GetString("FlowRateUpdate_Legend_2ndLiquid", resourceCulture);
            }
        }
        
        public static string FlowRateUpdate_Legend_Liquid {
            get {
                return ResourceManager.GetString("FlowRateUpdate_Legend_Liquid", resourceCulture);
            }
        }
        
        public static string FlowRateUpdate_Legend_Vapor {
            get {
                return ResourceManager.GetString("FlowRateUpdate_Legend_Vapor", resourceCulture);
            }
        }
        
        public static string FlowRatio {
            get {
                return ResourceManager.GetString("FlowRatio", resourceCulture);
            }
        }
        
        public static string FlowRatio_ID {
            get {
                return ResourceManager.GetString("FlowRatio_ID", resourceCulture);
            }
        }
        
        public static string FlowRatio_Title_Mass {
            get {
                return ResourceManager.GetString("FlowRatio_Title_Mass", resourceCulture);
            }
        }
        
        public static string FlowRatio_Title_Mole {
            get {
                return ResourceManager.GetString("FlowRatio_Title_Mole", resourceCulture);
            }
        }
        
        public static string FlowRatio_Title_StdVol {
            get {
                return ResourceManager.GetString("FlowRatio_Title_StdVol", resourceCulture);
            }
        }
        
        public static string FlowRatio_YAxisTitle_Mass {
            get {
                return ResourceManager.GetString("FlowRatio_YAxisTitle_Mass", resourceCulture);
            }
        }
        
        public static string FlowRatio_YAxisTitle_Mole {
            get {
                return ResourceManager.GetString("FlowRatio_YAxisTitle_Mole", resourceCulture);
            }
        }
        
        public static string FlowRatio_YAxisTitle_StdVol {
            get {
                return ResourceManager.GetString("FlowRatio_YAxisTitle_StdVol", resourceCulture);
            }
        }
        
        public static string flowsHeader {
            get {
                return ResourceManager.GetString("flowsHeader", resourceCulture);
            }
        }
        
        public static string HeaderForCGCCS {
            get {
                return ResourceManager.GetString("HeaderForCGCCS", resourceCulture);
            }
        }
        
        public static string HeaderForRatio {
            get {
                return ResourceManager.GetString("HeaderForRatio", resourceCulture);
            }
        }
        
        public static string Hydraulic_ID {
            get {
                return ResourceManager.GetString("Hydraulic_ID", resourceCulture);
            }
        }
        
        public static string Hydraulic_Name {
            get {
                return ResourceManager.GetString("Hydraulic_Name", resourceCulture);
            }
        }
        
        public static string Hydraulic_Title {
            get {
                return ResourceManager.GetString("Hydraulic_Title", resourceCulture);
            }
        }
        
        public static string Hydraulic_Title_Mass {
            get {
                return ResourceManager.GetString("Hydraulic_Title_Mass", resourceCulture);
            }
        }
        
        public static string Hydraulic_Title_Mole {
            get {
                return ResourceManager.GetString("Hydraulic_Title_Mole", resourceCulture);
            }
        }
        
        public static string Hydraulic_Title_StdVol {
            get {
                return ResourceManager.GetString("Hydraulic_Title_StdVol", resourceCulture);
            }
        }
        
        public static string Hydraulic_YAxisTitle_Liquid {
            get {
                return ResourceManager.GetString("Hydraulic_YAxisTitle_Liquid", resourceCulture);
            }
        }
        
        public static string Hydraulic_YAxisTitle_Vapor {
            get {
                return ResourceManager.GetString("Hydraulic_YAxisTitle_Vapor", resourceCulture);
            }
        }
        
        public static string HydraulicUpdate_Legend_Actual {
            get {
                return ResourceManager.GetString("HydraulicUpdate_Legend_Actual", resourceCulture);
            }
        }
        
        public static string HydraulicUpdate_Legend_Hydraulic {
            get {
                return ResourceManager.GetString("HydraulicUpdate_Legend_Hydraulic", resourceCulture);
            }
        }
        
        public static string HydraulicUpdate_Legend_Thermo {
            get {
                return ResourceManager.GetString("HydraulicUpdate_Legend_Thermo", resourceCulture);
            }
        }
        
        public static string KValues_ID {
            get {
                return ResourceManager.GetString("KValues_ID", resourceCulture);
            }
        }
        
        public static string KValues_Name {
            get {
                return ResourceManager.GetString("KValues_Name", resourceCulture);
            }
        }
        
        public static string KValues_Title_OW {
            get {
                return ResourceManager.GetString("KValues_Title_OW", resourceCulture);
            }
        }
        
        public static string KValues_Title_VL {
            get {
                return ResourceManager.GetString("KValues_Title_VL", resourceCulture);
            }
        }
        
        public static string KValues_Title_VO {
            get {
                return ResourceManager.GetString("KValues_Title_VO", resourceCulture);
            }
        }
        
        public static string KValues_Title_VW {
            get {
                return ResourceManager.GetString("KValues_Title_VW", resourceCulture);
            }
        }
        
        public static string KValues_YAxisTitle {
            get {
                return ResourceManager.GetString("KValues_YAxisTitle", resourceCulture);
            }
        }
        
        public static string KVRatio {
            get {
                return ResourceManager.GetString("KVRatio", resourceCulture);
            }
        }
        
        public static string KVRatio_ID {
            get {
                return ResourceManager.GetString("KVRatio_ID", resourceCulture);
            }
        }
        
        public static string KVRatio_YAxisTitle {
            get {
                return ResourceManager.GetString("KVRatio_YAxisTitle", resourceCulture);
            }
        }
        
        public static string labTemperature {
            get {
                return ResourceManager.GetString("labTemperature", resourceCulture);
            }
        }
        
        public static string Liquid {
            get {
                return ResourceManager.GetString("Liquid", resourceCulture);
            }
        }
        
        public static string Mass {
            get {
                return ResourceManager.GetString("Mass", resourceCulture);
            }
        }
        
        public static string Molar {
            get {
                return ResourceManager.GetString("Molar", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string Organic {
            get {
                return ResourceManager.GetString("Organic", resourceCulture);
            }
        }
        
        public static string OrganicToFreeWater {
            get {
                return ResourceManager.GetString("OrganicToFreeWater", resourceCulture);
            }
        }
        
        public static string Phase {
            get {
                return ResourceManager.GetString("Phase", resourceCulture);
            }
        }
        
        public static string PhaseHeader {
            get {
                return ResourceManager.GetString("PhaseHeader", resourceCulture);
            }
        }
        
        public static string Pressure {
            get {
                return ResourceManager.GetString("Pressure", resourceCulture);
            }
        }
        
        public static string Pressure_ID {
            get {
                return ResourceManager.GetString("Pressure_ID", resourceCulture);
            }
        }
        
        public static string Pressure_Title {
            get {
                return ResourceManager.GetString("Pressure_Title", resourceCulture);
            }
        }
        
        public static string profileHeader {
            get {
                return ResourceManager.GetString("profileHeader", resourceCulture);
            }
        }
        
        public static string radBtnCFactor {
            get {
                return ResourceManager.GetString("radBtnCFactor", resourceCulture);
            }
        }
        
        public static string radBtnCompGroup {
            get {
                return ResourceManager.GetString("radBtnCompGroup", resourceCulture);
            }
        }
        
        public static string radBtnComponent {
            get {
                return ResourceManager.GetString("radBtnComponent", resourceCulture);
            }
        }
        
        public static string radBtnMainColumn {
            get {
                return ResourceManager.GetString("radBtnMainColumn", resourceCulture);
            }
        }
        
        public static string radBtnMass {
            get {
                return ResourceManager.GetString("radBtnMass", resourceCulture);
            }
        }
        
        public static string radBtnMole {
            get {
                return ResourceManager.GetString("radBtnMole", resourceCulture);
            }
        }
        
        public static string radBtnOW {
            get {
                return ResourceManager.GetString("radBtnOW", resourceCulture);
            }
        }
        
        public static string radBtnStage {
            get {
                return ResourceManager.GetString("radBtnStage", resourceCulture);
            }
        }
        
        public static string radBtnStdVol {
            get {
                return ResourceManager.GetString("radBtnStdVol", resourceCulture);
            }
        }
        
        public static string radBtnStripper {
            get {
                return ResourceManager.GetString("radBtnStripper", resourceCulture);
            }
        }
        
        public static string radBtnTemperature {
            get {
                return ResourceManager.GetString("radBtnTemperature", resourceCulture);
            }
        }
        
        public static string radBtnVL {
            get {
                return ResourceManager.GetString("radBtnVL", resourceCulture);
            }
        }
        
        public static string radBtnVO {
            get {
                return ResourceManager.GetString("radBtnVO", resourceCulture);
            }
        }
        
        public static string radBtnVW {
            get {
                return ResourceManager.GetString("radBtnVW", resourceCulture);
            }
        }
        
        public static string RelVol_Name {
            get {
                return ResourceManager.GetString("RelVol_Name", resourceCulture);
            }
        }
        
        public static string selectComponentsHeader {
            get {
                return ResourceManager.GetString("selectComponentsHeader", resourceCulture);
            }
        }
        
        public static string Stage_number_on {
            get {
                return ResourceManager.GetString("Stage_number_on", resourceCulture);
            }
        }
        
        public static string Stage_numbering_order {
            get {
                return ResourceManager.GetString("Stage_numbering_order", resourceCulture);
            }
        }
        
        public static string StdVol {
            get {
                return ResourceManager.GetString("StdVol", resourceCulture);
            }
        }
        
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        public static string Temperature_ID {
            get {
                return ResourceManager.GetString("Temperature_ID", resourceCulture);
            }
        }
        
        public static string Temperature_Title {
            get {
                return ResourceManager.GetString("Temperature_Title", resourceCulture);
            }
        }
        
        public static string Title_MainCol {
            get {
                return ResourceManager.GetString("Title_MainCol", resourceCulture);
            }
        }
        
        public static string Title_Stripper {
            get {
                return ResourceManager.GetString("Title_Stripper", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_CGCCSH {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_CGCCSH", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_CGCCTH {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_CGCCTH", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_Comp {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_Comp", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_Exergy {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_Exergy", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_FlowRate {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_FlowRate", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_FlowRatio {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_FlowRatio", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_Hydraulics {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_Hydraulics", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_KValues {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_KValues", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_Pressure {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_Pressure", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_RelVol {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_RelVol", resourceCulture);
            }
        }
        
        public static string TooltipContentForRibbonItem_Temp {
            get {
                return ResourceManager.GetString("TooltipContentForRibbonItem_Temp", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_Comp {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_Comp", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_Exergy {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_Exergy", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_FlowRate {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_FlowRate", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_FlowRatio {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_FlowRatio", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_Hydraulics {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_Hydraulics", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_KValues {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_KValues", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_Pressure {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_Pressure", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_RelVol {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_RelVol", resourceCulture);
            }
        }
        
        public static string TooltipHeaderForRibbonItem_Temp {
            get {
                return ResourceManager.GetString("TooltipHeaderForRibbonItem_Temp", resourceCulture);
            }
        }
        
        public static string unitSelectHeader {
            get {
                return ResourceManager.GetString("unitSelectHeader", resourceCulture);
            }
        }
        
        public static string unitsHeader {
            get {
                return ResourceManager.GetString("unitsHeader", resourceCulture);
            }
        }
        
        public static string Vapor {
            get {
                return ResourceManager.GetString("Vapor", resourceCulture);
            }
        }
        
        public static string VaporToLiquid {
            get {
                return ResourceManager.GetString("VaporToLiquid", resourceCulture);
            }
        }
        
        public static string X_axis {
            get {
                return ResourceManager.GetString("X_axis", resourceCulture);
            }
        }
        
        public static string Y_axis {
            get {
                return ResourceManager.GetString("Y_axis", resourceCulture);
            }
        }
    }
}
