namespace BelneLia.LanroVex.Localization.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Temperatures are the same.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperatures_are_same {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperatures_are_same", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperatures may be different.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperatures_may_be_different {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperatures_may_be_different", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant outlet temperature.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant side outlet temp.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant side heat duty.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant outlet temperature.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_temperature {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant side outlet temp..
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_temperature_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_temperature_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant outlet vapor fraction.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_vapor_fraction {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant side outlet vapor fraction.
        /// </summary>
        public static string MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_vapor_fraction_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_ViewModel__CxvSpecOption_Display_Coolant_outlet_vapor_fraction_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate&#xD;&#xA;pressure.
        /// </summary>
        public static string MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate&#xD;&#xA;pressure drop.
        /// </summary>
        public static string MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate pressure.
        /// </summary>
        public static string MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate pressure drop.
        /// </summary>
        public static string MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_drop {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_drop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction No. {0}.
        /// </summary>
        public static string MMRStoic_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fractional&#xD;&#xA;conversion
        /// 
        ///(Base component).
        /// </summary>
        public static string MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar extent.
        /// </summary>
        public static string MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fractional conversion
        /// 
        ///(Base component).
        /// </summary>
        public static string MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_Fractional_conversion_ {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_Fractional_conversion_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar extent.
        /// </summary>
        public static string MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_ {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty (SET) + Cold stream duty (SET).
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold stream temperature (SET).
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heating curve.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot side outlet temp.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensing.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty (SET) + Cold stream duty (SET).
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold stream temperature (SET).
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heating curve.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporating.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot side outlet temp.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot side temperature is not constant.
        /// </summary>
        public static string MMRstoic_Dynam_HT_ViewModel__fraDynHTSpec_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_ViewModel__fraDynHTSpec_state_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elliptical.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemispherical.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flat.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instantaneous.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PFR.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSTR.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSTR.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_CSTR {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_CSTR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elliptical.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flat.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemispherical.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instantaneous.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PFR.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot side configuration is not horizontal.
        /// </summary>
        public static string MMRstoic_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output variables are specified on Diameter variable table(s) .
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__dyncsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__dyncsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output variables are specified on Duty variable table(s).
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__dyncsh1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__dyncsh1_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output variables are specified on Length variable table(s).
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__dyncsh2_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__dyncsh2_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input variables are specified on Duty variable table(s).
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__dynsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__dynsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input variables are specified on Diameter variable table(s) .
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__dynsh1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__dynsh1_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input variables are specified on Length variable table(s).
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__dynsh2_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__dynsh2_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roof calculation is not required.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__sht0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__sht0_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SET L/D = CALC L/D// .
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__sht12_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__sht12_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of variable table #1 is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__tab0_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__tab0_var_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat transfer configuration should be changed to &quot;User Fouling and Geometry&quot; in Heat Transfer sheet.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__tab1_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__tab1_var_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of variable table #3 is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__tab2_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__tab2_var_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of variable table #4 is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__tab3_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__tab3_var_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of Duty variable table is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__ucsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__ucsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of Diameter variable table is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__ucsh1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__ucsh1_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of Length variable table is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__ucsh2_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__ucsh2_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title of Duty variable table is fixed.
        /// </summary>
        public static string MMRstoic_Dynam_ViewModel__ucsh3_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_ViewModel__ucsh3_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VL-equilibrium results.
        /// </summary>
        public static string MMRStoic_Result_Phase_ViewModel__PhaseCaption_VL_equilibrium_results {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_ViewModel__PhaseCaption_VL_equilibrium_results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VLL-equilibrium results.
        /// </summary>
        public static string MMRStoic_Result_Phase_ViewModel__PhaseCaption_VLL_equilibrium_results {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_ViewModel__PhaseCaption_VLL_equilibrium_results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel to Oxygen&#xD;&#xA;Portion to NOx.
        /// </summary>
        public static string MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuel to Oxygen and&#xD;&#xA;Distribute Excess O2.
        /// </summary>
        public static string MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nitrogen dioxide (NO2).
        /// </summary>
        public static string MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_Nitrogen_dioxide__NO2_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_Nitrogen_dioxide__NO2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nitrous oxide (NO).
        /// </summary>
        public static string MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_Nitrous_oxide__NO_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_Nitrous_oxide__NO_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Attribute ID.
        /// </summary>
        public static string MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New component ID.
        /// </summary>
        public static string MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New substream ID.
        /// </summary>
        public static string MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not calculate&#xD;&#xA;heat of reaction.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate heat of reaction.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify heat of reaction.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate heat of reaction.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Calculate_heat_of_reaction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Calculate_heat_of_reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate heat of reaction..
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Calculate_heat_of_reaction_Prompt {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Calculate_heat_of_reaction_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not calculate heat of reaction.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Do_not_calculate_heat_of_reaction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Do_not_calculate_heat_of_reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not calculate heat of reaction..
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Do_not_calculate_heat_of_reaction_Prompt {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Do_not_calculate_heat_of_reaction_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify heat of reaction.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Specify_heat_of_reaction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Specify_heat_of_reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify heat of reaction..
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Specify_heat_of_reaction_Prmopt {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Specify_heat_of_reaction_Prmopt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New substream ID.
        /// </summary>
        public static string MMRStoic_Setup_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_ {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Reaction.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__CopyReaction_Message {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__CopyReaction_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Reactions.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__CopyReaction_Title {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__CopyReaction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fractional&#xD;&#xA;conversion
        /// 
        ///(Base component).
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar extent.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fractional conversion
        /// 
        ///(Base component).
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display_Frac__conversion {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display_Frac__conversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar extent.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display_Molar_extent {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__CxvMultiMapOption_Display_Molar_extent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction
        ///No..
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__DBEditForm_ShortName {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__DBEditForm_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Reaction.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__EditReaction_Message {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__EditReaction_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Reaction.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__NewReaction_Message {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__NewReaction_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Reactions.
        /// </summary>
        public static string MMRStoic_Setup_React_ViewModel__NewReaction_Title {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_React_ViewModel__NewReaction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat duty.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet pressure.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet temperature.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet vapor fraction.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat duty.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From inlet heat stream.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure change.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature change.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor fraction.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No error-stop (Same as LanroVex V8.2
        ///and earlier).
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No error-stop.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input error-stop..
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input error and convergence error-stop..
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input error-stop.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input error and convergence error-stop.
        /// </summary>
        public static string MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRStoic_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
    }
}
