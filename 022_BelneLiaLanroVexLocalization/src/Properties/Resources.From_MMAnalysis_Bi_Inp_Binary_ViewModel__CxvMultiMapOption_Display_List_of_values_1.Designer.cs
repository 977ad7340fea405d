namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_1", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_List_of_values_2", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Overall_range_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Overall_range_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Overall_range_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Overall_range_2", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Pxxy {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Pxxy", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Pxy {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Pxy", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txx {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txx", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txxy {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txxy", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txy {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Txy", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__SimulationLabel_CalculationApproach {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__SimulationLabel_CalculationApproach", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Methods_ViewModel__SimulationLabel_SimulationApproach {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Methods_ViewModel__SimulationLabel_SimulationApproach", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Pxy {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Pxy", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Txy {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Txy", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_List_of_values_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_List_of_values_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_Overall_range_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Variabl_ViewModel__CxvMultiMapOption_Display_Overall_range_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }

        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values_1", resourceCulture);
            }
        }

        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values_2", resourceCulture);
            }
        }

        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }

        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range_2", resourceCulture);
            }
        }

        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Pxy {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Pxy", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Txy {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Txy", resourceCulture);
            }
        }
    }
}
