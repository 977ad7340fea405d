namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1 {
            get {
                return ResourceManager.GetString("MMIonic_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_Metric {
            get {
                return ResourceManager.GetString("MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_Metric", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_SI {
            get {
                return ResourceManager.GetString("MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_SI", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_US {
            get {
                return ResourceManager.GetString("MMIST_Input_Htfile_ViewModel__CxvMultiMapOption_Display_US", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMIST_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMLeprop_Specif_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_ {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_", resourceCulture);
            }
        }
        
        public static string MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Activi_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Activi_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Activi_ViewModel__CxvMultiMapOption_Display_Kinetic {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Activi_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Enter_term_ {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Enter_term_", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_cboR_D_KBASIS_MultiMapOption_10 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_cboR_D_KBASIS_MultiMapOption_10", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_ {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Cat__wt_", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_ {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Reac__vol_", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_All_solid_substreams {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_All_solid_substreams", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Reacting_phase_and_solid_phase {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Reacting_phase_and_solid_phase", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Reacting_phase_only {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Reacting_phase_only", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Solid_and_total_liquid_phases {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Solid_and_total_liquid_phases", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Solid_phase_only {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Solid_phase_only", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Substream_of_the_solid_component {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Substream_of_the_solid_component", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);
            }
        }
        
        public static string MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        public static string MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMMaterial_AddOpt_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
    }
}
