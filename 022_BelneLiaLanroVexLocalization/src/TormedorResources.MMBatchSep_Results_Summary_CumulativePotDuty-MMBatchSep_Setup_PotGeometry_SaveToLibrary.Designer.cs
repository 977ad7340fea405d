namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMBatchSep_Results_Summary_CumulativePotDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_CumulativePotDuty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_CurrentTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_CurrentTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Charge {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Charge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_CurrentValue {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_CurrentValue", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_CurrentValueUnits {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_CurrentValueUnits", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Distil {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Distil", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Distil2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Distil2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Heat {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Heat", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Step {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Step", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_StepEndTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_StepEndTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Threshold {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Threshold", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_ThresholdUnits {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_ThresholdUnits", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_GridHeader_Units {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_GridHeader_Units", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_Summary_OperatingSteps {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Summary_OperatingSteps", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader_Coils {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader_Coils", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader_ExternalExchanger {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader_ExternalExchanger", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader_Jacket {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader_Jacket", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader0", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader3 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader3", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader4 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader4", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader5 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader5", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader6 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader6", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader7 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader7", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Results_TabItemHeader8 {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_TabItemHeader8", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_CondensingCoefficient {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_CondensingCoefficient", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Coolant {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Coolant", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_CoolantHeatCapacity {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_CoolantHeatCapacity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_CoolantInletTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_CoolantInletTemp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_CoolantMassFlow {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_CoolantMassFlow", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_DegreesSubcooled {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_DegreesSubcooled", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Equation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Equation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_FlashBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_FlashBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_FlashSpec {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_FlashSpec", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_HeatTransferArea {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_HeatTransferArea", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_None {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_None", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Partial {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Partial", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Partial2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Partial2ndCondenser", resourceCulture);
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
        
        public static string MMBatchSep_Setup_Condenser_SubcooledTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_SubcooledTemperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Total {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Total", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser_Type {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser_Type", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_CondenserType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_CondenserType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_CondensingCoefficient {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_CondensingCoefficient", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_Coolant {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_Coolant", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_CoolantHeatCapacity {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_CoolantHeatCapacity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_CoolantInletTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_CoolantInletTemp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_CoolantMassFlow {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_CoolantMassFlow", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_DegreesSubcooled {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_DegreesSubcooled", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_HeatTransferArea {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_HeatTransferArea", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_None {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_None", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_Partial {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_Partial", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_SubcooledTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_SubcooledTemperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Condenser2_Total {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Condenser2_Total", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Calculated {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Calculated", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_CalculateTransportProp {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_CalculateTransportProp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Column {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Column", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Condenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Condenser", resourceCulture);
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
        
        public static string MMBatchSep_Setup_Config_Config {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Config", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_DistillateReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_DistillateReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Empty {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Empty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_IncludeRefluxDrumDumpRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_IncludeRefluxDrumDumpRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_InitialCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_InitialCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_InitialCondition {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_InitialCondition", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_KLA {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_KLA", resourceCulture);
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
        
        public static string MMBatchSep_Setup_Config_MassTransfer {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_MassTransfer", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_MassTransferRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_MassTransferRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_NumberReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_NumberReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_NumberStages {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_NumberStages", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Overhead {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Overhead", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Partial {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Partial", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Partial2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Partial2ndCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Phase {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Phase", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_PhaseRquil {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_PhaseRquil", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_PotHeatTransfer {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_PotHeatTransfer", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_PotPres_Calculated {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_PotPres_Calculated", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_PotPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_PotPressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_PotVolumne {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_PotVolumne", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_PressureHoldups {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_PressureHoldups", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Reflex_Drum_Dump_Receiever {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Reflex_Drum_Dump_Receiever", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_RefluxDrumPresent {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_RefluxDrumPresent", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Rigorous {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Rigorous", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Shortcut {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Shortcut", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Specified {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Specified", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Total {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Total", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_TotalReflux {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_TotalReflux", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_ValidPhases {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_ValidPhases", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_Vapor {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_Vapor", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_VentPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_VentPressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Config_VentVapPres {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Config_VentVapPres", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_HeatXferGeometry_Coil_bottom_height {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_HeatXferGeometry_Coil_bottom_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_HeatXferGeometry_Coil_top_height {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_HeatXferGeometry_Coil_top_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_HeatXferGeometry_Jacket_bottom_height {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_HeatXferGeometry_Jacket_bottom_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_HeatXferGeometry_Jacket_top_height {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_HeatXferGeometry_Jacket_top_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_HeatXferGeometry_Recirculation_rate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_HeatXferGeometry_Recirculation_rate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_Horizontal {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_Horizontal", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_Agitator {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_Agitator", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_AgitatorDiameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_AgitatorDiameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_BottomHeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_BottomHeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_Browse {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_Browse", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_CoilBottomHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_CoilBottomHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_CoilsHeatTransferArea {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_CoilsHeatTransferArea", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_CoilTopHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_CoilTopHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_ConeHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_ConeHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_Diameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_Diameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_DishRadiusRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_DishRadiusRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_ExchangerHeat {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_ExchangerHeat", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_GeometrySpecification {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_GeometrySpecification", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_JacketBottomHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_JacketBottomHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_JacketCoversBottom {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_JacketCoversBottom", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_JacketTopHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_JacketTopHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_KnuckleRadiusRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_KnuckleRadiusRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_MassItem {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_MassItem", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_PotOrientation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_PotOrientation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_RecirculationRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_RecirculationRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_TanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_TanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_TopHeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_TopHeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_VolumeItem {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_VolumeItem", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_WallThermalConductivity {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_WallThermalConductivity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_SaveVesselDialog_WallThickness {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_SaveVesselDialog_WallThickness", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pot_Vertical {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pot_Vertical", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_Bottom {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_Bottom", resourceCulture);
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
        
        public static string MMBatchSep_Setup_PotGeometry_DiameterTanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_DiameterTanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_DiameterVolume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_DiameterVolume", resourceCulture);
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
        
        public static string MMBatchSep_Setup_PotGeometry_GeometrySpecification {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_GeometrySpecification", resourceCulture);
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
        
        public static string MMBatchSep_Setup_PotGeometry_LoadFromLibrary {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_LoadFromLibrary", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_PotHeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_PotHeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_PotOrientation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_PotOrientation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_SaveToLibrary {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_SaveToLibrary", resourceCulture);
            }
        }
    }
}
