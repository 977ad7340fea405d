namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources {
        
        public static string MMBatchSep_HeatXfer_Recirculation_Rate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Recirculation_Rate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Reynolds {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Reynolds", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ScaleResistance {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ScaleResistance", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SelectThermalFluid {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SelectThermalFluid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SideDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SideDuty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SideDuty_Duty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SideDuty_Duty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SideDuty_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SideDuty_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SideHeatXfer {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SideHeatXfer", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SiederTateParam {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SiederTateParam", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SpecFluidProps {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SpecFluidProps", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SpecHeatCapacity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SpecHeatCapacity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SteamMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SteamMassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SteamPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SteamPressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SteamSpec {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SteamSpec", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_SteamTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_SteamTemperature", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ThermalFluidProps {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ThermalFluidProps", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_UseHeatXferCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_UseHeatXferCoeff", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ViscExp {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ViscExp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Viscosity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Viscosity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_WallConductivity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_WallConductivity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_WallHeatXfer {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_WallHeatXfer", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_WallThickness {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_WallThickness", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_XchCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_XchCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_XchHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_XchHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_DistRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_DistRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_DistRecv_CompBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_DistRecv_CompBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_DistRecv_InitComp {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_DistRecv_InitComp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_DistRecv_Recv {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_DistRecv_Recv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_DistRecv_TotalInitCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_DistRecv_TotalInitCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_DistRecv_UpdateInitVal {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_DistRecv_UpdateInitVal", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_Charge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_Charge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_ChargeBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_ChargeBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_Empty {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_Empty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_InertComp {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_InertComp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_InitCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_InitCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_InitCond {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_InitCond", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_InitDrumVolFrac {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_InitDrumVolFrac", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_InitPres {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_InitPres", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_InitTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_InitTemp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_SpecChargeTime {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_SpecChargeTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_SpecTotalCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_SpecTotalCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_TotalReflux {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_TotalReflux", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_TotFreshCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_TotFreshCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Main_TotInitCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Main_TotInitCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_RecvRecycle {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_RecvRecycle", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Recycle_AvaiableReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Recycle_AvaiableReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Recycle_SelectDisReceiver {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Recycle_SelectDisReceiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Recycle_SelectedReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Recycle_SelectedReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_Recycle_SelectSideDrawReceiver {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_Recycle_SelectSideDrawReceiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_SideDraw {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_SideDraw", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_SideDraw_CompBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_SideDraw_CompBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_SideDraw_InitComp {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_SideDraw_InitComp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_SideDraw_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_SideDraw_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_SideDraw_TotInitCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_SideDraw_TotInitCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_InitCon_SideDraw_UpdateInitVal {
            get {
                return ResourceManager.GetString("MMBatchSep_InitCon_SideDraw_UpdateInitVal", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Condenser {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Condenser", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Condenser2 {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Condenser2", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Distillate_receiver {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Distillate_receiver", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Pot {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Pot", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Reflux_drum {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Reflux_drum", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Side_draw_receiver {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Side_draw_receiver", resourceCulture);
            }
        }
        
        public static string MMbatchSep_OperatingSteps_Config_Location_Stage {
            get {
                return ResourceManager.GetString("MMbatchSep_OperatingSteps_Config_Location_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_AbsTol {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_AbsTol", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_EndCond {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_EndCond", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_MaxNumBatches {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_MaxNumBatches", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_NoChangeMass {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_NoChangeMass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_NoChangeMole {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_NoChangeMole", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_NumBatches {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_NumBatches", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_MultiBatches_RelTol {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_MultiBatches_RelTol", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_ObjMan_Header {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_ObjMan_Header", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_ObjMan_MultiBatches {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_ObjMan_MultiBatches", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OperatingSteps_ObjMan_OperatingSteps {
            get {
                return ResourceManager.GetString("MMBatchSep_OperatingSteps_ObjMan_OperatingSteps", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ApproachFrom {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ApproachFrom", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_2Conderser {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_2Conderser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_Conderser {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_Conderser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_DisRec {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_DisRec", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_ReflumDrum {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_ReflumDrum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_SideDrec {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_SideDrec", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CboVar_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CboVar_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ColumnPressureDrop {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ColumnPressureDrop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Component {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Component", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_CoolantMassFlow {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_CoolantMassFlow", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Details {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Details", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_DisMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_DisMassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_DisMoleFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_DisMoleFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Duration {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Duration", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Duty {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Duty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_FractionVaporized {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_FractionVaporized", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_HeatTC {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_HeatTC", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ID {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ID", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_2ndCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_2ndCondenserLiq1Recv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_2ndCondenserLiq1Recv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_2ndCondenserLiq2Recv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_2ndCondenserLiq2Recv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_2ndCondenserLiqRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_2ndCondenserLiqRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_2ndCondenserVapRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_2ndCondenserVapRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_CoilsCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_CoilsCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_CoilsHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_CoilsHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_CoilsHeatXferMode {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_CoilsHeatXferMode", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Column {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Column", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Condenser {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Condenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_ContinuousFeed {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_ContinuousFeed", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Controller {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Controller", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_ExtCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_ExtCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_ExtHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_ExtHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_ExtHeatXferMassFlow {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_ExtHeatXferMassFlow", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_ExtHeatXferMode {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_ExtHeatXferMode", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_JacketCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_JacketCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_JacketHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_JacketHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_JacketHeatXferMode {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_JacketHeatXferMode", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Liq1DistRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Liq1DistRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Liq2DistRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Liq2DistRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_LiqDistRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_LiqDistRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxDrum {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxDrum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxDrumDump {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxDrumDump", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxDrumDumpLiq1Recv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxDrumDumpLiq1Recv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxDrumDumpLiq2Recv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxDrumDumpLiq2Recv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxDrumDumpRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxDrumDumpRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxSplitter {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxSplitter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxSplitterLiq1 {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxSplitterLiq1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_RefluxSplitterLiq2 {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_RefluxSplitterLiq2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_SideDraw {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_SideDraw", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Location_VaporDistRecv {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Location_VaporDistRecv", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MassBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MassBoilupRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MassHoldup {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MassHoldup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MediumIT {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MediumIT", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MediumMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MediumMassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MediumTem {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MediumTem", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Mode {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Mode", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ModeReceiver {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ModeReceiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MoleBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MoleBoilupRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MoleFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MoleFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_MoleHoldup {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_MoleHoldup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Name {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Name", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_NewValue {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_NewValue", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_OpChanges {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_OpChanges", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Output {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Output", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Pressure {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Pressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_Process_variable {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Process_variable", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ProcessVariable {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ProcessVariable", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ProcessVariableBeingChanged {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ProcessVariableBeingChanged", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_RampTime {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_RampTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_ReceiverStage {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_ReceiverStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_RefluxMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_RefluxMassFlowRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_OpStep_Config_RefluxMoleFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_RefluxMoleFlowRate", resourceCulture);
            }
        }
    }
}
