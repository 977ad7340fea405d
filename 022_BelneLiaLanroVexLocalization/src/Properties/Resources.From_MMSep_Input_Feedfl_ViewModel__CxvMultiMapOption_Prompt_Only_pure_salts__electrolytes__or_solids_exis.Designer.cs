#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only pure salts (electrolytes) or solids exist]].
        /// </summary>
        public static string MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exis {
            get {
                return ResourceManager.GetString("MMSep_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes" +
                        "__or_solids_exis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[Stream ID:]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Dirty Water]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid (dirty water)]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid (free-water)]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Solid]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid 2 (dirty water)]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid 2 (free-water)]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid 2 only]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Solid Only]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3 (dirty water)]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3 (free-water)]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor Only]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[One liquid phase other than free-water and dirty water, solubility of water in the liquid phase is not considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[One liquid phase besides free-water and dirty water, solubility of water in the liquid phase is considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two liquid phases, organic and free-water, are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two liquid phases, organic and dirty-water (in which water cannot be identified), are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__are {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__are", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two liquid phases, organic and pure-water are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two phases, vapor and liquid, are considered in which the liquid phase may contain free-water and solids]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor, organic and free-water, are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor, organic, and dirty-water (in which water cannot be identified), are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wat {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor, organic, and pure-water are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wate {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor and two no-solids liquid phases, are considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Either solid or vapor or liquid (or no-free-water) phase only is considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Except free-water or dirty water or solid, any one liquid phase is considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Except free-water or dirty water or solid, any one liquid phase is considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Except free-water or dirty water or solid, any one liquid phase is considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Either vapor or liquid phase only is considered]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only a single liquid phase exists]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only a vapor phase exists]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only pure salts (electrolytes) or solids exist]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exis {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes" +
                        "__or_solids_exis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DisabledPrompt
        ///[[Flash of flow stream is not supported for preceding Flash calculator]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_chkFlashStream_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_chkFlashStream_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Temperature change]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Deltemp_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Deltemp_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Var
        ///[[Temp change]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Deltemp_Var {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Deltemp_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Pressure drop]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Predrop_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Predrop_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Var
        ///[[Pres drop]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Predrop_Var {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Predrop_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Pressure]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Pressure_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Pressure_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Var
        ///[[Pressure]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Pressure_Var {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Pressure_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Temperature]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Temperature_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Temperature_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Var
        ///[[Temperature]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Temperature_Var {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Temperature_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Vapor fraction]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Vapfrac_Prompt {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Vapfrac_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Var
        ///[[Vapor fraction]].
        /// </summary>
        public static string MMSep_Input_Outlet_ViewModel_Vapfrac_Var {
            get {
                return ResourceManager.GetString("MMSep_Input_Outlet_ViewModel_Vapfrac_Var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[Existing outlet stream:]].
        /// </summary>
        public static string MMSep_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Outlet_stream_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Outlet_stream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[ID of outlet substream:]].
        /// </summary>
        public static string MMSep_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Flow]].
        /// </summary>
        public static string MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Split fraction]].
        /// </summary>
        public static string MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction {
            get {
                return ResourceManager.GetString("MMSep_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[Existing outlet substream:]].
        /// </summary>
        public static string MMSep_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMSep_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Only pure salts (electrolytes) or solids exist]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[One liquid phase other than free-water and dirty water, solubility of water in the liquid phase is not considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[One liquid phase besides free-water and dirty water, solubility of water in the liquid phase is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Two liquid phases, organic and free-water, are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Two liquid phases, organic and dirty-water (in which water cannot be identified), are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Two liquid phases, organic and pure-water are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Two phases, vapor and liquid, are considered in which the liquid phase may contain free-water and solids]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Three phases, vapor, organic and free-water, are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Three phases, vapor, organic, and dirty-water (in which water cannot be identified), are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid 2 (dirty water)]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid 2 (free-water)]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Liquid 2 only]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Solid Only]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3 (dirty water)]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3 (free-water)]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor-Liquid-Liquid 3]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Vapor Only]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[One liquid phase other than free-water and dirty water, solubility of water in the liquid phase is not considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[One liquid phase besides free-water and dirty water, solubility of water in the liquid phase is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two liquid phases, organic and free-water, are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two liquid phases, organic and dirty-water (in which water cannot be identified), are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_di" +
                        "rty_water__ar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two liquid phases, organic and pure-water are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pu" +
                        "re_water__are", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Two phases, vapor and liquid, are considered in which the liquid phase may contain free-water and solids]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are" +
                        "_considered_i", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor, organic and free-water, are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor, organic, and dirty-water (in which water cannot be identified), are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_di" +
                        "rty_water__a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor, organic, and pure-water are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pu" +
                        "re_water__ar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Three phases, vapor and two no-solids liquid phases, are considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_" +
                        "phases__are_c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Either solid or vapor or liquid (or no-free-water) phase only is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Except free-water or dirty water or solid, any one liquid phase is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Except free-water or dirty water or solid, any one liquid phase is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Except free-water or dirty water or solid, any one liquid phase is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Either vapor or liquid phase only is considered]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only a single liquid phase exists]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exis" +
                        "ts_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only a vapor phase exists]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt
        ///[[Only pure salts (electrolytes) or solids exist]].
        /// </summary>
        public static string MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exi {
            get {
                return ResourceManager.GetString("MMSep2_Input_Feedfl_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__" +
                        "or_solids_exi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[Existing outlet stream:]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Outlet_stream_ {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Outlet_stream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[ID of outlet substream:]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Flow]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Flow]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Mass frac]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Mole frac]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_5 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Split fraction]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Flow {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[Split fraction]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Flow_1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Flow_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Mass_frac {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Mass_frac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Mole_frac {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Mole_frac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the split fraction display option.
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the second split fraction display option.
        /// </summary>
        public static string MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_1 {
            get {
                return ResourceManager.GetString("MMSep2_Input_Specif_ViewModel__CxvSpecOption_Display_Split_fraction_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CreateNewPrompt
        ///[[Existing outlet substream:]].
        /// </summary>
        public static string MMSep2_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMSep2_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -----.
        /// </summary>
        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Balance {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display
        ///[[-----]].
        /// </summary>
        public static string MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Begin {
            get {
                return ResourceManager.GetString("MMSequence_Input_Specif_ViewModel__CxvMultiMapOption_Display_Begin", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
