namespace BelneLia.LanroVex.Localization.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Perform an iterative constant-entropy flash.
        /// </summary>
        public static string MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy_flash {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_const" +
                        "ant_entropy_flash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct method.
        /// </summary>
        public static string MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Direct_method {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Direct_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal pressure change.
        /// </summary>
        public static string MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Equal_pressure_change {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Equal_pressure_change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal pressure ratio.
        /// </summary>
        public static string MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Equal_pressure_ratio {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_Equal_pressure_ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N method.
        /// </summary>
        public static string MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_N_method {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_ViewModel__CxvMultiMapOption_Display_N_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Btu/hr.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Btu_hr {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Btu_hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cal/sec.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_cal_sec {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_cal_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ft-lbf/sec.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GCal/hr.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_GCal_hr {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_GCal_hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GW.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_GW {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_GW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hp.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_hp {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_hp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hz.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Hz {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kCal/hr.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_kCal_hr {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_kCal_hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to krpm.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_krpm {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_krpm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kW.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_kW {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_kW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MBtu/hr.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MBtu_hr {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MBtu_hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mhp.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Mhp {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Mhp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MJ/hr.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MJ_hr {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MJ_hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMBtu/hr.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MMBtu_hr {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MMBtu_hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMrpm.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MMrpm {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MMrpm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MW.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MW {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_MW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rad/sec.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rad_sec {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rad_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rph.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rph {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rpm.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rpm {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rpm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rps.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rps {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_rps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watt.
        /// </summary>
        public static string MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Watt {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_ViewModel__CxvMultiMapOption_Display_Watt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compressor.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Compressor {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Compressor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discharge pressure +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Discharge_pressure_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Discharge_pressure_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discharge pressure +/- in minimum/No performance curves error condition.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Discharge_pressure__1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Discharge_pressure__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isentropic.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isentropic in minimum/No performance curves error condition.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isentropic using ASME method.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_ASME_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isentropic using GPSA method.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Isentropic_using_GPSA_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polytropic using ASME method.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_ASME_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polytropic using GPSA method.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_GPSA_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polytropic using piecewise integration.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_piecewise_integration {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Polytropic_using_piecewise_i" +
                        "ntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Positive displacement.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Positive_displacement {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Positive_displacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Positive displacement using piecewise integration.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Positive_displacement_using_piecewise_integr {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Positive_displacement_using_" +
                        "piecewise_integr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power produced +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Power_produced_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Power_produced_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power required +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Power_required_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Power_required_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure decrease +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_decrease_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_decrease_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure increase +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_increase_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_increase_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure ratio +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_ratio_ {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_ratio_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure ratio +/- in minimum/No performance curves error condition.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_ratio__1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Pressure_ratio__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turbine.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Turbine {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Turbine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use performance curves to determine discharge pressure from Power produced +/-.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determine_discharg {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_det" +
                        "ermine_discharg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use performance curves to determine discharge pressure from Power produced +/- in minimum/No performance curves error condition.
        /// </summary>
        public static string MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_determine_discharg_1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_ViewModel__CxvMultiMapOption_Display_Use_performance_curves_to_det" +
                        "ermine_discharg_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dis Pressure.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Coeff.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Head_Coeff {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Head_Coeff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pres Change.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pres Ratio.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Arc must be &apos;Use Performance Curves to determine...&apos; to enable this field.
        /// </summary>
        public static string MMcompr_subrou_usercu_ViewModel_MMMComboBox1_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_ViewModel_MMMComboBox1_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column with decanter.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Column_with_decanter {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Column_with_decanter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column without decanter.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Column_without_decanter {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Column_without_decanter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Design {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Balance.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Material_Balance {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Material_Balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor-Liquid.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor-Liquid-Liquid.
        /// </summary>
        public static string MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The interactive design function is not available in this mode..
        /// </summary>
        public static string MMConSep_Input_Spec_InteractiveDesignButtonDisabledPrompt {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_InteractiveDesignButtonDisabledPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column vapor composition.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Column_vapor_composition {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Column_vapor_composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation curve.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Distillation_curve {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Distillation_curve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid-Liquid envelope.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Liquidenvelope {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Liquidenvelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboil ratio.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboil ratio or Fractionation index flag.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio_1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reflux composition.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_composition {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reflux ratio.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reflux ratio or Fractionation index flag.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio_1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residue curve.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Residue_curve {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Residue_curve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single-phase reflux.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Single_phase_reflux {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Single_phase_reflux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor-Liquid.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor-Liquid-Liquid.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor-Liquid-Liquidenvelope.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquidenvelope {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquidenvelope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ternary Plot.
        /// </summary>
        public static string MMConSep_Input_Spec_ViewModel__TernaryPlot {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_ViewModel__TernaryPlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal to.
        /// </summary>
        public static string MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equal_to {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equal_to", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Greater than or equal to.
        /// </summary>
        public static string MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Greater_than_or_equal_to {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Greater_than_or_equal_" +
                        "to", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less than or equal to.
        /// </summary>
        public static string MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Less_than_or_equal_to {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Less_than_or_equal_to", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central difference.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Central_difference {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Central_difference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward difference.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Forward_difference {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Forward_difference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kuhn-Tucker using first order conditions.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_first_order_conditions {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_first_or" +
                        "der_conditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kuhn-Tucker using Hessian.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_Hessian {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_Hessian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduced gradient.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduced gradient with step constraints.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient_with_step_constraints {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient_with_step" +
                        "_constraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLP.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SLP {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SLP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQP.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SQP {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SQP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQP-Biegler.
        /// </summary>
        public static string MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SQP_Biegler {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_ViewModel__CxvMultiMapOption_Display_SQP_Biegler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not initialize by converging tears first.
        /// </summary>
        public static string MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_firs {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_conver" +
                        "ging_tears_firs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize by converging tears to specified tolerance.
        /// </summary>
        public static string MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifie {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_convergin" +
                        "g_tears_to_specifie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize by converging tears to tolerance and stack for reuse in other iterations.
        /// </summary>
        public static string MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleranc {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_te" +
                        "ars_to_toleranc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broyden.
        /// </summary>
        public static string MMConv_Option_Broyde_ViewModel__AdvancedParametersForm_ShortName {
            get {
                return ResourceManager.GetString("MMConv_Option_Broyde_ViewModel__AdvancedParametersForm_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complex.
        /// </summary>
        public static string MMConv_Option_Defaul_ViewModel__CxvMultiMapOption_Display_Complex {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_ViewModel__CxvMultiMapOption_Display_Complex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQP.
        /// </summary>
        public static string MMConv_Option_Defaul_ViewModel__CxvMultiMapOption_Display_SQP {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_ViewModel__CxvMultiMapOption_Display_SQP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not initialize by converging tears first.
        /// </summary>
        public static string MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_firs {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_conver" +
                        "ging_tears_firs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize by converging tears to specified tolerance.
        /// </summary>
        public static string MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifie {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_convergin" +
                        "g_tears_to_specifie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize by converging tears to tolerance and stack for reuse in other iterations.
        /// </summary>
        public static string MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleranc {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_te" +
                        "ars_to_toleranc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string MMConv_Option_Newton_ViewModel__AdvancedParametersForm_ShortName {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_ViewModel__AdvancedParametersForm_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iterations to reuse Jacobian.
        /// </summary>
        public static string MMConv_Option_Newton_ViewModel__CxvMultiMapOption_Display_Iterations_to_reuse_Jacobian {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_ViewModel__CxvMultiMapOption_Display_Iterations_to_reuse_Jacobian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduction factor.
        /// </summary>
        public static string MMConv_Option_Newton_ViewModel__CxvMultiMapOption_Display_Reduction_factor {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_ViewModel__CxvMultiMapOption_Display_Reduction_factor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check bounds.
        /// </summary>
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Check_bounds {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Check_bounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial value.
        /// </summary>
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Initial_value {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Initial_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last value.
        /// </summary>
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Last_value {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Last_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower bound.
        /// </summary>
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Lower_bound {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Lower_bound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum value of function.
        /// </summary>
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Minimum_value_of_function {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_Minimum_value_of_function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
    }
}
