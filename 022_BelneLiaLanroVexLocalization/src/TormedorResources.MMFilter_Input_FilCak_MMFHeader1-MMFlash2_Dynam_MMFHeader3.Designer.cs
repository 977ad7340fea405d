namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMFilter_Input_FilCak_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_FilCak_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMFilter_Input_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText10 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText10", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText11 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText11", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText12 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText12", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText13 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText13", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText14 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText14", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText15 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText15", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText16 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText16", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText17 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText17", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText18 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText18", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText19 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText19", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText2 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText2", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText20 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText20", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText21 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText21", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText22 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText22", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText23 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText23", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText24 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText24", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText25 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText25", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText26 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText26", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText27 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText27", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText28 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText28", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText29 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText29", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText3 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText3", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText30 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText30", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText31 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText31", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText32 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText32", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText33 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText33", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText34 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText34", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText35 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText35", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText36 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText36", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText37 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText37", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText38 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText38", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText39 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText39", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText4 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText4", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText40 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText40", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText41 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText41", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText42 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText42", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText43 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText43", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText44 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText44", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText45 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText45", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText46 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText46", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText47 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText47", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText48 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText48", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText49 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText49", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText5 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText5", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText50 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText50", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText51 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText51", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText52 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText52", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText53 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText53", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText54 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText54", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText55 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText55", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText56 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText56", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText6 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText6", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText7 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText7", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText8 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText8", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Specif_MMFText9 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Specif_MMFText9", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Stream_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Stream_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Stream_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Stream_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Washin_MMF_Context1 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Washin_MMF_Context1", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Washin_MMF_Context2 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Washin_MMF_Context2", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Washin_MMF_Context3 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Washin_MMF_Context3", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Washin_MMF_Context4 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Washin_MMF_Context4", resourceCulture);
            }
        }
        
        public static string MMFilter_Input_Washin_MMF_Context5 {
            get {
                return ResourceManager.GetString("MMFilter_Input_Washin_MMF_Context5", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_CakeM_Content1 {
            get {
                return ResourceManager.GetString("MMFilter_Result_CakeM_Content1", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_CakeM_Content2 {
            get {
                return ResourceManager.GetString("MMFilter_Result_CakeM_Content2", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFilter_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFilter_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFilter_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFilter_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content1 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content1", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content10 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content10", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content11 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content11", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content12 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content12", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content13 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content13", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content14 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content14", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content15 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content15", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content16 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content16", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content17 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content17", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content18 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content18", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content19 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content19", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content2 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content2", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content20 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content20", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content21 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content21", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content22 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content22", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content23 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content23", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content24 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content24", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content25 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content25", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content26 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content26", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content27 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content27", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content28 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content28", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content29 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content29", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content3 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content3", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content30 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content30", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content31 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content31", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content32 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content32", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content33 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content33", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content34 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content34", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content35 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content35", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content36 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content36", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content37 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content37", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content38 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content38", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content39 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content39", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content4 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content4", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content40 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content40", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content41 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content41", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content42 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content42", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content43 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content43", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content5 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content5", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content6 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content6", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content7 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content7", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content8 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content8", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_Content9 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_Content9", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText0 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText0", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText1 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText1", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText10 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText10", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText11 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText11", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText12 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText12", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText2 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText2", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText3 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText3", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText4 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText4", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText5 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText5", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText6 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText6", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText7 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText7", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText8 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText8", resourceCulture);
            }
        }
        
        public static string MMFilter_Result_Summar_MMFText9 {
            get {
                return ResourceManager.GetString("MMFilter_Result_Summar_MMFText9", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Cont_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Cont_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Cont_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Eqht_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Eqht_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_HT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_HT_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Init_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Init_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMFlash2_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMFlash2_Dynam_MMFHeader3", resourceCulture);
            }
        }
    }
}
