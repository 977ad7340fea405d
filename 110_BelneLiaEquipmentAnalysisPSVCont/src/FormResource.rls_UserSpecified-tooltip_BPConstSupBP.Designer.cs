namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class FormResource {

        public static string rls_UserSpecified {
            get {
                return ResourceManager.GetString("rls_UserSpecified", resourceCulture);
            }
        }

        public static string rls_ViewColumns {
            get {
                return ResourceManager.GetString("rls_ViewColumns", resourceCulture);
            }
        }

        public static string rlsDialog_Accept {
            get {
                return ResourceManager.GetString("rlsDialog_Accept", resourceCulture);
            }
        }

        public static string rlsDialog_Cancel {
            get {
                return ResourceManager.GetString("rlsDialog_Cancel", resourceCulture);
            }
        }

        public static string rlsDialog_EditPipesFittings {
            get {
                return ResourceManager.GetString("rlsDialog_EditPipesFittings", resourceCulture);
            }
        }

        public static string RoughUOM {
            get {
                return ResourceManager.GetString("RoughUOM", resourceCulture);
            }
        }

        public static string RunVS {
            get {
                return ResourceManager.GetString("RunVS", resourceCulture);
            }
        }

        public static string RuptureDiskPressureLevels {
            get {
                return ResourceManager.GetString("RuptureDiskPressureLevels", resourceCulture);
            }
        }

        public static string Scenario_FlashPhase {
            get {
                return ResourceManager.GetString("Scenario_FlashPhase", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Choked_Flow {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Choked_Flow", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_ChokingCondition {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_ChokingCondition", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_ChokingPressure {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_ChokingPressure", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_DeltP {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_DeltP", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_DiectionOfFlow {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_DiectionOfFlow", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_FlowCoeff_Tooltip {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_FlowCoeff_Tooltip", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_FlowCoefficient {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_FlowCoefficient", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_HighPressure {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_HighPressure", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_HighPressureSide_Pressure_Tooltip {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_HighPressureSide_Pressure_Tooltip", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_HighPressureSide_Temp_Tooltip {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_HighPressureSide_Temp_Tooltip", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Liquid_Density {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Liquid_Density", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_LowPressure {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_LowPressure", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Phase {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Phase", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Pressure {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Pressure", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_RefStream_Tooltip {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_RefStream_Tooltip", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_ShellSide {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_ShellSide", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_ST {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_ST", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Temperature {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Temperature", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_TS {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_TS", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_TubeDiameter {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_TubeDiameter", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_TUBEID {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_TUBEID", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_TubeSide {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_TubeSide", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_TubeSide_Method {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_TubeSide_Method", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Vapor_Density {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Vapor_Density", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Vapor_Ratio {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Vapor_Ratio", resourceCulture);
            }
        }

        public static string Scenario_TubeRupture_Vapork_k {
            get {
                return ResourceManager.GetString("Scenario_TubeRupture_Vapork_k", resourceCulture);
            }
        }

        public static string ScenarioLineSizingNotCalculated {
            get {
                return ResourceManager.GetString("ScenarioLineSizingNotCalculated", resourceCulture);
            }
        }

        public static string ScenarioNameErrorPrompt_NONASCII {
            get {
                return ResourceManager.GetString("ScenarioNameErrorPrompt_NONASCII", resourceCulture);
            }
        }

        public static string ScenarioNameErrorPrompt_NotUnique {
            get {
                return ResourceManager.GetString("ScenarioNameErrorPrompt_NotUnique", resourceCulture);
            }
        }

        public static string Security {
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }

        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }

        public static string SelectAllMenu {
            get {
                return ResourceManager.GetString("SelectAllMenu", resourceCulture);
            }
        }

        public static string SelectOrifice {
            get {
                return ResourceManager.GetString("SelectOrifice", resourceCulture);
            }
        }

        public static string SelectOrifice_Disabled_Tooltip {
            get {
                return ResourceManager.GetString("SelectOrifice_Disabled_Tooltip", resourceCulture);
            }
        }

        public static string SelOr {
            get {
                return ResourceManager.GetString("SelOr", resourceCulture);
            }
        }

        public static string SelOrIn {
            get {
                return ResourceManager.GetString("SelOrIn", resourceCulture);
            }
        }

        public static string SelOrOut {
            get {
                return ResourceManager.GetString("SelOrOut", resourceCulture);
            }
        }

        public static string SelOSmall {
            get {
                return ResourceManager.GetString("SelOSmall", resourceCulture);
            }
        }

        public static string SelRDDiam {
            get {
                return ResourceManager.GetString("SelRDDiam", resourceCulture);
            }
        }

        public static string SelRDSmall {
            get {
                return ResourceManager.GetString("SelRDSmall", resourceCulture);
            }
        }

        public static string SemiDynFlashType_FinalTemp {
            get {
                return ResourceManager.GetString("SemiDynFlashType_FinalTemp", resourceCulture);
            }
        }

        public static string SemiDynFlashType_HeatFlow {
            get {
                return ResourceManager.GetString("SemiDynFlashType_HeatFlow", resourceCulture);
            }
        }

        public static string SemiDynFlashType_PctVap {
            get {
                return ResourceManager.GetString("SemiDynFlashType_PctVap", resourceCulture);
            }
        }

        public static string SetPress {
            get {
                return ResourceManager.GetString("SetPress", resourceCulture);
            }
        }

        public static string SetPressUOM {
            get {
                return ResourceManager.GetString("SetPressUOM", resourceCulture);
            }
        }

        public static string SizingCaseHasError {
            get {
                return ResourceManager.GetString("SizingCaseHasError", resourceCulture);
            }
        }

        public static string SizingCaseIncomplete {
            get {
                return ResourceManager.GetString("SizingCaseIncomplete", resourceCulture);
            }
        }

        public static string SizingCaseNotLargest {
            get {
                return ResourceManager.GetString("SizingCaseNotLargest", resourceCulture);
            }
        }

        public static string SpecGravity {
            get {
                return ResourceManager.GetString("SpecGravity", resourceCulture);
            }
        }

        public static string SpecHeatRatio {
            get {
                return ResourceManager.GetString("SpecHeatRatio", resourceCulture);
            }
        }

        public static string Specified_Burst_Pressure {
            get {
                return ResourceManager.GetString("Specified_Burst_Pressure", resourceCulture);
            }
        }

        public static string SpHRLow {
            get {
                return ResourceManager.GetString("SpHRLow", resourceCulture);
            }
        }

        public static string StorageTankProtection {
            get {
                return ResourceManager.GetString("StorageTankProtection", resourceCulture);
            }
        }

        public static string StorageTankProtectionDes {
            get {
                return ResourceManager.GetString("StorageTankProtectionDes", resourceCulture);
            }
        }

        public static string str_1st {
            get {
                return ResourceManager.GetString("str_1st", resourceCulture);
            }
        }

        public static string str_2nd {
            get {
                return ResourceManager.GetString("str_2nd", resourceCulture);
            }
        }

        public static string str_3rd {
            get {
                return ResourceManager.GetString("str_3rd", resourceCulture);
            }
        }

        public static string str_4th {
            get {
                return ResourceManager.GetString("str_4th", resourceCulture);
            }
        }

        public static string str_5th {
            get {
                return ResourceManager.GetString("str_5th", resourceCulture);
            }
        }

        public static string str_6th {
            get {
                return ResourceManager.GetString("str_6th", resourceCulture);
            }
        }

        public static string str_7th {
            get {
                return ResourceManager.GetString("str_7th", resourceCulture);
            }
        }

        public static string str_8th {
            get {
                return ResourceManager.GetString("str_8th", resourceCulture);
            }
        }

        public static string str_9th {
            get {
                return ResourceManager.GetString("str_9th", resourceCulture);
            }
        }

        public static string str_Empty {
            get {
                return ResourceManager.GetString("str_Empty", resourceCulture);
            }
        }

        public static string str_FlowAmout {
            get {
                return ResourceManager.GetString("str_FlowAmout", resourceCulture);
            }
        }

        public static string str_No {
            get {
                return ResourceManager.GetString("str_No", resourceCulture);
            }
        }

        public static string str_OK {
            get {
                return ResourceManager.GetString("str_OK", resourceCulture);
            }
        }

        public static string str_Orifice {
            get {
                return ResourceManager.GetString("str_Orifice", resourceCulture);
            }
        }

        public static string str_OrificePerc {
            get {
                return ResourceManager.GetString("str_OrificePerc", resourceCulture);
            }
        }

        public static string str_RequiredFlow {
            get {
                return ResourceManager.GetString("str_RequiredFlow", resourceCulture);
            }
        }

        public static string str_Warning {
            get {
                return ResourceManager.GetString("str_Warning", resourceCulture);
            }
        }

        public static string str_Yes {
            get {
                return ResourceManager.GetString("str_Yes", resourceCulture);
            }
        }

        public static string SuperImpConstBackPress {
            get {
                return ResourceManager.GetString("SuperImpConstBackPress", resourceCulture);
            }
        }

        public static string SuperImpVarBackPress {
            get {
                return ResourceManager.GetString("SuperImpVarBackPress", resourceCulture);
            }
        }

        public static string tab_CaseSizing {
            get {
                return ResourceManager.GetString("tab_CaseSizing", resourceCulture);
            }
        }

        public static string tab_Composition {
            get {
                return ResourceManager.GetString("tab_Composition", resourceCulture);
            }
        }

        public static string tab_EmergVenting {
            get {
                return ResourceManager.GetString("tab_EmergVenting", resourceCulture);
            }
        }

        public static string tab_Eqp {
            get {
                return ResourceManager.GetString("tab_Eqp", resourceCulture);
            }
        }

        public static string tab_FluidProperties {
            get {
                return ResourceManager.GetString("tab_FluidProperties", resourceCulture);
            }
        }

        public static string tab_GenSetup {
            get {
                return ResourceManager.GetString("tab_GenSetup", resourceCulture);
            }
        }

        public static string tab_LineSizing {
            get {
                return ResourceManager.GetString("tab_LineSizing", resourceCulture);
            }
        }

        public static string tab_MultiOrifice {
            get {
                return ResourceManager.GetString("tab_MultiOrifice", resourceCulture);
            }
        }

        public static string tab_MultiValves {
            get {
                return ResourceManager.GetString("tab_MultiValves", resourceCulture);
            }
        }

        public static string tab_NormalVenting {
            get {
                return ResourceManager.GetString("tab_NormalVenting", resourceCulture);
            }
        }

        public static string tab_Notes {
            get {
                return ResourceManager.GetString("tab_Notes", resourceCulture);
            }
        }

        public static string tab_OrificeSplit {
            get {
                return ResourceManager.GetString("tab_OrificeSplit", resourceCulture);
            }
        }

        public static string tab_OriManager {
            get {
                return ResourceManager.GetString("tab_OriManager", resourceCulture);
            }
        }

        public static string tab_PRDData {
            get {
                return ResourceManager.GetString("tab_PRDData", resourceCulture);
            }
        }

        public static string tab_PRDSystem {
            get {
                return ResourceManager.GetString("tab_PRDSystem", resourceCulture);
            }
        }

        public static string tab_Rating {
            get {
                return ResourceManager.GetString("tab_Rating", resourceCulture);
            }
        }

        public static string tab_ReliefComposition {
            get {
                return ResourceManager.GetString("tab_ReliefComposition", resourceCulture);
            }
        }

        public static string tab_RigorousLineSizingLine {
            get {
                return ResourceManager.GetString("tab_RigorousLineSizingLine", resourceCulture);
            }
        }

        public static string tab_ScenarioSetup {
            get {
                return ResourceManager.GetString("tab_ScenarioSetup", resourceCulture);
            }
        }

        public static string tab_Sces {
            get {
                return ResourceManager.GetString("tab_Sces", resourceCulture);
            }
        }

        public static string tab_SizingCase {
            get {
                return ResourceManager.GetString("tab_SizingCase", resourceCulture);
            }
        }

        public static string tab_SizingLine {
            get {
                return ResourceManager.GetString("tab_SizingLine", resourceCulture);
            }
        }

        public static string tab_Table {
            get {
                return ResourceManager.GetString("tab_Table", resourceCulture);
            }
        }

        public static string tab_tank {
            get {
                return ResourceManager.GetString("tab_tank", resourceCulture);
            }
        }

        public static string tab_TankDesign {
            get {
                return ResourceManager.GetString("tab_TankDesign", resourceCulture);
            }
        }

        public static string tab_TankManager {
            get {
                return ResourceManager.GetString("tab_TankManager", resourceCulture);
            }
        }

        public static string tab_ValveDesign {
            get {
                return ResourceManager.GetString("tab_ValveDesign", resourceCulture);
            }
        }

        public static string tank_API2000DesPress_Warning {
            get {
                return ResourceManager.GetString("tank_API2000DesPress_Warning", resourceCulture);
            }
        }

        public static string Tank_API650DesPress_Warning {
            get {
                return ResourceManager.GetString("Tank_API650DesPress_Warning", resourceCulture);
            }
        }

        public static string tank_AtmPress_Invalid {
            get {
                return ResourceManager.GetString("tank_AtmPress_Invalid", resourceCulture);
            }
        }

        public static string tank_CoeffF_Invalid {
            get {
                return ResourceManager.GetString("tank_CoeffF_Invalid", resourceCulture);
            }
        }

        public static string tank_DesPress_Invalid {
            get {
                return ResourceManager.GetString("tank_DesPress_Invalid", resourceCulture);
            }
        }

        public static string tank_DesPressLowerThanDevSetPress {
            get {
                return ResourceManager.GetString("tank_DesPressLowerThanDevSetPress", resourceCulture);
            }
        }

        public static string tank_DesPressLowerThanDevVacSetPress {
            get {
                return ResourceManager.GetString("tank_DesPressLowerThanDevVacSetPress", resourceCulture);
            }
        }

        public static string tank_DesPressLowerThanEmergSetPress {
            get {
                return ResourceManager.GetString("tank_DesPressLowerThanEmergSetPress", resourceCulture);
            }
        }

        public static string tank_DesPressLowerThanOp {
            get {
                return ResourceManager.GetString("tank_DesPressLowerThanOp", resourceCulture);
            }
        }

        public static string Tank_DevBlanketSys {
            get {
                return ResourceManager.GetString("Tank_DevBlanketSys", resourceCulture);
            }
        }

        public static string Tank_DevGaugeHatch {
            get {
                return ResourceManager.GetString("Tank_DevGaugeHatch", resourceCulture);
            }
        }

        public static string Tank_DevManholeCover {
            get {
                return ResourceManager.GetString("Tank_DevManholeCover", resourceCulture);
            }
        }

        public static string Tank_DevManwayEmergVent {
            get {
                return ResourceManager.GetString("Tank_DevManwayEmergVent", resourceCulture);
            }
        }

        public static string Tank_DevOpenVent {
            get {
                return ResourceManager.GetString("Tank_DevOpenVent", resourceCulture);
            }
        }

        public static string Tank_DevPilotOpRelief {
            get {
                return ResourceManager.GetString("Tank_DevPilotOpRelief", resourceCulture);
            }
        }

        public static string Tank_DevPressVacRelief {
            get {
                return ResourceManager.GetString("Tank_DevPressVacRelief", resourceCulture);
            }
        }

        public static string Tank_DevPressVacValve {
            get {
                return ResourceManager.GetString("Tank_DevPressVacValve", resourceCulture);
            }
        }

        public static string tank_Diameter_Invalid {
            get {
                return ResourceManager.GetString("tank_Diameter_Invalid", resourceCulture);
            }
        }

        public static string tank_Elevation_Invalid {
            get {
                return ResourceManager.GetString("tank_Elevation_Invalid", resourceCulture);
            }
        }

        public static string tank_EmergDevGasMW_Invalid {
            get {
                return ResourceManager.GetString("tank_EmergDevGasMW_Invalid", resourceCulture);
            }
        }

        public static string tank_EmergDevGasTemp_Invalid {
            get {
                return ResourceManager.GetString("tank_EmergDevGasTemp_Invalid", resourceCulture);
            }
        }

        public static string tank_EmergDevSetPress_Invalid {
            get {
                return ResourceManager.GetString("tank_EmergDevSetPress_Invalid", resourceCulture);
            }
        }

        public static string tank_EmergVentNoVapor {
            get {
                return ResourceManager.GetString("tank_EmergVentNoVapor", resourceCulture);
            }
        }

        public static string tank_EvapRate_Invalid {
            get {
                return ResourceManager.GetString("tank_EvapRate_Invalid", resourceCulture);
            }
        }

        public static string tank_FlameHeight_Invalid {
            get {
                return ResourceManager.GetString("tank_FlameHeight_Invalid", resourceCulture);
            }
        }

        public static string tank_Height_Invalid {
            get {
                return ResourceManager.GetString("tank_Height_Invalid", resourceCulture);
            }
        }

        public static string tank_InFlow_Invalid {
            get {
                return ResourceManager.GetString("tank_InFlow_Invalid", resourceCulture);
            }
        }

        public static string tank_InsThick_Invalid {
            get {
                return ResourceManager.GetString("tank_InsThick_Invalid", resourceCulture);
            }
        }

        public static string tank_InsulationRatio_Invalid {
            get {
                return ResourceManager.GetString("tank_InsulationRatio_Invalid", resourceCulture);
            }
        }

        public static string tank_LatentHeat_Invalid {
            get {
                return ResourceManager.GetString("tank_LatentHeat_Invalid", resourceCulture);
            }
        }

        public static string tank_MaxOperTemp_Invalid {
            get {
                return ResourceManager.GetString("tank_MaxOperTemp_Invalid", resourceCulture);
            }
        }

        public static string tank_NeedInsulationForFCalc {
            get {
                return ResourceManager.GetString("tank_NeedInsulationForFCalc", resourceCulture);
            }
        }

        public static string tank_NoCalculation {
            get {
                return ResourceManager.GetString("tank_NoCalculation", resourceCulture);
            }
        }

        public static string tank_NormAPI2000Ed6 {
            get {
                return ResourceManager.GetString("tank_NormAPI2000Ed6", resourceCulture);
            }
        }

        public static string tank_NormAPI2000Ed7 {
            get {
                return ResourceManager.GetString("tank_NormAPI2000Ed7", resourceCulture);
            }
        }

        public static string tank_NormAPI2000Ed7a {
            get {
                return ResourceManager.GetString("tank_NormAPI2000Ed7a", resourceCulture);
            }
        }

        public static string tank_NormDevSetPress_Invalid {
            get {
                return ResourceManager.GetString("tank_NormDevSetPress_Invalid", resourceCulture);
            }
        }

        public static string tank_NormDevVacSetPress_Invalid {
            get {
                return ResourceManager.GetString("tank_NormDevVacSetPress_Invalid", resourceCulture);
            }
        }

        public static string tank_NormVentNoVapor {
            get {
                return ResourceManager.GetString("tank_NormVentNoVapor", resourceCulture);
            }
        }

        public static string tank_OperPress_Invalid {
            get {
                return ResourceManager.GetString("tank_OperPress_Invalid", resourceCulture);
            }
        }

        public static string tank_OperPressHigherEmergSetPress {
            get {
                return ResourceManager.GetString("tank_OperPressHigherEmergSetPress", resourceCulture);
            }
        }

        public static string tank_OperPressHigherNormDevSetPress {
            get {
                return ResourceManager.GetString("tank_OperPressHigherNormDevSetPress", resourceCulture);
            }
        }

        public static string tank_OutFlow_Invalid {
            get {
                return ResourceManager.GetString("tank_OutFlow_Invalid", resourceCulture);
            }
        }

        public static string tank_ThermCondFire_Invalid {
            get {
                return ResourceManager.GetString("tank_ThermCondFire_Invalid", resourceCulture);
            }
        }

        public static string tank_ThermCondIns_Invalid {
            get {
                return ResourceManager.GetString("tank_ThermCondIns_Invalid", resourceCulture);
            }
        }

        public static string Tank_TypeHorizontal {
            get {
                return ResourceManager.GetString("Tank_TypeHorizontal", resourceCulture);
            }
        }

        public static string Tank_TypeSphere {
            get {
                return ResourceManager.GetString("Tank_TypeSphere", resourceCulture);
            }
        }

        public static string Tank_TypeVertHead {
            get {
                return ResourceManager.GetString("Tank_TypeVertHead", resourceCulture);
            }
        }

        public static string Tank_TypeVertNoHead {
            get {
                return ResourceManager.GetString("Tank_TypeVertNoHead", resourceCulture);
            }
        }

        public static string tank_VapSpaceMW_Invalid {
            get {
                return ResourceManager.GetString("tank_VapSpaceMW_Invalid", resourceCulture);
            }
        }

        public static string TankCalcCode620 {
            get {
                return ResourceManager.GetString("TankCalcCode620", resourceCulture);
            }
        }

        public static string TankCalcCode650 {
            get {
                return ResourceManager.GetString("TankCalcCode650", resourceCulture);
            }
        }

        public static string TankNameErrorPrompt_NONASCII {
            get {
                return ResourceManager.GetString("TankNameErrorPrompt_NONASCII", resourceCulture);
            }
        }

        public static string TankNormalApi6 {
            get {
                return ResourceManager.GetString("TankNormalApi6", resourceCulture);
            }
        }

        public static string TankNormalApi7 {
            get {
                return ResourceManager.GetString("TankNormalApi7", resourceCulture);
            }
        }

        public static string TankNormalApi7a {
            get {
                return ResourceManager.GetString("TankNormalApi7a", resourceCulture);
            }
        }

        public static string TankVentDeviceBlankSystem {
            get {
                return ResourceManager.GetString("TankVentDeviceBlankSystem", resourceCulture);
            }
        }

        public static string TankVentDeviceGaugeHatch {
            get {
                return ResourceManager.GetString("TankVentDeviceGaugeHatch", resourceCulture);
            }
        }

        public static string TankVentDeviceManholeCover {
            get {
                return ResourceManager.GetString("TankVentDeviceManholeCover", resourceCulture);
            }
        }

        public static string TankVentDeviceManwayEmergVent {
            get {
                return ResourceManager.GetString("TankVentDeviceManwayEmergVent", resourceCulture);
            }
        }

        public static string TankVentDeviceOpenVent {
            get {
                return ResourceManager.GetString("TankVentDeviceOpenVent", resourceCulture);
            }
        }

        public static string TankVentDevicePilotOperated {
            get {
                return ResourceManager.GetString("TankVentDevicePilotOperated", resourceCulture);
            }
        }

        public static string TankVentDevicePressVacRelief {
            get {
                return ResourceManager.GetString("TankVentDevicePressVacRelief", resourceCulture);
            }
        }

        public static string TankVentDevicePressVacValve {
            get {
                return ResourceManager.GetString("TankVentDevicePressVacValve", resourceCulture);
            }
        }

        public static string tbl_Message {
            get {
                return ResourceManager.GetString("tbl_Message", resourceCulture);
            }
        }

        public static string TEAllVapor {
            get {
                return ResourceManager.GetString("TEAllVapor", resourceCulture);
            }
        }

        public static string TECoeff_B {
            get {
                return ResourceManager.GetString("TECoeff_B", resourceCulture);
            }
        }

        public static string TeeFlowDirection_BranchToRun {
            get {
                return ResourceManager.GetString("TeeFlowDirection_BranchToRun", resourceCulture);
            }
        }

        public static string TeeFlowDirection_RunToBranch {
            get {
                return ResourceManager.GetString("TeeFlowDirection_RunToBranch", resourceCulture);
            }
        }

        public static string TeeFlowDirection_ThroughRun {
            get {
                return ResourceManager.GetString("TeeFlowDirection_ThroughRun", resourceCulture);
            }
        }

        public static string TEHeatInput {
            get {
                return ResourceManager.GetString("TEHeatInput", resourceCulture);
            }
        }

        public static string TEInvalidCoefficient {
            get {
                return ResourceManager.GetString("TEInvalidCoefficient", resourceCulture);
            }
        }

        public static string TEMissingMethod {
            get {
                return ResourceManager.GetString("TEMissingMethod", resourceCulture);
            }
        }

        public static string TEMissingTemperature1 {
            get {
                return ResourceManager.GetString("TEMissingTemperature1", resourceCulture);
            }
        }

        public static string TEMissingTemperature2 {
            get {
                return ResourceManager.GetString("TEMissingTemperature2", resourceCulture);
            }
        }

        public static string TempDbDeleteFailedCaption {
            get {
                return ResourceManager.GetString("TempDbDeleteFailedCaption", resourceCulture);
            }
        }

        public static string TempDbDeleteFailedMsg {
            get {
                return ResourceManager.GetString("TempDbDeleteFailedMsg", resourceCulture);
            }
        }

        public static string TETemperaturesSame {
            get {
                return ResourceManager.GetString("TETemperaturesSame", resourceCulture);
            }
        }

        public static string TEVaporPresent {
            get {
                return ResourceManager.GetString("TEVaporPresent", resourceCulture);
            }
        }

        public static string title_BackPressureCal {
            get {
                return ResourceManager.GetString("title_BackPressureCal", resourceCulture);
            }
        }

        public static string Title_CaseOps {
            get {
                return ResourceManager.GetString("Title_CaseOps", resourceCulture);
            }
        }

        public static string title_ConversionTool {
            get {
                return ResourceManager.GetString("title_ConversionTool", resourceCulture);
            }
        }

        public static string Title_EAModule {
            get {
                return ResourceManager.GetString("Title_EAModule", resourceCulture);
            }
        }

        public static string title_invaliddb {
            get {
                return ResourceManager.GetString("title_invaliddb", resourceCulture);
            }
        }

        public static string title_LineSizingLimits {
            get {
                return ResourceManager.GetString("title_LineSizingLimits", resourceCulture);
            }
        }

        public static string title_LineSizingSetting {
            get {
                return ResourceManager.GetString("title_LineSizingSetting", resourceCulture);
            }
        }

        public static string title_LoadPreference {
            get {
                return ResourceManager.GetString("title_LoadPreference", resourceCulture);
            }
        }

        public static string title_OrificeSizeSetting {
            get {
                return ResourceManager.GetString("title_OrificeSizeSetting", resourceCulture);
            }
        }

        public static string title_PageNoDisplay {
            get {
                return ResourceManager.GetString("title_PageNoDisplay", resourceCulture);
            }
        }

        public static string title_RelievingPressure {
            get {
                return ResourceManager.GetString("title_RelievingPressure", resourceCulture);
            }
        }

        public static string title_ReportUnavailable {
            get {
                return ResourceManager.GetString("title_ReportUnavailable", resourceCulture);
            }
        }

        public static string title_SavePreference {
            get {
                return ResourceManager.GetString("title_SavePreference", resourceCulture);
            }
        }

        public static string title_StepwiseFlashData {
            get {
                return ResourceManager.GetString("title_StepwiseFlashData", resourceCulture);
            }
        }

        public static string title_ValveSetting {
            get {
                return ResourceManager.GetString("title_ValveSetting", resourceCulture);
            }
        }

        public static string tooltip_API2000Edition {
            get {
                return ResourceManager.GetString("tooltip_API2000Edition", resourceCulture);
            }
        }

        public static string tooltip_ASME1 {
            get {
                return ResourceManager.GetString("tooltip_ASME1", resourceCulture);
            }
        }

        public static string tooltip_ASMEVIII {
            get {
                return ResourceManager.GetString("tooltip_ASMEVIII", resourceCulture);
            }
        }

        public static string tooltip_Balanced_Bellow {
            get {
                return ResourceManager.GetString("tooltip_Balanced_Bellow", resourceCulture);
            }
        }

        public static string tooltip_BarometricPress {
            get {
                return ResourceManager.GetString("tooltip_BarometricPress", resourceCulture);
            }
        }

        public static string tooltip_BottomTanAboveGrade {
            get {
                return ResourceManager.GetString("tooltip_BottomTanAboveGrade", resourceCulture);
            }
        }

        public static string tooltip_BPAllowBP {
            get {
                return ResourceManager.GetString("tooltip_BPAllowBP", resourceCulture);
            }
        }

        public static string tooltip_BPAtmPress {
            get {
                return ResourceManager.GetString("tooltip_BPAtmPress", resourceCulture);
            }
        }

        public static string tooltip_BPBuiltupBP {
            get {
                return ResourceManager.GetString("tooltip_BPBuiltupBP", resourceCulture);
            }
        }

        public static string tooltip_BPCalcKb {
            get {
                return ResourceManager.GetString("tooltip_BPCalcKb", resourceCulture);
            }
        }

        public static string tooltip_BPConstSupBP {
            get {
                return ResourceManager.GetString("tooltip_BPConstSupBP", resourceCulture);
            }
        }
    }
}
