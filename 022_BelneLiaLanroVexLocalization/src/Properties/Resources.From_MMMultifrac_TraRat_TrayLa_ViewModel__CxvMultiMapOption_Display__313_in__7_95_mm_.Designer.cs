namespace BelneLia.LanroVex.Localization.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__313_in__7_95_mm_ {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__313_in__7_95_mm_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__375_in__9_53_mm_ {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__375_in__9_53_mm_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__438_in__11_13_mm_ {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__438_in__11_13_mm_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_0_5_in__12_7_mm_ {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_0_5_in__12_7_mm_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 Gauge.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_10_Gauge {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_10_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 Gauge.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_12_Gauge {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_12_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14 Gauge.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_14_Gauge {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_14_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16 Gauge.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_16_Gauge {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_16_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18 Gauge.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_18_Gauge {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_18_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20 Gauge.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_20_Gauge {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_20_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aluminum.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bubble Cap.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carbon steel.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copper.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glitsch Ballast.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hastelloy.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koch Flexitray.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monel.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nickel.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Number of caps.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Number of caps and number of rows.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Number of rows.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_ {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Nutter Float Valve.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Panel.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Sieve.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Stainless steel.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Titanium.
        /// </summary>
        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1", resourceCulture);
            }
        }

        public static string MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Bulletin 960.
        /// </summary>
        public static string MMMultifrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Bubble Cap.
        /// </summary>
        public static string MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Glitsch Ballast.
        /// </summary>
        public static string MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Koch Flexitray.
        /// </summary>
        public static string MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Nutter Float Valve.
        /// </summary>
        public static string MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Sieve.
        /// </summary>
        public static string MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Parameter.
        /// </summary>
        public static string MMNCParam_Input_Param_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMNCParam_Input_Param_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Component.
        /// </summary>
        public static string MMNCProps_Input_Meth_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ {
            get {
                return ResourceManager.GetString("MMNCProps_Input_Meth_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_", resourceCulture);
            }
        }

        public static string MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_fir {
            get {
                return ResourceManager.GetString("MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_fir", resourceCulture);
            }
        }

        public static string MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifi {
            get {
                return ResourceManager.GetString("MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifi", resourceCulture);
            }
        }

        public static string MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleran {
            get {
                return ResourceManager.GetString("MMNewton_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleran", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Advanced parameters.
        /// </summary>
        public static string MMNewton_Input_Parame_ViewModel__AdvancedParameters_ShortName {
            get {
                return ResourceManager.GetString("MMNewton_Input_Parame_ViewModel__AdvancedParameters_ShortName", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Iterations to reuse Jacobian.
        /// </summary>
        public static string MMNewton_Input_Parame_ViewModel__CxvMultiMapOption_Display_Iterations_to_reuse_Jacobian {
            get {
                return ResourceManager.GetString("MMNewton_Input_Parame_ViewModel__CxvMultiMapOption_Display_Iterations_to_reuse_Jacobian", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Reduction factor.
        /// </summary>
        public static string MMNewton_Input_Parame_ViewModel__CxvMultiMapOption_Display_Reduction_factor {
            get {
                return ResourceManager.GetString("MMNewton_Input_Parame_ViewModel__CxvMultiMapOption_Display_Reduction_factor", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string MMNewton_Input_Parame_ViewModel__Diagnostics_ShortName {
            get {
                return ResourceManager.GetString("MMNewton_Input_Parame_ViewModel__Diagnostics_ShortName", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Enthalpy.
        /// </summary>
        public static string MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy {
            get {
                return ResourceManager.GetString("MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        public static string MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Pressure.
        /// </summary>
        public static string MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }

        public static string MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }

        public static string MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Design_Spec___Tear_Variable {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Design_Spec___Tear_Variable", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Tear Stream.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to View.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Converged.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Converged.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged_1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged_1", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Not converged.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Not converged.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged_1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged_1", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Trace.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Trace.
        /// </summary>
        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace_1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace_1", resourceCulture);
            }
        }

        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg", resourceCulture);
            }
        }

        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg_1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg_1", resourceCulture);
            }
        }

        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg_11 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg_11", resourceCulture);
            }
        }

        public static string MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg1", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Maximize.
        /// </summary>
        public static string MMOptimizat_Input_Object_ViewModel__CxvMultiMapOption_Display_Maximize {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_ViewModel__CxvMultiMapOption_Display_Maximize", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Minimize.
        /// </summary>
        public static string MMOptimizat_Input_Object_ViewModel__CxvMultiMapOption_Display_Minimize {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_ViewModel__CxvMultiMapOption_Display_Minimize", resourceCulture);
            }
        }

        public static string MMOptimizat_Input_Object_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_new_constraint_ID_an {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_new_constraint_ID_an", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to New constraint ID.
        /// </summary>
        public static string MMOptimizat_Input_Object_ViewModel__CxvVariableProperty_CreateNewTitle_New_Constraint_ID {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_ViewModel__CxvVariableProperty_CreateNewTitle_New_Constraint_ID", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Variable number.
        /// </summary>
        public static string MMOptimizat_Input_Vary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_ {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_LLE {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_LLE", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_VLE {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_VLE", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_LLE {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_LLE", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_VLE {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_VLE", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to BIP Completeness.
        /// </summary>
        public static string MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_BIPCompleteness {
            get {
                return ResourceManager.GetString("MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_BIPCompleteness", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Dechema.
        /// </summary>
        public static string MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Dechema {
            get {
                return ResourceManager.GetString("MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Dechema", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Reginfo.
        /// </summary>
        public static string MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Reginfo {
            get {
                return ResourceManager.GetString("MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Reginfo", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Search.
        /// </summary>
        public static string MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Search {
            get {
                return ResourceManager.GetString("MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Search", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Swap.
        /// </summary>
        public static string MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Swap {
            get {
                return ResourceManager.GetString("MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Swap", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Parameter.
        /// </summary>
        public static string MMParam_Bi_Sca_Inp_Param_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_parameter {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_parameter", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to List of cuts.
        /// </summary>
        public static string MMPCCalc_Gen_Cuts_ViewModel__CxvMultiMapOption_Display_List_of_cuts {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Cuts_ViewModel__CxvMultiMapOption_Display_List_of_cuts", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Range and increments.
        /// </summary>
        public static string MMPCCalc_Gen_Cuts_ViewModel__CxvMultiMapOption_Display_Range_and_increments {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Cuts_ViewModel__CxvMultiMapOption_Display_Range_and_increments", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Calculated boiling point.
        /// </summary>
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Calculated_boiling_point {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Calculated_boiling_point", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Estimated boiling point.
        /// </summary>
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Estimated_boiling_point {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Estimated_boiling_point", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Lower cut temperature.
        /// </summary>
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Lower_cut_temperature {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Lower_cut_temperature", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Lower cut temperature.
        /// </summary>
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Lower_cut_temperature_1 {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Lower_cut_temperature_1", resourceCulture);
            }
        }
    }
}
