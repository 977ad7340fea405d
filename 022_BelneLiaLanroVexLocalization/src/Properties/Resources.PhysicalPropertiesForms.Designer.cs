namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string EnterFlParX_TextBlock6 {
            get {
                return ResourceManager.GetString("EnterFlParX_TextBlock6", resourceCulture);
            }
        }
        
        public static string Froms_MMParam_Bi_Cor_Cos_Header113 {
            get {
                return ResourceManager.GetString("Froms_MMParam_Bi_Cor_Cos_Header113", resourceCulture);
            }
        }
        
        public static string Froms_MMParam_Bi_Cor_Cos_Header114 {
            get {
                return ResourceManager.GetString("Froms_MMParam_Bi_Cor_Cos_Header114", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_Convers_Dalvoto_Properties {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_Convers_Dalvoto_Properties", resourceCulture);
            }
        }
        
        public static string MessageBox_Cancel {
            get {
                return ResourceManager.GetString("MessageBox_Cancel", resourceCulture);
            }
        }
        
        public static string MessageBox_OK {
            get {
                return ResourceManager.GetString("MessageBox_OK", resourceCulture);
            }
        }
        
        public static string ParamWil_Header1 {
            get {
                return ResourceManager.GetString("ParamWil_Header1", resourceCulture);
            }
        }
        
        public static string ParamWil_Header10 {
            get {
                return ResourceManager.GetString("ParamWil_Header10", resourceCulture);
            }
        }
        
        public static string ParamWil_Header2 {
            get {
                return ResourceManager.GetString("ParamWil_Header2", resourceCulture);
            }
        }
        
        public static string ParamWil_Header9 {
            get {
                return ResourceManager.GetString("ParamWil_Header9", resourceCulture);
            }
        }
        
        public static string ParamWil_TextB8 {
            get {
                return ResourceManager.GetString("ParamWil_TextB8", resourceCulture);
            }
        }
        
        public static string ParamWil_TextBlock7p0 {
            get {
                return ResourceManager.GetString("ParamWil_TextBlock7p0", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock1 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock1", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock10 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock10", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock11 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock11", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock12 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock12", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock13 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock13", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock2 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock2", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock3 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock3", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock4 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock4", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock5 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock5", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock6 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock6", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock7 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock7", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock8 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock8", resourceCulture);
            }
        }
        
        public static string Parambi2_TextBlock9 {
            get {
                return ResourceManager.GetString("Parambi2_TextBlock9", resourceCulture);
            }
        }
        
        public static string ShortName_Build_And_Edit_Route {
            get {
                return ResourceManager.GetString("ShortName_Build_And_Edit_Route", resourceCulture);
            }
        }
        
        public static string ShortName_Generate_Binary_VLE_Or_LLE_Data {
            get {
                return ResourceManager.GetString("ShortName_Generate_Binary_VLE_Or_LLE_Data", resourceCulture);
            }
        }
        
        public static string ShortName_Modify_Property_Method {
            get {
                return ResourceManager.GetString("ShortName_Modify_Property_Method", resourceCulture);
            }
        }
        
        public static string ShortName_Option_Codes {
            get {
                return ResourceManager.GetString("ShortName_Option_Codes", resourceCulture);
            }
        }
        
        public static string ShortName_Route_Details {
            get {
                return ResourceManager.GetString("ShortName_Route_Details", resourceCulture);
            }
        }
        
        public static string ShortName_Route_ID {
            get {
                return ResourceManager.GetString("ShortName_Route_ID", resourceCulture);
            }
        }
        
        public static string ShortName_Affected_Properties {
            get {
                return ResourceManager.GetString("ShortName_Affected_Properties", resourceCulture);
            }
        }
    }
}
