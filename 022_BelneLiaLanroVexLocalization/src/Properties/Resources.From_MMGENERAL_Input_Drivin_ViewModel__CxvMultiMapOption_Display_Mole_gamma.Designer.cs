namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Specify_rate_const__and_conc__exponents_ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Specify_rate_const__and_conc__exponents_", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_No_ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_No_", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_EQUILIBRIUM {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_EQUILIBRIUM", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_GLHHW_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_GLHHW_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_LHHW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_LHHW", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_POWERLAW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_POWERLAW", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_cboR_D_KBASIS_MultiMapOption_10 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_cboR_D_KBASIS_MultiMapOption_" +
                        "10", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_exp" +
                        "ression", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energ" +
                        "ies", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_GAdsor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_GLHHW_No_ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_GAdsor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_GLHHW_No_", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_GAdsor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Term_No_ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_GAdsor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Term_No_", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_atm {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_atm", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_atmg {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_atmg", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_bar {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_bar", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_barg {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_barg", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt__1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt__1", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_GLHHW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_GLHHW", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_GLHHW_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_GLHHW_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_in_water {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_in_water", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kg_sqcm {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kg_sqcm", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kg_sqcmg {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kg_sqcmg", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_cum_hr {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_cum_hr", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_cum_s {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_cum_s", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_kg_hr {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_kg_hr", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_kg_s {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_kmol_kg_s", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_KPa {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_KPa", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_lbf_sqft {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_lbf_sqft", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_lbmol_cuft_hr {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_lbmol_cuft_hr", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_lbmol_lb_hr {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_lbmol_lb_hr", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_LHHW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_LHHW", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_LHHW_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_LHHW_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid_1", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1_1", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2_1", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2_2", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mbar {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mbar", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mm_water {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mm_water", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mm_water_60F {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mm_water_60F", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mmHg {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mmHg", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mol_cc_s {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mol_cc_s", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mol_gm_s {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_mol_gm_s", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_N_sqm {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_N_sqm", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure_1", resourceCulture);
            }
        }

        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_POWERLAW {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_POWERLAW", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_POWERLAW_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_POWERLAW_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_psi {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_psi", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_psia {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_psia", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_psig {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_psig", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_ {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol__1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol__1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_torr {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_torr", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor_2 {
            get {
                return ResourceManager.GetString("MMGENERAL_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor_2", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_Prompt {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_" +
                        "Prompt", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_pack" +
                        "age", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_Prompt {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_pack" +
                        "age_Prompt", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_pa" +
                        "ckage", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_Prompt {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_pa" +
                        "ckage_Prompt", resourceCulture);
            }
        }
        
        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_Prompt {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_Prompt", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMGeneric_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one" +
                        "", resourceCulture);
            }
        }
    }
}
