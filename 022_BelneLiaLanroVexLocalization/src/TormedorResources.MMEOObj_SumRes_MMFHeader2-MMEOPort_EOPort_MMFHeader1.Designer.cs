namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMEOObj_SumRes_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumRes_ObjSum_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMEOObj_SumRes_ObjSum_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SymRes_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOObj_SymRes_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SymRes_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOObj_SymRes_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_MMFHeader1", resourceCulture);
            }
        }
    }
}
