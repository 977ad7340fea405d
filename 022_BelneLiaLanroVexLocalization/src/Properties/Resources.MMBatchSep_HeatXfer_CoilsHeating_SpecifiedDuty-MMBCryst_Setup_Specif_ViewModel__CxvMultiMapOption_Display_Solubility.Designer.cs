namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string MMBatchSep_HeatXfer_CoilsHeating_SpecifiedDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating_SpecifiedDuty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_CoilsHeating_SpecifiedMedium_Temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating_SpecifiedMedium_Temperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_CoilsHeating_SteamHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating_SteamHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Duty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Duty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_MassBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_MassBoilupRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_MoleBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_MoleBoilupRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Temperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_LMTD {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_LMTD", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_Specified_duty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_Specified_duty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_Specified_medium_temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchCooling_CxvMultiMapOption_Specified_medium_temperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Fraction_vaporized {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Fraction_vaporized", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_LMTD {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_LMTD", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Mass_boilup_rate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Mass_boilup_rate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Mole_boilup_rate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Mole_boilup_rate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Specified_duty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Specified_duty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Specified_medium_temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Specified_medium_temperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Steam_heating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Steam_heating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Jacket_bottom_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Jacket_bottom_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Jacket_top_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Jacket_top_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketCooling_lmtd {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketCooling_lmtd", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketCooling_SpecifiedDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketCooling_SpecifiedDuty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketCooling_SpecifiedMedium_Temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketCooling_SpecifiedMedium_Temperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating_LMTD {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating_LMTD", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating_MassBoiluprate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating_MassBoiluprate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating_Moleboiluprate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating_Moleboiluprate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating_SpecifiedDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating_SpecifiedDuty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating_SpecifiedMediumTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating_SpecifiedMediumTemperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating_SteamHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating_SteamHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_Anchor {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_Anchor", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_BaffledThreebladeTurbine {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_BaffledThreebladeTurbine", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_FlatBladeDiscTurbine {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_FlatBladeDiscTurbine", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_FlatBladePaddle {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_FlatBladePaddle", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_HelicalRibbon {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_HelicalRibbon", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_PitchedBladeTurbine {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_PitchedBladeTurbine", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ProcSideheatXferCoeff_ThreeBladePropeller {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ProcSideheatXferCoeff_ThreeBladePropeller", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Recirculation_Rate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Recirculation_Rate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_RecvRecycle {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_RecvRecycle", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Main_Error {
            get {
                return ResourceManager.GetString("MMBatchSep_Main_Error", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_ControllerName_Mass_Flow_Rate {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_ControllerName_Mass_Flow_Rate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_OperatingChanges_ControllerName_Mode {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_OperatingChanges_ControllerName_Mode", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_OperatingChanges_ControllerName_Output {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_OperatingChanges_ControllerName_Output", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_OperatingChanges_ControllerName_Set_point {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_OperatingChanges_ControllerName_Set_point", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mass_fraction {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mass_fraction", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mass_holdup {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mass_holdup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mole_fraction {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mole_fraction", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mole_holdup {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_mole_holdup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_volume {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Liquid_volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Pressure {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Pressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_Config_Process_variable_Temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_Config_Process_variable_Temperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Equation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Equation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Procedure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Procedure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_ProcedurePH {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_ProcedurePH", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_ProcedurePV {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_ProcedurePV", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_ProcedureTV {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_ProcedureTV", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_SmoothEquation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_SmoothEquation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Condenser_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Condenser_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Condenser2_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Condenser2_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_LiquidCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Display_Vapor_Liquid_LiquidCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_liquid_only {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_liquid_only", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_liquid_only {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_liquid_only", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWater {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWater", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWaterCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWaterCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquidCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquidCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWaterCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWaterCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_LiquidCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_LiquidCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Liquid1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Liquid2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Phase {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Phase", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Reflex_Drum_Dump_Receiever {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Reflex_Drum_Dump_Receiever", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Vapor {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Vapor", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotBottom_Conical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotBottom_Conical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotBottom_Elliptical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotBottom_Elliptical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotBottom_Flat {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotBottom_Flat", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotBottom_Hemispherical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotBottom_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotBottom_Torispherical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotBottom_Torispherical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_BottomHeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_BottomHeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_ConeHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_ConeHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_Diameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_Diameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_DishRadiusRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_DishRadiusRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_DishRR_Range {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_DishRR_Range", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_KnRR_Range {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_KnRR_Range", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_KnucheRadiusRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_KnucheRadiusRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_TanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_TanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_TopHeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_TopHeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_Volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotTop_Conical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotTop_Conical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotTop_Elliptical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotTop_Elliptical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotTop_Flat {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotTop_Flat", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotTop_Hemispherical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotTop_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotTop_Torispherical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotTop_Torispherical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_Column_Pressure_drop {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_Column_Pressure_drop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_pot_pressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_pot_pressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_Stage_pressure_drop {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_Stage_pressure_drop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Diameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Diameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_DistillateMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_DistillateMassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_DistillateMoleFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_DistillateMoleFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Elliptical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Elliptical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Flat {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Flat", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Head {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Head", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Hemispherical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxMassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxMoleFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxMoleFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_TanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_TanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_cboFeedFlowRateBasis_MultiMapOption1_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_cboFeedFlowRateBasis_MultiMapOption1_Mole", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_cboFeedFlowRateBasis_MultiMapOption2_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_cboFeedFlowRateBasis_MultiMapOption2_Mass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption1_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption1_Mole", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption2_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption2_Mass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption3_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_cboFlowRateBasis_MultiMapOption3_Volume", resourceCulture);
            }
        }
        
        public static string MMBCryst_Result_CSDPrf_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Time_ {
            get {
                return ResourceManager.GetString("MMBCryst_Result_CSDPrf_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Time_", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Seed_ViewModel__CxvMultiMapOption_Display_Mass_group {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Seed_ViewModel__CxvMultiMapOption_Display_Mass_group", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Seed_ViewModel__CxvMultiMapOption_Display_Number_group {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Seed_ViewModel__CxvMultiMapOption_Display_Number_group", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Chemistry {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Chemistry", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Duty_profile {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Duty_profile", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solubility {
            get {
                return ResourceManager.GetString("MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solubility", resourceCulture);
            }
        }
    }
}
