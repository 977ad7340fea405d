namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Reflux Ratio.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_RefluxRatio {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_RefluxRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_Row {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Row.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_SelectedRow {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_SelectedRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Point.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_SetPoint {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_SetPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Efficiency.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_StageEff {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_StageEff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Pressure Drop.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_StagePressureDrop {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_StagePressureDrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Mass Flow Rate.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_SteamMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_SteamMassFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Pressure.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_SteamPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_SteamPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Temperature.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_SteamTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_SteamTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Condition.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_StopCondition {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_StopCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Criteria.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_StopCriteria {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_StopCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subcooled Temperature.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_SubcooledTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_SubcooledTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subcooing.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_Subcooling {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Subcooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_Temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Value.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_TriggerValue {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_TriggerValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_Units {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Units", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_Value {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Fraction.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_VaporFraction {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_VaporFraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Flow Rate.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_VolumeFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_VolumeFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Holdup.
        /// </summary>
        public static string MMBatchSep_OpStep_Config_VolumeHoldup {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_Config_VolumeHoldup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string MMBatchSep_OpStep_ObjMan_Active {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_ObjMan_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;add new step&gt;.
        /// </summary>
        public static string MMBatchSep_OpStep_ObjMan_AddNew {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_ObjMan_AddNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate.
        /// </summary>
        public static string MMBatchSep_OpStep_ObjMan_Duplicate {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_ObjMan_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step {0}.
        /// </summary>
        public static string MMBatchSep_OpStep_ObjMan_Step {
            get {
                return ResourceManager.GetString("MMBatchSep_OpStep_ObjMan_Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_Basis_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_Basis_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_Basis_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_Basis_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_Option1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_Option2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liq Mass Frac.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_View_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_View_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liq Mole Frac.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_View_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_View_Liquid1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liq Mass Frac.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_View_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_View_Liquid2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Vap Mass Frac.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Composition_View_Vapor {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Composition_View_Vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Flooding_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Flooding_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Flooding_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Flooding_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile:.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Flooding_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Flooding_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Flooding_Option1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Flooding_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Flooding_Option2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Flooding_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mass Liq.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Liquid1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mass Tot.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Liquid2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mass Vap.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Liquid3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Liquid3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mole Liq.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Liquid4 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Liquid4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mole Tot.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Liquid5 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Liquid5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mole Vap.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Liquid6 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Liquid6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile:.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liq Mass Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Total Mass Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Vap Mass Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mole Liq Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Option1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pot.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_Option2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Mass.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_View_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_View_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Mole.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_View_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_View_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Volume.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Holdup_View_Volume {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Holdup_View_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pot.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Index_Key0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Index_Key0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage {0}.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Index_Key1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Index_Key1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time {0}.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Index_Key2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Index_Key2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Index_Key3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Index_Key3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_MMFLabel_BASIS {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_MMFLabel_BASIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string MMBatchSep_ProfileResults_MMFLabel_VIEW {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_MMFLabel_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_OptionButton1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_OptionButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMBatchSep_ProfileResults_OptionButton2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_OptionButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile:.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Mask Vapor.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_Option1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Properties_Option2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Properties_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Reactions_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Reactions_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Reactions_Option1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Reactions_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate Form.
        /// </summary>
        public static string MMBatchSep_ProfileResults_Reactions_Option2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_Reactions_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holdup.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TabItemHeader0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TabItemHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flooding.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TabItemHeader1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TabItemHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactions.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TabItemHeader2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TabItemHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composition.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TabItemHeader3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TabItemHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TabItemHeader4 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TabItemHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperatures.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TabItemHeader5 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TabItemHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liquid1.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_Liquid1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 2.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_Liquid2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liq Mass Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_Liquid3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_Liquid3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Liq Mole Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_Liquid4 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_Liquid4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Temp.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Total Mass Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Total Mole Rate.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_MMFLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_Option1 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_Option2 {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_View_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_View_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMBatchSep_ProfileResults_TPFQ_View_Mole {
            get {
                return ResourceManager.GetString("MMBatchSep_ProfileResults_TPFQ_View_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main.
        /// </summary>
        public static string MMBatchSep_Reaction_Main {
            get {
                return ResourceManager.GetString("MMBatchSep_Reaction_Main", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All stages.
        /// </summary>
        public static string MMBatchSep_Reaction_Main_AllStages {
            get {
                return ResourceManager.GetString("MMBatchSep_Reaction_Main_AllStages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pot only.
        /// </summary>
        public static string MMBatchSep_Reaction_Main_PotOnly {
            get {
                return ResourceManager.GetString("MMBatchSep_Reaction_Main_PotOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction Model.
        /// </summary>
        public static string MMBatchSep_Reaction_Main_ReactionModel {
            get {
                return ResourceManager.GetString("MMBatchSep_Reaction_Main_ReactionModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactions.
        /// </summary>
        public static string MMBatchSep_Reaction_Main_Reactions {
            get {
                return ResourceManager.GetString("MMBatchSep_Reaction_Main_Reactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooling.
        /// </summary>
        public static string MMBatchSep_Results_Coils_Cooling {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_Cooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty.
        /// </summary>
        public static string MMBatchSep_Results_Coils_Duty {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heating.
        /// </summary>
        public static string MMBatchSep_Results_Coils_Heating {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_Heating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer Area Without Liquid.
        /// </summary>
        public static string MMBatchSep_Results_Coils_HeatTransArea {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_HeatTransArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer Area with Liquid.
        /// </summary>
        public static string MMBatchSep_Results_Coils_HeatTransAreaWithLiquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_HeatTransAreaWithLiquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer Coefficient.
        /// </summary>
        public static string MMBatchSep_Results_Coils_HeatTransCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_HeatTransCoeff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMTD.
        /// </summary>
        public static string MMBatchSep_Results_Coils_LMTD {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_LMTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium Inlet Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Coils_MediumInletTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_MediumInletTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium Mass Flow Rate.
        /// </summary>
        public static string MMBatchSep_Results_Coils_MediumMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_MediumMassFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium Outlet Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Coils_MediumOutletTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_MediumOutletTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Coils_MediumTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_MediumTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant/Steam.
        /// </summary>
        public static string MMBatchSep_Results_Coils_Name {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Latent Heat.
        /// </summary>
        public static string MMBatchSep_Results_Coils_SteamLatentHeat {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_SteamLatentHeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Mass Flow Rate.
        /// </summary>
        public static string MMBatchSep_Results_Coils_SteamMassFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_SteamMassFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Pressure.
        /// </summary>
        public static string MMBatchSep_Results_Coils_SteamPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_SteamPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steam Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Coils_SteamTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_SteamTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string MMBatchSep_Results_Coils_Units {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_Units", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string MMBatchSep_Results_Coils_Value {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Coils_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_Basis {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_Basis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condenser Composition.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_Composition {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_Composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bubble Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_BubbleTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_BubbleTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensing Duty.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_CondensingDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_CondensingDuty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_Duty {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Composition.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_InletComposition {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_InletComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_InletTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_InletTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 1 Composition.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_Liquid1Composition {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_Liquid1Composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 2 Composition.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_Liquid2Composition {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_Liquid2Composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Composition.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_LiquidComposition {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_LiquidComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensor.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_Name {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 1 Flow Rate.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquid1FlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquid1FlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 1 Fraction.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquid1Fraction {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquid1Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 2 Flow Rate.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquid2FlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquid2FlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer 2 Fraction.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquid2Fraction {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquid2Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Flow Rate.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquidFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquidFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Fraction.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquidFraction {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquidFraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletLiquidTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletLiquidTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet Pressure.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletPressure {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Flow Rate.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletVaporFlowRate {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletVaporFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Fraction.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletVaporFraction {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletVaporFraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Temperature.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_OutletVaporTemperature {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_OutletVaporTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subcooling Duty.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_SubcoolingDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_SubcoolingDuty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_Units {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_Units", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_Value {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Composition.
        /// </summary>
        public static string MMBatchSep_Results_Condenser_GridHeader_VaporComposition {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Condenser_GridHeader_VaporComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller.
        /// </summary>
        public static string MMBatchSep_Results_Controllers_GridHeader_CONTROLLER {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Controllers_GridHeader_CONTROLLER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drum Level.
        /// </summary>
        public static string MMBatchSep_Results_Controllers_GridHeader_DrumLevel {
            get {
                return ResourceManager.GetString("MMBatchSep_Results_Controllers_GridHeader_DrumLevel", resourceCulture);
            }
        }
    }
}
