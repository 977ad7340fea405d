namespace BelneLia.LanroVex.Localization.Properties
{

    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resources {
        
        public static string MMCyclon_Result_Summar_MMFrame1_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFrame1_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0} 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_MMFrame1_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFrame1_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 高效 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_High_Efficiency {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_High_Efficiency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Lapple：prGP4 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Lapple_GP4 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Lapple_GP4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 中等效率 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Medium_Efficiency {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Medium_Efficiency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 矩形入口 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 矩形 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet2 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 1.高效 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet3 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rectangular_inlet3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 圆形入口 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 圆形 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet2 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 1.标准 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet3 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Round_inlet3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 螺旋入口 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Spiral_inlet4 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Spiral_inlet4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Swift：prGP4 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_GP4 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_GP4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Swift：prHE4 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_HE4 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_HE4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Swift：prHT4 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_HT4 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_Swift_HT4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_Specified {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_Specified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定的比率 的本地化字符串。
        /// </summary>
        public static string MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_Specified_Ratio {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_Specified_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 相平衡 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输运 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 热力学 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Base-case值 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Measurements（测量值） 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据拟合 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_For_estimation {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_For_estimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通用 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Generic {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Generic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 相平衡 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Phase_equilibrium {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Phase_equilibrium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 热力学 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Thermodynamic {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Thermodynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输运 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Transport {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_Transport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_User {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_ViewModel__CxvMultiMapOption_Display_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Base-case值 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Input_Conver_ViewModel__CxvMultiMapOption_Display_Base_case_values {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_ViewModel__CxvMultiMapOption_Display_Base_case_values", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Measurements（测量值） 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Input_Conver_ViewModel__CxvMultiMapOption_Display_Measurements {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_ViewModel__CxvMultiMapOption_Display_Measurements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 诊断 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Input_Conver_ViewModel__ShortName_Diagnostics {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_ViewModel__ShortName_Diagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Variable number ( 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Input_Vary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_ {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Data set  的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Fitted_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_ {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 基于预测值的误差偏差 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_cboAct_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_cboAct_MultiMapOption_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下限 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Lower_bound {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Lower_bound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上限 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Upper_bound {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Upper_bound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Function results 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Function_results {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Function_results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Vary results— reconciled input 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Vary_results__reconciled_input {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Vary_results__reconciled_input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 View  的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 首次化验 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_cboStatus_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_cboStatus_MultiMapOption_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下限 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Lower_bound {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Lower_bound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上限 的本地化字符串。
        /// </summary>
        public static string MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Upper_bound {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_ViewModel__CxvMultiMapOption_Display_Upper_bound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 相平衡 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 （k i，  j)B 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输运 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 热力学 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 （k i，  j)B 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 （k i，j)B 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 （k i，j，2)B 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 （k i，j)D 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 （k i，  j)D 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 液液平衡 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 液液分配 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Salt {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Salt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 盐酸 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Salt_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Salt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 盐溶解 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Salt_2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Salt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 汽液平衡 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 过剩焓Redlich-Kwong 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 汽液分配 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成过剩焓Redlich-Kwong 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成汽液平衡 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_2_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_2_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_ClearUp {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_ClearUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最终生成 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_Generate {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_Generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检索Thermodynamic数据回归系统中 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_Retrieve_TDE {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_Retrieve_TDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据拟合 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 沸点测定法 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_Ebulliometry_method {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_Ebulliometry_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 静态法 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_Static_method {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_Static_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 相平衡 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总摩尔流速 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总质量流速 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总体积流速 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当量 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输运 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 热力学 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Base-case值 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Measurements（测量值） 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 化验值 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电解质 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电解质 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Electrolyte {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Electrolyte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据拟合 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_For_estimation {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_For_estimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总质量流速 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 质量分数 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 质量百分比 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass_percent {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mass_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总摩尔流速 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 摩尔分数 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 摩尔百分比 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole_percent {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Mole_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 相平衡 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Phase_equilibrium {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Phase_equilibrium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 盐的溶解度 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Salt_solubility {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Salt_solubility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 热力学 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Thermodynamic {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Thermodynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输运 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Transport {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Transport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户指定 的本地化字符串。
        /// </summary>
        public static string MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_User {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_ViewModel__CxvMultiMapOption_Display_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_Data {
            get {
                return ResourceManager.GetString("MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 忽略 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_Ignore {
            get {
                return ResourceManager.GetString("MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_Ignore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 标准偏差 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_StdDev {
            get {
                return ResourceManager.GetString("MMDataSet_ProfilDa_ViewModel__CxvMultiMapOption_Display_StdDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 间歇结晶器 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_BatchCrystal {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_BatchCrystal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 间歇操作 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_BatchOp {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_BatchOp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 间歇反应器 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_Rbatch {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_Rbatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RPlug（塞流反应器） 的本地化字符串。
        /// </summary>
        public static string MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_RPlug {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_RPlug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RadFracStd（多级严格精馏） 的本地化字符串。
        /// </summary>
        public static string MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
    }
}
