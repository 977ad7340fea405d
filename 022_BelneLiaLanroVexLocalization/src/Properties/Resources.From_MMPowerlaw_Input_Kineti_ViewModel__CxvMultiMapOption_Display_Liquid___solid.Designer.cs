namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_ {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_ViewModel__CxvMultiMapOption_Display_Direct_Substitution {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_ViewModel__CxvMultiMapOption_Display_Newton_s_Method {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Darcy__HEM__3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Dukler {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Dukler", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Eaton {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Eaton", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Flanigan {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Flanigan", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hughmark {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Hughmark", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Iterative {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Iterative", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Slack {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Slack", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Slack_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Display_Slack_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_fla {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_fla", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_ViewModel__CxvMultiMapOption_Display_Direct_Substitution {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_ViewModel__CxvMultiMapOption_Display_Newton_s_Method {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_ARCONS {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_ARCONS", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_Direct_Substitution {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_NEWTON {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_NEWTON", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_Newton_s_Method {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_ROOT1N {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_ROOT1N", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_All_liquid {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_All_liquid", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_All_vapor {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_All_vapor", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_Bubbly {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_Bubbly", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_Churn_turbulent {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_Churn_turbulent", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_Homogeneous {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_Homogeneous", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_User_specified {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_ViewModel__CxvMultiMapOption_Display_User_specified", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_API_2000 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_API_2000", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_API_520 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_API_520", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_NFPA_30 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_ViewModel__CxvMultiMapOption_Display_NFPA_30", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_ViewModel__CxvMultiMapOption_Display_Calculated_credit_factors {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_ViewModel__CxvMultiMapOption_Display_Calculated_credit_factors", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_ViewModel__CxvMultiMapOption_Display_User_specified_credit_factor_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_ViewModel__CxvMultiMapOption_Display_User_specified_credit_factor_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Calculated_from_heat_source {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Calculated_from_heat_source", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Constant_duty_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Constant_duty_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Time_varying_duty_profile {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_ViewModel__CxvMultiMapOption_Display_Time_varying_duty_profile", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_API_Tank {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_API_Tank", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Ellipsoidal {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Ellipsoidal", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Flanged {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Flanged", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Heat_Exchanger_Shell {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Heat_Exchanger_Shell", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Sphere {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Sphere", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_User_Specified {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_User_Specified", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_User_Specified_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_User_Specified_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vessel_Jacket {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_ViewModel__CxvMultiMapOption_Display_Vessel_Jacket", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display__ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display__", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display___1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display___1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display___2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display___2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Actual {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Actual", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Broken_Pipe {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Broken_Pipe", resourceCulture);
            }
        }
    }
}
