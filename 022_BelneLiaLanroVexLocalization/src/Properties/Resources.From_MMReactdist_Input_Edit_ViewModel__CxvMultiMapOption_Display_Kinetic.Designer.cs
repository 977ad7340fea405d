namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Edit_ViewModel__mnbReactNo_reacno_Prompt {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_ViewModel__mnbReactNo_reacno_Prompt", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_EditSalt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Salt_ID_ {
            get {
                return ResourceManager.GetString("MMReactdist_Input_EditSalt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Salt_ID_", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_ex" +
                        "pression", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_ener" +
                        "gies", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molal_gamma {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molal_gamma", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Use_built_in_Power_Law {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Use_built_in_Power_Law", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Use_user_kinetic_subroutine {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Use_user_kinetic_subroutine" +
                        "", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_New_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMReactdist_Input_New_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_New_ViewModel__CxvMultiMapOption_Display_Salt {
            get {
                return ResourceManager.GetString("MMReactdist_Input_New_ViewModel__CxvMultiMapOption_Display_Salt", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Salt_ {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Salt_", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_cboBasis_MultiMapOption_7 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_cboBasis_MultiMapOption_7", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_exp" +
                        "ression", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energi" +
                        "es", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molal_gamma {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molal_gamma", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMReactdist_Input_Salt_ViewModel__SaltID {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Salt_ViewModel__SaltID", resourceCulture);
            }
        }
        
        public static string MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        public static string MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMReaction_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure_1 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure_1", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_1 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_1", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction_1 {
            get {
                return ResourceManager.GetString("MMRefrig_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction_1", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Activity_coefficients {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Activity_coefficients", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Barker_s_method {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Barker_s_method", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Britt_Luecke {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Britt_Luecke", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Deming {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Deming", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Deming_1 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Deming_1", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_K_Values {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_K_Values", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Maximum_likelihood {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Maximum_likelihood", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Modified_Barker_s {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Modified_Barker_s", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Ordinary_least_squares {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Ordinary_least_squares", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Relative_volatility {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Relative_volatility", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Weighted_least_squares {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Weighted_least_squares", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Binary_parameter {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Binary_parameter", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Chemistry {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Chemistry", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Exclude {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Exclude", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Fix {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Fix", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Group_binary_parameter {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Group_binary_parameter", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Group_parameter {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Group_parameter", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Pair_parameter {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Pair_parameter", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Parameter {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Parameter", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Regress {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Regress", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Area_tests {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Area_tests", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Both_tests {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Both_tests", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Evaluation {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Evaluation", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Point_tests {
            get {
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Point_tests", resourceCulture);
            }
        }
    }
}
