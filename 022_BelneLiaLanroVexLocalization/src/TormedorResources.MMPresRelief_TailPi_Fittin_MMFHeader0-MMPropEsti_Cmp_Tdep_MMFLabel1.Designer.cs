namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMPresRelief_TailPi_Fittin_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_Formula_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_Formula_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_Formula_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_Formula_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_Formula_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_Formula_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FuncGr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FuncGr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FuncGr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FuncGr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FuncGr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FuncGr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FuncGr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FuncGr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_Button_Add {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_Button_Add", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_ColumnHeader_Description {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_ColumnHeader_Description", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_ColumnHeader_Image {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_ColumnHeader_Image", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_DeleteComfirm_Message {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_DeleteComfirm_Message", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_DeleteComfirm_Title {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_DeleteComfirm_Title", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_GroupType_All {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_GroupType_All", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_Label_Group {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_Label_Group", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FunctionalGroup_Label_GroupType {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FunctionalGroup_Label_GroupType", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_GrphStr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_GrphStr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_GopsetNameDB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_GopsetNameDB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_GopsetNameDB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_GopsetNameDB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_GopsetNameDB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_GopsetNameDB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Reference_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Reference_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Reference_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Reference_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Reference_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Reference_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_OpsetnameDB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMProp_Spec_OpsetnameDB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_OpsetnameDB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_OpsetnameDB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_OpsetnameDB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMProp_Spec_OpsetnameDB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Setup_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Setup_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Tdep_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Tdep_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Tdep_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Tdep_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Tdep_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Tdep_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Tdep_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Tdep_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Tdep_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Tdep_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Tdep_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Tdep_MMFLabel1", resourceCulture);
            }
        }
    }
}
