namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_132_columns {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_132_columns", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_5_significant_figures {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_5_significant_figures", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_7_significant_figures {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_7_significant_figures", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_80_columns {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_80_columns", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Diag_ViewModel__Simulation_Calculation {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Diag_ViewModel__Simulation_Calculation", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Diag_ViewModel__Simulation_Simulation {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Diag_ViewModel__Simulation_Simulation", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_10___15_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_10___15_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_15___20_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_15___20_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_3___5_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_3___5_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_10___15_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_10___15_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_15___20_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_15___20_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_3___5_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_3___5_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_10___15_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_10___15_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_15___20_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_15___20_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_3___5_curves {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_3___5_curves", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_ResidueCur_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Diag_ViewModel__Simulation_Calculation {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_ViewModel__Simulation_Calculation", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Diag_ViewModel__Simulation_Simulation {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Diag_ViewModel__Simulation_Simulation", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Tern_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Ter_In_Tern_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Ter_In_Tern_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Point_s__without_flash {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Point_s__without_flash", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Points_along_a_flash_curve {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Points_along_a_flash_curve", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Density {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Density", resourceCulture);
            }
        }
        
        public static string MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Standard {
            get {
                return ResourceManager.GetString("MMAPr_Anal_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Method_Standard", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assist {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assist", resourceCulture);
            }
        }
        
        public static string MMAPr_Pr_Spec_In_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assist1 {
            get {
                return ResourceManager.GetString("MMAPr_Pr_Spec_In_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assist1", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_SimulationLabel1_APlus {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_SimulationLabel1_APlus", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_SimulationLabel1_AProp {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_SimulationLabel1_AProp", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_SimulationLabel2_APlus {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_SimulationLabel2_APlus", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_SimulationLabel2_AProp {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_SimulationLabel2_AProp", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_SimulationLabel3_APlus {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_SimulationLabel3_APlus", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Report_Proper_SimulationLabel3_AProp {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Report_Proper_SimulationLabel3_AProp", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Diagno_HistoryOptions {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Diagno_HistoryOptions", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Dirty_water {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Dirty_water", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
    }
}
