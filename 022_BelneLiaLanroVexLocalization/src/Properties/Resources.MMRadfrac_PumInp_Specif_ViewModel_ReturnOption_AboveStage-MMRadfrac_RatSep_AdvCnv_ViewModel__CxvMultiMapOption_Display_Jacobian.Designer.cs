namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMRadfrac_PumInp_Specif_ViewModel_ReturnOption_AboveStage {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel_ReturnOption_AboveStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumInp_Specif_ViewModel_ReturnOption_OnStage {
            get {
                return ResourceManager.GetString("MMRadfrac_PumInp_Specif_ViewModel_ReturnOption_OnStage", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l_1", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so_1", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Flow { 
            get { 
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Flow", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Heat_duty { 
            get { 
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temp_change { 
            get { 
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temp_change", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temperature { 
            get { 
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Vapor_fraction { 
            get { 
                return ResourceManager.GetString("MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_ { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID__1 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID__1", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_1 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_2 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_2", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_3 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_3", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_4 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_4", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_5 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_5", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_6 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_6", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_7 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_7", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_8 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_8", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Column_Diameter { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Column_Diameter", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Column_Diameter_1 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Column_Diameter_1", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Equivalent_diameter { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Equivalent_diameter", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Horizontal { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Inverse_of_specific_area { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Inverse_of_specific_area", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Superficial { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Superficial", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Unit_Length { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Unit_Length", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Weir_Hight { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Weir_Hight", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Weir_Length { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Weir_Length", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_PackCor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_ { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_PackCor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_PackCorH_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_ { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_PackCorH_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_TrayCor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_ { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_TrayCor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatCor_TrayCorH_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_ { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatCor_TrayCorH_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_1 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_1", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_10 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_10", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_11 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_11", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_12 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_12", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_13 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_13", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_14 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_14", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_15 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_15", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_16 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_16", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_17 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_17", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_18 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_18", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_19 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_19", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_2 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_2", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_20 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_20", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_3 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_3", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_4 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_4", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_5 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_5", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_6 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_6", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_7 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_7", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_8 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_8", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_9 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_9", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_All { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_All", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Dogleg { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Dogleg", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Exponential { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Exponential", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Exponential_1 { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Exponential_1", resourceCulture); 
            } 
        } 

        public static string MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Jacobian { 
            get { 
                return ResourceManager.GetString("MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Jacobian", resourceCulture); 
            } 
        } 
    }
}
