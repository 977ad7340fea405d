namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        public static string MMEOInput_Config_Genera_Display_3 {
            get {
                return ResourceManager.GetString("MMEOInput_Config_Genera_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOObj_Linear_Linear_Display_0 {
            get {
                return ResourceManager.GetString("MMEOObj_Linear_Linear_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOObj_Linear_Linear_Display_1 {
            get {
                return ResourceManager.GetString("MMEOObj_Linear_Linear_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOObj_LinRes_ObjAll_Display_0 {
            get {
                return ResourceManager.GetString("MMEOObj_LinRes_ObjAll_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOObj_LinRes_ObjAll_Display_1 {
            get {
                return ResourceManager.GetString("MMEOObj_LinRes_ObjAll_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun_Display_0 {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun_Display_1 {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun_Display_2 {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOObj_ObjFun_Display_3 {
            get {
                return ResourceManager.GetString("MMEOObj_ObjFun_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_Display_0 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOObj_SumSqu_SumSqu_Display_1 {
            get {
                return ResourceManager.GetString("MMEOObj_SumSqu_SumSqu_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_Display_0 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOObj_Symbol_Symbol_Display_1 {
            get {
                return ResourceManager.GetString("MMEOObj_Symbol_Symbol_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_0 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_1 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_10 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_10", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_11 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_11", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_12 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_12", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_13 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_13", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_14 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_14", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_15 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_15", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_16 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_16", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_17 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_17", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_18 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_18", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_19 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_19", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_2 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_20 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_20", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_21 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_21", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_22 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_22", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_23 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_23", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_24 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_24", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_25 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_25", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_26 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_26", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_27 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_27", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_28 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_28", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_29 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_29", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_3 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_30 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_30", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_31 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_31", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_32 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_32", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_33 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_33", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_34 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_34", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_35 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_35", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_36 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_36", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_4 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_5 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_6 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_6", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_7 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_7", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_8 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_8", resourceCulture);
            }
        }
        
        public static string MMEOOption_AddOpt_Display_9 {
            get {
                return ResourceManager.GetString("MMEOOption_AddOpt_Display_9", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_Display_0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_Display_1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Formul_Display_2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Formul_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_Display_0 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_Display_1 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_Eoopti_Sectio_Display_2 {
            get {
                return ResourceManager.GetString("MMEOOption_Eoopti_Sectio_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_0 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_1 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_10 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_10", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_11 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_11", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_12 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_12", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_13 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_13", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_14 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_14", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_15 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_15", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_16 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_16", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_17 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_17", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_18 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_18", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_19 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_19", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_2 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_20 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_20", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_21 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_21", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_22 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_22", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_23 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_23", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_24 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_24", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_25 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_25", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_26 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_26", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_27 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_27", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_28 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_28", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_29 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_29", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_3 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_30 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_30", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_31 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_31", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_32 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_32", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_33 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_33", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_34 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_34", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_35 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_35", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_36 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_36", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_4 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_5 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_6 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_6", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_7 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_7", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_8 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_8", resourceCulture);
            }
        }
        
        public static string MMEOOption_ModOpt_Display_9 {
            get {
                return ResourceManager.GetString("MMEOOption_ModOpt_Display_9", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_0 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_1 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_10 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_10", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_11 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_11", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_12 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_12", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_13 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_13", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_14 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_14", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_15 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_15", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_16 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_16", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_17 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_17", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_18 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_18", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_19 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_19", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_2 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_20 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_20", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_21 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_21", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_22 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_22", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_23 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_23", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_24 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_24", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_25 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_25", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_26 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_26", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_27 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_27", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_28 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_28", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_29 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_29", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_3 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_30 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_30", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_31 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_31", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_32 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_32", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_33 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_33", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_34 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_34", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_35 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_35", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_36 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_36", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_4 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_5 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_6 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_6", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_7 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_7", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_8 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_8", resourceCulture);
            }
        }
        
        public static string MMEOOption_SecOpt_Display_9 {
            get {
                return ResourceManager.GetString("MMEOOption_SecOpt_Display_9", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_0 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_1 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_2 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_3 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_4 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_5 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_6 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_6", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_7 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_7", resourceCulture);
            }
        }
        
        public static string MMEOPort_EOPort_Advanc_Display_8 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Advanc_Display_8", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_0 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_1 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_10 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_10", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_11 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_11", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_2 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_3 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_4 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_5 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_6 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_6", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_7 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_7", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_8 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_8", resourceCulture);
            }
        }
        
        public static string MMEOSolve_Solve_Specs_Display_9 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_Display_9", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_Display_9", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_Display_0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_0", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_Display_1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_1", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_Display_2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_2", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_Display_3 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_3", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_Display_4 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_4", resourceCulture);
            }
        }
        
        public static string MMEOSpec_Specgr_SubVar_Display_5 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_Display_5", resourceCulture);
            }
        }
    }
}
