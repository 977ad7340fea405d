namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_sec {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_hr {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_hr", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_sec {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_sec", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lb_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_hr {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_sec {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Component_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Component_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Component_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Component_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Composition {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Composition", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Composition_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Composition_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_15 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_15", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_MMComboBox2_MultiMapOption_15 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_MMComboBox2_MultiMapOption_15", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_hr {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_sec {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_mol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_mole_Fraction {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_mole_Fraction", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_mole_Fraction_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_mole_Fraction_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_No_Spec {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_No_Spec", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_No_Spec_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_No_Spec_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_R {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_R", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_R_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_R_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Stage_Temperature {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Stage_Temperature", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Stage_Temperature_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Stage_Temperature_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Component_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Component_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Component_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Component_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Composition {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Composition", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Composition_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Composition_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_weight_Fraction {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_weight_Fraction", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_weight_Fraction_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_weight_Fraction_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_hr_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_kmol_sec_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_L {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_L", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_L_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_L_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_L_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_L_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_L_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_L_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_L_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_L_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_L_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_L_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_hr_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_lbmol_sec_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_hr_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_mol_sec_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_V {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_V", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_V_1 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_V_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_V_2 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_V_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_V_3 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_V_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_V_4 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_V_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_ViewModel__CxvMultiMapOption_Display_V_5 {
            get {
                return ResourceManager.GetString("Frac_streams_ViewModel__CxvMultiMapOption_Display_V_5", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_Condenser_Duty {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_Condenser_Duty", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_Condenser_Duty_1 {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_Condenser_Duty_1", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_Exchange_Duty {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_Exchange_Duty", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_Exchange_Duty_1 {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_Exchange_Duty_1", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_MMComboBox2_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_MMComboBox2_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_Reboiler_Duty {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_Reboiler_Duty", resourceCulture);
            }
        }
        
        public static string Frac_Vary_ViewModel__CxvMultiMapOption_Display_Reboiler_Duty_1 {
            get {
                return ResourceManager.GetString("Frac_Vary_ViewModel__CxvMultiMapOption_Display_Reboiler_Duty_1", resourceCulture);
            }
        }
        
        public static string MachNo {
            get {
                return ResourceManager.GetString("MachNo", resourceCulture);
            }
        }
        
        public static byte[] MergeNN {
            get {
                object obj = ResourceManager.GetObject("MergeNN", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_0___Saturated_ste" +
                        "am_table", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_1___Saturated_prim" +
                        "ary_package", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_pri" +
                        "mary_package", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_4___Water_solubili" +
                        "ty_is_one", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_ste" +
                        "am", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Apparent_componen" +
                        "ts", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_EOOptions_EditVariable {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_EOOptions_EditVariable", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_EOOptions_GlobalScript {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_EOOptions_GlobalScript", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_EOOptions_LocalScript {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_EOOptions_LocalScript", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Strea" +
                        "m_", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy" +
                        "", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fra" +
                        "ction", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Temperature___enthal" +
                        "py", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_ViewModel__CxvMultiMapOption_Display_Temperature___pressur" +
                        "e", resourceCulture);
            }
        }
    }
}
