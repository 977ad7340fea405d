namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings of the find component dialogs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WpfFindComponentResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WpfFindComponentResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.WpfFindComponentResources", typeof(WpfFindComponentResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Alias {
            get {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }
        
        public static string AliasExist {
            get {
                return ResourceManager.GetString("AliasExist", resourceCulture);
            }
        }
        
        public static string ApparentComponent {
            get {
                return ResourceManager.GetString("ApparentComponent", resourceCulture);
            }
        }
        
        public static string BPHeader {
            get {
                return ResourceManager.GetString("BPHeader", resourceCulture);
            }
        }
        
        public static string BackMessage {
            get {
                return ResourceManager.GetString("BackMessage", resourceCulture);
            }
        }
        
        public static string BlankNotAllowdForCompFormula {
            get {
                return ResourceManager.GetString("BlankNotAllowdForCompFormula", resourceCulture);
            }
        }
        
        public static string BlankNotAllowdForCompID {
            get {
                return ResourceManager.GetString("BlankNotAllowdForCompID", resourceCulture);
            }
        }
        
        public static string BlankNotAllowedForChemistryID {
            get {
                return ResourceManager.GetString("BlankNotAllowedForChemistryID", resourceCulture);
            }
        }
        
        public static string BlankNotAllowedForHenryID {
            get {
                return ResourceManager.GetString("BlankNotAllowedForHenryID", resourceCulture);
            }
        }
        
        public static string BlankNotAllowedForRecordID {
            get {
                return ResourceManager.GetString("BlankNotAllowedForRecordID", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CannotChangeCompType {
            get {
                return ResourceManager.GetString("CannotChangeCompType", resourceCulture);
            }
        }
        
        public static string CannotCompress {
            get {
                return ResourceManager.GetString("CannotCompress", resourceCulture);
            }
        }
        
        public static string CannotDecompress {
            get {
                return ResourceManager.GetString("CannotDecompress", resourceCulture);
            }
        }
        
        public static string ChemistryExists {
            get {
                return ResourceManager.GetString("ChemistryExists", resourceCulture);
            }
        }
        
        public static string ChemistryExistsTitle {
            get {
                return ResourceManager.GetString("ChemistryExistsTitle", resourceCulture);
            }
        }
        
        public static string ChemistryNameMessage {
            get {
                return ResourceManager.GetString("ChemistryNameMessage", resourceCulture);
            }
        }
        
        public static string ClassName0 {
            get {
                return ResourceManager.GetString("ClassName0", resourceCulture);
            }
        }
        
        public static string ClassName1 {
            get {
                return ResourceManager.GetString("ClassName1", resourceCulture);
            }
        }
        
        public static string ClassName10 {
            get {
                return ResourceManager.GetString("ClassName10", resourceCulture);
            }
        }
        
        public static string ClassName11 {
            get {
                return ResourceManager.GetString("ClassName11", resourceCulture);
            }
        }
        
        public static string ClassName12 {
            get {
                return ResourceManager.GetString("ClassName12", resourceCulture);
            }
        }
        
        public static string ClassName13 {
            get {
                return ResourceManager.GetString("ClassName13", resourceCulture);
            }
        }
        
        public static string ClassName14 {
            get {
                return ResourceManager.GetString("ClassName14", resourceCulture);
            }
        }
        
        public static string ClassName15 {
            get {
                return ResourceManager.GetString("ClassName15", resourceCulture);
            }
        }
        
        public static string ClassName16 {
            get {
                return ResourceManager.GetString("ClassName16", resourceCulture);
            }
        }
        
        public static string ClassName17 {
            get {
                return ResourceManager.GetString("ClassName17", resourceCulture);
            }
        }
        
        public static string ClassName18 {
            get {
                return ResourceManager.GetString("ClassName18", resourceCulture);
            }
        }
        
        public static string ClassName19 {
            get {
                return ResourceManager.GetString("ClassName19", resourceCulture);
            }
        }
        
        public static string ClassName2 {
            get {
                return ResourceManager.GetString("ClassName2", resourceCulture);
            }
        }
        
        public static string ClassName20 {
            get {
                return ResourceManager.GetString("ClassName20", resourceCulture);
            }
        }
        
        public static string ClassName21 {
            get {
                return ResourceManager.GetString("ClassName21", resourceCulture);
            }
        }
        
        public static string ClassName22 {
            get {
                return ResourceManager.GetString("ClassName22", resourceCulture);
            }
        }
        
        public static string ClassName23 {
            get {
                return ResourceManager.GetString("ClassName23", resourceCulture);
            }
        }
        
        public static string ClassName24 {
            get {
                return ResourceManager.GetString("ClassName24", resourceCulture);
            }
        }
        
        public static string ClassName25 {
            get {
                return ResourceManager.GetString("ClassName25", resourceCulture);
            }
        }
        
        public static string ClassName26 {
            get {
                return ResourceManager.GetString("ClassName26", resourceCulture);
            }
        }
        
        public static string ClassName27 {
            get {
                return ResourceManager.GetString("ClassName27", resourceCulture);
            }
        }
        
        public static string ClassName28 {
            get {
                return ResourceManager.GetString("ClassName28", resourceCulture);
            }
        }
        
        public static string ClassName29 {
            get {
                return ResourceManager.GetString("ClassName29", resourceCulture);
            }
        }
        
        public static string ClassName3 {
            get {
                return ResourceManager.GetString("ClassName3", resourceCulture);
            }
        }
        
        public static string ClassName30 {
            get {
                return ResourceManager.GetString("ClassName30", resourceCulture);
            }
        }
        
        public static string ClassName31 {
            get {
                return ResourceManager.GetString("ClassName31", resourceCulture);
            }
        }
        
        public static string ClassName32 {
            get {
                return ResourceManager.GetString("ClassName32", resourceCulture);
            }
        }
        
        public static string ClassName33 {
            get {
                return ResourceManager.GetString("ClassName33", resourceCulture);
            }
        }
        
        public static string ClassName34 {
            get {
                return ResourceManager.GetString("ClassName34", resourceCulture);
            }
        }
        
        public static string ClassName4 {
            get {
                return ResourceManager.GetString("ClassName4", resourceCulture);
            }
        }
        
        public static string ClassName5 {
            get {
                return ResourceManager.GetString("ClassName5", resourceCulture);
            }
        }
        
        public static string ClassName6 {
            get {
                return ResourceManager.GetString("ClassName6", resourceCulture);
            }
        }
        
        public static string ClassName7 {
            get {
                return ResourceManager.GetString("ClassName7", resourceCulture);
            }
        }
        
        public static string ClassName8 {
            get {
                return ResourceManager.GetString("ClassName8", resourceCulture);
            }
        }
        
        public static string ClassName9 {
            get {
                return ResourceManager.GetString("ClassName9", resourceCulture);
            }
        }
        
        public static string ClassName_Miscellaneous {
            get {
                return ResourceManager.GetString("ClassName_Miscellaneous", resourceCulture);
            }
        }
        
        public static string CloseAPlus {
            get {
                return ResourceManager.GetString("CloseAPlus", resourceCulture);
            }
        }
        
        public static string CloseAProperties {
            get {
                return ResourceManager.GetString("CloseAProperties", resourceCulture);
            }
        }
        
        public static string CompoundsTab_Msg {
            get {
                return ResourceManager.GetString("CompoundsTab_Msg", resourceCulture);
            }
        }
        
        public static string CompundNameInvalid {
            get {
                return ResourceManager.GetString("CompundNameInvalid", resourceCulture);
            }
        }
        
        public static string ConvReqParams {
            get {
                return ResourceManager.GetString("ConvReqParams", resourceCulture);
            }
        }
        
        public static string ConventionalsText {
            get {
                return ResourceManager.GetString("ConventionalsText", resourceCulture);
            }
        }
        
        public static string DBankCaption1 {
            get {
                return ResourceManager.GetString("DBankCaption1", resourceCulture);
            }
        }
        
        public static string DBankCaption2 {
            get {
                return ResourceManager.GetString("DBankCaption2", resourceCulture);
            }
        }
        
        public static string DGF_UNIT_RANGE {
            get {
                return ResourceManager.GetString("DGF_UNIT_RANGE", resourceCulture);
            }
        }
        
        public static string DHF_UNIT_RANGE {
            get {
                return ResourceManager.GetString("DHF_UNIT_RANGE", resourceCulture);
            }
        }
        
        public static string ElecHelp0 {
            get {
                return ResourceManager.GetString("ElecHelp0", resourceCulture);
            }
        }
        
        public static string ElecHelp4 {
            get {
                return ResourceManager.GetString("ElecHelp4", resourceCulture);
            }
        }
        
        public static string ElecHelp5 {
            get {
                return ResourceManager.GetString("ElecHelp5", resourceCulture);
            }
        }
        
        public static string ElectrolyteWizard {
            get {
                return ResourceManager.GetString("ElectrolyteWizard", resourceCulture);
            }
        }
        
        public static string EnterChemID {
            get {
                return ResourceManager.GetString("EnterChemID", resourceCulture);
            }
        }
        
        public static string EnterHeatID {
            get {
                return ResourceManager.GetString("EnterHeatID", resourceCulture);
            }
        }
        
        public static string EnterHenryID {
            get {
                return ResourceManager.GetString("EnterHenryID", resourceCulture);
            }
        }
        
        public static string EnterID {
            get {
                return ResourceManager.GetString("EnterID", resourceCulture);
            }
        }
        
        public static string EnterLiquidID {
            get {
                return ResourceManager.GetString("EnterLiquidID", resourceCulture);
            }
        }
        
        public static string EnterVaporID {
            get {
                return ResourceManager.GetString("EnterVaporID", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string FindProperties {
            get {
                return ResourceManager.GetString("FindProperties", resourceCulture);
            }
        }
        
        public static string FinishMessage {
            get {
                return ResourceManager.GetString("FinishMessage", resourceCulture);
            }
        }
        
        public static string Form7_Symmetric {
            get {
                return ResourceManager.GetString("Form7_Symmetric", resourceCulture);
            }
        }
        
        public static string Form7_Unsymmetric {
            get {
                return ResourceManager.GetString("Form7_Unsymmetric", resourceCulture);
            }
        }
        
        public static string FormulaMsgBox {
            get {
                return ResourceManager.GetString("FormulaMsgBox", resourceCulture);
            }
        }
        
        public static string H2O_Message {
            get {
                return ResourceManager.GetString("H2O_Message", resourceCulture);
            }
        }
        
        public static string Header_HC {
            get {
                return ResourceManager.GetString("Header_HC", resourceCulture);
            }
        }
        
        public static string Header_VP {
            get {
                return ResourceManager.GetString("Header_VP", resourceCulture);
            }
        }
        
        public static string HeatIDAlreadyExist {
            get {
                return ResourceManager.GetString("HeatIDAlreadyExist", resourceCulture);
            }
        }
        
        public static string HenryCompExists {
            get {
                return ResourceManager.GetString("HenryCompExists", resourceCulture);
            }
        }
        
        public static string HenryCompExistsTitle {
            get {
                return ResourceManager.GetString("HenryCompExistsTitle", resourceCulture);
            }
        }
        
        public static string INVALID_DGF {
            get {
                return ResourceManager.GetString("INVALID_DGF", resourceCulture);
            }
        }
        
        public static string INVALID_DHF {
            get {
                return ResourceManager.GetString("INVALID_DHF", resourceCulture);
            }
        }
        
        public static string INVALID_SG {
            get {
                return ResourceManager.GetString("INVALID_SG", resourceCulture);
            }
        }
        
        public static string IdealGasHeatCapacityPolynomialCoefficientsTitle {
            get {
                return ResourceManager.GetString("IdealGasHeatCapacityPolynomialCoefficientsTitle", resourceCulture);
            }
        }
        
        public static string InputCon {
            get {
                return ResourceManager.GetString("InputCon", resourceCulture);
            }
        }
        
        public static string InputDraw {
            get {
                return ResourceManager.GetString("InputDraw", resourceCulture);
            }
        }
        
        public static string InputStruText0 {
            get {
                return ResourceManager.GetString("InputStruText0", resourceCulture);
            }
        }
        
        public static string InputStruText1 {
            get {
                return ResourceManager.GetString("InputStruText1", resourceCulture);
            }
        }
        
        public static string InputStruText2 {
            get {
                return ResourceManager.GetString("InputStruText2", resourceCulture);
            }
        }
        
        public static string InputStruText3 {
            get {
                return ResourceManager.GetString("InputStruText3", resourceCulture);
            }
        }
        
        public static string Invalid_MolWeight {
            get {
                return ResourceManager.GetString("Invalid_MolWeight", resourceCulture);
            }
        }
        
        public static string Invalid_NBP {
            get {
                return ResourceManager.GetString("Invalid_NBP", resourceCulture);
            }
        }
        
        public static string LiquidIDAlreadyExist {
            get {
                return ResourceManager.GetString("LiquidIDAlreadyExist", resourceCulture);
            }
        }
        
        public static string MW_UNIT_RANGE {
            get {
                return ResourceManager.GetString("MW_UNIT_RANGE", resourceCulture);
            }
        }
        
        public static string MatchesFound {
            get {
                return ResourceManager.GetString("MatchesFound", resourceCulture);
            }
        }
        
        public static string MatchesFound1 {
            get {
                return ResourceManager.GetString("MatchesFound1", resourceCulture);
            }
        }
        
        public static string MolStruAvailable {
            get {
                return ResourceManager.GetString("MolStruAvailable", resourceCulture);
            }
        }
        
        public static string MolarVolumeDataTitle {
            get {
                return ResourceManager.GetString("MolarVolumeDataTitle", resourceCulture);
            }
        }
        
        public static string MsgBox_MissingAPVDBForElectrolytes_Message {
            get {
                return ResourceManager.GetString("MsgBox_MissingAPVDBForElectrolytes_Message", resourceCulture);
            }
        }
        
        public static string MsgBox_MissingAPVDB_Title {
            get {
                return ResourceManager.GetString("MsgBox_MissingAPVDB_Title", resourceCulture);
            }
        }
        
        public static string MultipleProperties {
            get {
                return ResourceManager.GetString("MultipleProperties", resourceCulture);
            }
        }
        
        public static string MultiplePropertiesText {
            get {
                return ResourceManager.GetString("MultiplePropertiesText", resourceCulture);
            }
        }
        
        public static string NextMessage {
            get {
                return ResourceManager.GetString("NextMessage", resourceCulture);
            }
        }
        
        public static string NoMatch {
            get {
                return ResourceManager.GetString("NoMatch", resourceCulture);
            }
        }
        
        public static string NoReactionsAvailable {
            get {
                return ResourceManager.GetString("NoReactionsAvailable", resourceCulture);
            }
        }
        
        public static string No_Reactions_Available_Title {
            get {
                return ResourceManager.GetString("No_Reactions_Available_Title", resourceCulture);
            }
        }
        
        public static string NonConventionalsText {
            get {
                return ResourceManager.GetString("NonConventionalsText", resourceCulture);
            }
        }
        
        public static string NonconvReqParams {
            get {
                return ResourceManager.GetString("NonconvReqParams", resourceCulture);
            }
        }
        
        public static string Nonconventional_component {
            get {
                return ResourceManager.GetString("Nonconventional_component", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string PhyPropName {
            get {
                return ResourceManager.GetString("PhyPropName", resourceCulture);
            }
        }
        
        public static string PhyPropName1 {
            get {
                return ResourceManager.GetString("PhyPropName1", resourceCulture);
            }
        }
        
        public static string PropertyHasInPropSet {
            get {
                return ResourceManager.GetString("PropertyHasInPropSet", resourceCulture);
            }
        }
        
        public static string PropertyHasSelected {
            get {
                return ResourceManager.GetString("PropertyHasSelected", resourceCulture);
            }
        }
        
        public static string RadioFollowLabel {
            get {
                return ResourceManager.GetString("RadioFollowLabel", resourceCulture);
            }
        }
        
        public static string SFEAssistantTitle {
            get {
                return ResourceManager.GetString("SFEAssistantTitle", resourceCulture);
            }
        }
        
        public static string SFEAssistant_MissingChemistryID {
            get {
                return ResourceManager.GetString("SFEAssistant_MissingChemistryID", resourceCulture);
            }
        }
        
        public static string SFEAssistant_MissingComponent {
            get {
                return ResourceManager.GetString("SFEAssistant_MissingComponent", resourceCulture);
            }
        }
        
        public static string SFEAssistant_MissingSolidComponent {
            get {
                return ResourceManager.GetString("SFEAssistant_MissingSolidComponent", resourceCulture);
            }
        }
        
        public static string SFEAssistant_RepeatSolidComponent {
            get {
                return ResourceManager.GetString("SFEAssistant_RepeatSolidComponent", resourceCulture);
            }
        }
        
        public static string SG_UNIT_RANGE {
            get {
                return ResourceManager.GetString("SG_UNIT_RANGE", resourceCulture);
            }
        }
        
        public static string SavePropData {
            get {
                return ResourceManager.GetString("SavePropData", resourceCulture);
            }
        }
        
        public static string SavePropDataTitle {
            get {
                return ResourceManager.GetString("SavePropDataTitle", resourceCulture);
            }
        }
        
        public static string SaveingPropertyData {
            get {
                return ResourceManager.GetString("SaveingPropertyData", resourceCulture);
            }
        }
        
        public static string SaveingPropertyDataCaption {
            get {
                return ResourceManager.GetString("SaveingPropertyDataCaption", resourceCulture);
            }
        }
        
        public static string SearchAborted {
            get {
                return ResourceManager.GetString("SearchAborted", resourceCulture);
            }
        }
        
        public static string SearchPhyProp1 {
            get {
                return ResourceManager.GetString("SearchPhyProp1", resourceCulture);
            }
        }
        
        public static string SearchingDatabank {
            get {
                return ResourceManager.GetString("SearchingDatabank", resourceCulture);
            }
        }
        
        public static string SeldatabaseText1 {
            get {
                return ResourceManager.GetString("SeldatabaseText1", resourceCulture);
            }
        }
        
        public static string SeldatabaseText2 {
            get {
                return ResourceManager.GetString("SeldatabaseText2", resourceCulture);
            }
        }
        
        public static string SetConvSolidCompIDError {
            get {
                return ResourceManager.GetString("SetConvSolidCompIDError", resourceCulture);
            }
        }
        
        public static string SetNCCompIDError {
            get {
                return ResourceManager.GetString("SetNCCompIDError", resourceCulture);
            }
        }
        
        public static string ShccText_Conv {
            get {
                return ResourceManager.GetString("ShccText_Conv", resourceCulture);
            }
        }
        
        public static string ShccText_Solid {
            get {
                return ResourceManager.GetString("ShccText_Solid", resourceCulture);
            }
        }
        
        public static string ShcdText_Conv {
            get {
                return ResourceManager.GetString("ShcdText_Conv", resourceCulture);
            }
        }
        
        public static string ShcdText_Solid {
            get {
                return ResourceManager.GetString("ShcdText_Solid", resourceCulture);
            }
        }
        
        public static string SolidHeatCapacityPolynomialCoefficientsTitle {
            get {
                return ResourceManager.GetString("SolidHeatCapacityPolynomialCoefficientsTitle", resourceCulture);
            }
        }
        
        public static string SolidReqParams {
            get {
                return ResourceManager.GetString("SolidReqParams", resourceCulture);
            }
        }
        
        public static string SolidsText {
            get {
                return ResourceManager.GetString("SolidsText", resourceCulture);
            }
        }
        
        public static string SpecifyParameterID {
            get {
                return ResourceManager.GetString("SpecifyParameterID", resourceCulture);
            }
        }
        
        public static string SturctureNotDrawn {
            get {
                return ResourceManager.GetString("SturctureNotDrawn", resourceCulture);
            }
        }
        
        public static string SvpcText_Conv_Header {
            get {
                return ResourceManager.GetString("SvpcText_Conv_Header", resourceCulture);
            }
        }
        
        public static string Title_ReviewChemistry {
            get {
                return ResourceManager.GetString("Title_ReviewChemistry", resourceCulture);
            }
        }
        
        public static string Title_ReviewHenry {
            get {
                return ResourceManager.GetString("Title_ReviewHenry", resourceCulture);
            }
        }
        
        public static string TooManyMatches {
            get {
                return ResourceManager.GetString("TooManyMatches", resourceCulture);
            }
        }
        
        public static string TooManyMatches1 {
            get {
                return ResourceManager.GetString("TooManyMatches1", resourceCulture);
            }
        }
        
        public static string TrueComponent {
            get {
                return ResourceManager.GetString("TrueComponent", resourceCulture);
            }
        }
        
        public static string Unit_C_Range {
            get {
                return ResourceManager.GetString("Unit_C_Range", resourceCulture);
            }
        }
        
        public static string Unit_F_Range {
            get {
                return ResourceManager.GetString("Unit_F_Range", resourceCulture);
            }
        }
        
        public static string Unit_K_Range {
            get {
                return ResourceManager.GetString("Unit_K_Range", resourceCulture);
            }
        }
        
        public static string Unit_R_Range {
            get {
                return ResourceManager.GetString("Unit_R_Range", resourceCulture);
            }
        }
        
        public static string UpgradeRetiredDesc {
            get {
                return ResourceManager.GetString("UpgradeRetiredDesc", resourceCulture);
            }
        }
        
        public static string UpgradeRetiredDesc_AProp {
            get {
                return ResourceManager.GetString("UpgradeRetiredDesc_AProp", resourceCulture);
            }
        }
        
        public static string UpgradeRetiredDesc_Aped {
            get {
                return ResourceManager.GetString("UpgradeRetiredDesc_Aped", resourceCulture);
            }
        }
        
        public static string UpgradeRetiredDesc_Legacy {
            get {
                return ResourceManager.GetString("UpgradeRetiredDesc_Legacy", resourceCulture);
            }
        }
        
        public static string UpwardComp1Text {
            get {
                return ResourceManager.GetString("UpwardComp1Text", resourceCulture);
            }
        }
        
        public static string UserDefComp1Caption_Conv {
            get {
                return ResourceManager.GetString("UserDefComp1Caption_Conv", resourceCulture);
            }
        }
        
        public static string UserDefComp1Caption_Solid {
            get {
                return ResourceManager.GetString("UserDefComp1Caption_Solid", resourceCulture);
            }
        }
        
        public static string VaporIDAlreadyExist {
            get {
                return ResourceManager.GetString("VaporIDAlreadyExist", resourceCulture);
            }
        }
        
        public static string WaterMessage {
            get {
                return ResourceManager.GetString("WaterMessage", resourceCulture);
            }
        }
        
        public static string WaterRequired {
            get {
                return ResourceManager.GetString("WaterRequired", resourceCulture);
            }
        }
    }
}
