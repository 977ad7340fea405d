namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Brief {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Brief", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Full {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Full", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Terminal {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Terminal", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Advanced {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Advanced", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Aggressive {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Aggressive", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Aggressive_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Aggressive_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Conservative {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Conservative", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Exact {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Exact", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Filter {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Filter", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal_2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal_2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Penalty {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Penalty", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Residual {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Residual", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Scaled {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Scaled", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Square {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Square", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Identity {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Identity", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Scaled {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Scaled", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi1_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___multiplier {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___multiplier", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___non_multiplier {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___non_multiplier", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___non_multiplier___drop_bound {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Diagonal___non_multiplier___drop_bound", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___multiplier {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___multiplier", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___non_multiplier {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___non_multiplier", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___non_multiplier___drop_bound {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Hessi2_ViewModel__CxvMultiMapOption_Display_Hessian___non_multiplier___drop_bound", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_ViewModel__CxvMultiMapOption_Display_Coordinate {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_ViewModel__CxvMultiMapOption_Display_Coordinate", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_QP_ViewModel__CxvMultiMapOption_Display_Orthogonal {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_QP_ViewModel__CxvMultiMapOption_Display_Orthogonal", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS8 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS8", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS9 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS9", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Check {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Check", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Do_not_check {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Do_not_check", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_ViewModel__CxvMultiMapOption_Display_Dogleg {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_ViewModel__CxvMultiMapOption_Display_Dogleg", resourceCulture);
            }
        }
        
        public static string MMEOConv_NSLAdv_Search_ViewModel__CxvMultiMapOption_Display_Line_search {
            get {
                return ResourceManager.GetString("MMEOConv_NSLAdv_Search_ViewModel__CxvMultiMapOption_Display_Line_search", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_SMtoEO_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_SMtoEO_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_SMtoEO_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_SMtoEO_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_DMO {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_DMO", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_LSSQP {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_LSSQP", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_NSOLVE {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_NSOLVE", resourceCulture);
            }
        }
        
        public static string MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_XSLP {
            get {
                return ResourceManager.GetString("MMEOConv_SimIni_Solver_ViewModel__CxvMultiMapOption_Display_XSLP", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Add {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Add", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Default {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Default", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Dual_Reduction {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Dual_Reduction", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Dual_Reduction2 {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Dual_Reduction2", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_High {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_High", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Last {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Last", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Low {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Low", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Medium {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Medium", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Full {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Full", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Global {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Global", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Algebraic {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Algebraic", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Binary {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Binary", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Differential {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Differential", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Hard {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Hard", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Initial {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Initial", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Integer {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Integer", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Relaxed {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Relaxed", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Semi_continuous {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Semi_continuous", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Soft {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_Soft", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_State {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__CxvMultiMapOption_Display_State", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__ShortName_GenerateAttributeValuesFormResults {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__ShortName_GenerateAttributeValuesFormResults", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__VariableCaption1 {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__VariableCaption1", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Config_ViewModel__VariableCaption2 {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Config_ViewModel__VariableCaption2", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_attributes {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_attributes", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_variables {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_All_variables", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_attributes {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_attributes", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_ViewModel__CxvMultiMapOption_Display_Selected_variables", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Genera_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMEOInput_Config_Genera_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMEOObj_Linear_Linear_ViewModel__CxvMultiMapOption_Display_Maximize {
            get {
                return ResourceManager.GetString("MMEOObj_Linear_Linear_ViewModel__CxvMultiMapOption_Display_Maximize", resourceCulture);
            }
        }
        
        public static string MMEOObj_Linear_Linear_ViewModel__CxvMultiMapOption_Display_Minimize {
            get {
                return ResourceManager.GetString("MMEOObj_Linear_Linear_ViewModel__CxvMultiMapOption_Display_Minimize", resourceCulture);
            }
        }
        
        public static string MMEOObj_LinRes_ObjAll_ViewModel__CxvMultiMapOption_Display_Maximize {
            get {
                return ResourceManager.GetString("MMEOObj_LinRes_ObjAll_ViewModel__CxvMultiMapOption_Display_Maximize", resourceCulture);
            }
        }
        
        public static string MMEOObj_LinRes_ObjAll_ViewModel__CxvMultiMapOption_Display_Minimize {
            get {
                return ResourceManager.GetString("MMEOObj_LinRes_ObjAll_ViewModel__CxvMultiMapOption_Display_Minimize", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun_ViewModel__CxvMultiMapOption_Display_Maximize {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun_ViewModel__CxvMultiMapOption_Display_Maximize", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun_ViewModel__CxvMultiMapOption_Display_Minimize {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun_ViewModel__CxvMultiMapOption_Display_Minimize", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_ViewModel__CxvMultiMapOption_Display_Maximize {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_ViewModel__CxvMultiMapOption_Display_Maximize", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_ViewModel__CxvMultiMapOption_Display_Minimize {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_ViewModel__CxvMultiMapOption_Display_Minimize", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_ViewModel__CxvMultiMapOption_Display_Maximize {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_ViewModel__CxvMultiMapOption_Display_Maximize", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_ViewModel__CxvMultiMapOption_Display_Minimize {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_ViewModel__CxvMultiMapOption_Display_Minimize", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Analytical", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Auto", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_around_closed_ {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_Closed__use_Perturbation_layer_" +
                        "around_closed_", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_CompID", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_EO_PML", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_ViewModel__CxvMultiMapOption_Display_FirstPressure", resourceCulture);
            }
        }
    }
}
