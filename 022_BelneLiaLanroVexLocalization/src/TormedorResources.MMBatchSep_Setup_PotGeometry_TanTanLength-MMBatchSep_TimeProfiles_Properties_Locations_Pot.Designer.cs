namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMBatchSep_Setup_PotGeometry_TanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_TanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_TanTanLengthVolume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_TanTanLengthVolume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_Top {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_Top", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_TopHeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_TopHeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_VesselDescription {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_VesselDescription", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_VesselId {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_VesselId", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PotGeometry_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PotGeometry_Volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_2ndCondenserPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_2ndCondenserPressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Calculated {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Calculated", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_CalculationOption {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_CalculationOption", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_ColumnPressureDrop {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_ColumnPressureDrop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_CondenserInletDiameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_CondenserInletDiameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_CondenserPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_CondenserPressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_EndStage {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_EndStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_HoldupBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_HoldupBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Holdups {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Holdups", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Overhead {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Overhead", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_PotPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_PotPressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_PressureDrop {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_PressureDrop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_PressureDropSpecification {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_PressureDropSpecification", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_RefluxDrumLiquidHoldup {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_RefluxDrumLiquidHoldup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_Specified {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_Specified", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_SpecifyStage2Pressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_SpecifyStage2Pressure", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_StageHoldup {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_StageHoldup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_StagePressureDrop {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_StagePressureDrop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Pressure_StartStage {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Pressure_StartStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_PressureHoldups {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_PressureHoldups", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reactions {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reactions", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_ConeHeight {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_ConeHeight", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_Diameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_Diameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_DiameterLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_DiameterLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_DiameterVolume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_DiameterVolume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_DishRadiusRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_DishRadiusRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_KnuckleRadiusRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_KnuckleRadiusRatio", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_Length {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_Length", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_LengthVolume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_LengthVolume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_LoadVessel {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_LoadVessel", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_PotHeadTypeBottom {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_PotHeadTypeBottom", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_PotHeadTypeTop {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_PotHeadTypeTop", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_PotOrientation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_PotOrientation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_SaveVessel {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_SaveVessel", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_VesselDescription {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_VesselDescription", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_VesselId {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_VesselId", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reboiler_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reboiler_Volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_DerivativeTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_DerivativeTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Diameter {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Diameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_DiameterTanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_DiameterTanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_DiameterVolume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_DiameterVolume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Gain {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Gain", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_GeometrySpecifications {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_GeometrySpecifications", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Head {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Head", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_HeadType {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_HeadType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_IntegralTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_IntegralTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Liquid1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Liquid2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_MaxOutletFlow {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_MaxOutletFlow", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Orientation {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Orientation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxDrumGeometry {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxDrumGeometry", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxDrumPresent {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxDrumPresent", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxLevel {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxLevel", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_RefluxSpecification {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_RefluxSpecification", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_SetPoint {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_SetPoint", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_TanTanLength {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_TanTanLength", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_TanTanLengthVolume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_TanTanLengthVolume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Reflux_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Reflux_Volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_Basis {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_Basis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_ChargeStage {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_ChargeStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_ContinuousFeeds {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_ContinuousFeeds", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_ContinuousFeeds_FlowRateBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_ContinuousFeeds_FlowRateBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_DistillateReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_DistillateReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_FeedConvention {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_FeedConvention", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_FlowRateBasis {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_FlowRateBasis", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_NoContinuousFeedsPresent {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_NoContinuousFeedsPresent", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_NoSideDrawProductsPresent {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_NoSideDrawProductsPresent", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_NumberReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_NumberReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_Phase {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_Phase", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_PotCharge {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_PotCharge", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_ProductStream {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_ProductStream", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_ProductStream1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_ProductStream1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_ReceiverName {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_ReceiverName", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_SideDrawReceivers {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_SideDrawReceivers", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Stream_Stream {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Stream_Stream", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Setup_Streams {
            get {
                return ResourceManager.GetString("MMBatchSep_Setup_Streams", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Basis_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Basis_Mass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Basis_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Basis_Mole", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_2ndCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_Condenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_Condenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_Refluxdrum {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_Refluxdrum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_SDReceiver {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_SDReceiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_Locations_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_Locations_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_MMFLabel_BASIS {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_MMFLabel_BASIS", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_MMFLabel_LOCATION {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_MMFLabel_LOCATION", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_MMFLabel_VIEWS {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_MMFLabel_VIEWS", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_View_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_View_Liquid", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_View_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_View_Liquid1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_View_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_View_Liquid2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Composition_View_Vapor {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Composition_View_Vapor", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Basis_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Basis_Mass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Basis_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Basis_Mole", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Locations_2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Locations_2ndCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Locations_Condenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Locations_Condenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Locations_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Locations_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Locations_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Locations_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Locations_Refluxdrum {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Locations_Refluxdrum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_Locations_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_Locations_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_MMFLabel_BASIS {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_MMFLabel_BASIS", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_MMFLabel_LOCATION {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_MMFLabel_LOCATION", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_MMFLabel_STAGE {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_MMFLabel_STAGE", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Flooding_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Flooding_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Basis_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Basis_Mass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Basis_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Basis_Mole", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Basis_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Basis_Volume", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Liquid1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Liquid2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Liquid3 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Liquid3", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Liquid4 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Liquid4", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Liquid5 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Liquid5", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Liquid6 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Liquid6", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_2ndCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_Condenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_Condenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_Refluxdrum {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_Refluxdrum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_SDReceiver {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_SDReceiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_Locations_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_Locations_Stage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel_BASIS {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel_BASIS", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel_LOCATION {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel_LOCATION", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Holdup_TotalHoldup {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Holdup_TotalHoldup", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_MMFLabel_SDR {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_MMFLabel_SDR", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Properties_Locations_2ndCondenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Properties_Locations_2ndCondenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Properties_Locations_Condenser {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Properties_Locations_Condenser", resourceCulture);
            }
        }
        
        public static string MMBatchSep_TimeProfiles_Properties_Locations_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_TimeProfiles_Properties_Locations_Pot", resourceCulture);
            }
        }
    }
}
