namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string Eflash_ViewModel__MMComboBox1_0_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("Eflash_ViewModel__MMComboBox1_0_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string Eflash_ViewModel__MMComboBox1_1_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("Eflash_ViewModel__MMComboBox1_1_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string Eflash_ViewModel__MMComboBox1_2_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("Eflash_ViewModel__MMComboBox1_2_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string Eflash_ViewModel__MMComboBox1_3_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("Eflash_ViewModel__MMComboBox1_3_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string Eflash_ViewModel__MMComboBox1_7_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("Eflash_ViewModel__MMComboBox1_7_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string Eflash_ViewModel__MMComboBox1_8_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("Eflash_ViewModel__MMComboBox1_8_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string eo_port_eo_pt_phase_vld_prompt {
            get {
                return ResourceManager.GetString("eo_port_eo_pt_phase_vld_prompt", resourceCulture);
            }
        }
        
        public static string eo_port_eo_pt_phase_vlw_prompt {
            get {
                return ResourceManager.GetString("eo_port_eo_pt_phase_vlw_prompt", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_At_Bubble_Point {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_At_Bubble_Point", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_btu_hr {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_btu_hr", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_btu_hr_1 {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_btu_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_C {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_C", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_cal_sec {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_cal_sec", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_cal_sec_1 {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_cal_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Distillate_Rate {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Distillate_Rate", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_F {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_F", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_J_sec {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_J_sec", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_J_sec_1 {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_J_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_K {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_K", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_kcal_hr {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_kcal_hr", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_kcal_hr_1 {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_kcal_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Kettle {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Kettle", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_kmol_hr {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_kmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_kmol_sec {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_kmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_lbmol_hr {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_lbmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_lbmol_sec {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_lbmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_mol_hr {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_mol_hr", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_mol_sec {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_mol_sec", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_None_1 {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_None_1", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Pcu_hr {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Pcu_hr", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Pcu_hr_1 {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Pcu_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_R {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_R", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Reflux_Rate {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Reflux_Rate", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Reflux_Ratio {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Reflux_Ratio", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Sub_Cooled {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Sub_Cooled", resourceCulture);
            }
        }
        
        public static string Frac_config_ViewModel__CxvMultiMapOption_Display_Total {
            get {
                return ResourceManager.GetString("Frac_config_ViewModel__CxvMultiMapOption_Display_Total", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_C {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_C", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_F {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_F", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_K {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_K", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_kmol_hr {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_kmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_kmol_sec {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_kmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_lbmol_hr {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_lbmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_lbmol_sec {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_lbmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_mol_hr {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_mol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_mol_sec {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_mol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Estimates_ViewModel__CxvMultiMapOption_Display_R {
            get {
                return ResourceManager.GetString("Frac_Estimates_ViewModel__CxvMultiMapOption_Display_R", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_btu_hr {
            get {
                return ResourceManager.GetString("Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_btu_hr", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_cal_sec {
            get {
                return ResourceManager.GetString("Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_cal_sec", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_J_sec {
            get {
                return ResourceManager.GetString("Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_J_sec", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_kcal_hr {
            get {
                return ResourceManager.GetString("Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_kcal_hr", resourceCulture);
            }
        }
        
        public static string Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_Pcu_hr {
            get {
                return ResourceManager.GetString("Frac_Exchangers_ViewModel__CxvMultiMapOption_Display_Pcu_hr", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm_1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm_1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm_2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_atm_2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar_1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar_1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar_2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_bar_2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water_1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water_1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water_2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_in_water_2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa_1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa_1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa_2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_kPa_2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg_1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg_1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg_2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_mmHg_2", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia_1 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia_1", resourceCulture);
            }
        }
        
        public static string Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia_2 {
            get {
                return ResourceManager.GetString("Frac_Pressure_ViewModel__CxvMultiMapOption_Display_psia_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_2 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_3 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_4 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_4", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_2 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_3 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_4 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_4", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_2 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_3 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_4 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_4", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_2 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_3 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_4 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_4", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_2 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_3 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_4 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_4", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_2 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_2", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_3 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_3", resourceCulture);
            }
        }
        
        public static string Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_4 {
            get {
                return ResourceManager.GetString("Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_4", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Component_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Component_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Component_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Component_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Composition {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Composition", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Composition_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Composition_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Bottoms_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_C {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_C", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_C_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_C_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distallate_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distallate_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distallate_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distallate_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Component_Rate {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Component_Rate", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Component_Rate_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Component_Rate_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Composition {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Composition", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Composition_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_Distillate_Composition_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_F {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_F", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_F_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_F_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_K {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_K", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_K_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_K_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_hr {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_hr", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_hr_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_hr_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_sec {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_sec", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_sec_1 {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kg_sec_1", resourceCulture);
            }
        }
        
        public static string Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_hr {
            get {
                return ResourceManager.GetString("Frac_Spec_ViewModel__CxvMultiMapOption_Display_kmol_hr", resourceCulture);
            }
        }
    }
}
