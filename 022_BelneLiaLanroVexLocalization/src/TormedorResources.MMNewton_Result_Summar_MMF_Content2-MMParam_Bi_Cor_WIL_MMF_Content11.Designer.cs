namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMNewton_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMOil_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMOil_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMOil_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMOil_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMOil_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMOil_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMOil_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMOil_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMOil_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMOil_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMOil_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMOil_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_Active {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_Active", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_AddNew {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_AddNew", resourceCulture);
            }
        }

        public static string MMOperatingSteps_ObjMan_AddNewOperation {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_AddNewOperation", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_Delete {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_Delete", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_Description {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_Description", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_Details {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_Details", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_Duplicate {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_Duplicate", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_EndOption {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_EndOption", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_OperatingStepName {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_OperatingStepName", resourceCulture);
            }
        }

        public static string MMOperatingSteps_ObjMan_OperationName
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_OperationName", resourceCulture);
            }
        }

        public static string MMOperatingSteps_ObjMan_View {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_View", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_ObjMan_ViewXMLSummary {
            get {
                return ResourceManager.GetString("MMOperatingSteps_ObjMan_ViewXMLSummary", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_ApproachFrom {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_ApproachFrom", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Config_CreateNew
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_CreateNew", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Config_Definition {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_Definition", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_Delete {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_Delete", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_Duration {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_Duration", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_Edit {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_Edit", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_FindVariables {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_FindVariables", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_MaxDuration {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_MaxDuration", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_NewValue {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_NewValue", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Config_OperatingChanges
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_OperatingChanges", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Config_ProcessVariable
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_ProcessVariable", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Config_RampTime {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_RampTime", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_StopCriterion {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_StopCriterion", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_StopTime {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_StopTime", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Config_TriggerValue {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_TriggerValue", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Config_Variable
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Config_Variable", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Configuration
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Configuration", resourceCulture);
            }
        }

        public static string MMOperatingSteps_Steps_Define_DefineVariables
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Define_DefineVariables", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Define_StartAt {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Define_StartAt", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_Define_StartCriterion {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_Define_StartCriterion", resourceCulture);
            }
        }
        
        public static string MMOperatingSteps_Steps_ObjMan_OverrideVariable {
            get {
                return ResourceManager.GetString("MMOperatingSteps_Steps_ObjMan_OverrideVariable", resourceCulture);
            }
        }

        public static string MMOperatingSteps_StepsManager_Header0
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_StepsManager_Header0", resourceCulture);
            }
        }

        public static string MMOperatingSteps_StepsManager_Header1
        {
            get
            {
                return ResourceManager.GetString("MMOperatingSteps_StepsManager_Header1", resourceCulture);
            }
        }

        public static string MMOptimizat_Input_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMOptimizat_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMOptimizat_Input_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMOptimizat_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMOptimizat_Input_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMOptimizat_Input_MMFHeader2", resourceCulture);
            }
        }

        public static string MMOptimizat_Input_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMOptimizat_Input_MMFHeader3", resourceCulture);
            }
        }

        public static string MMOptimizat_Input_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMOptimizat_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_Active {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_Active", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Object_ToolTip {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Object_ToolTip", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMOptimizat_Input_Vary_MoveUpDown_Tooltip {
            get {
                return ResourceManager.GetString("MMOptimizat_Input_Vary_MoveUpDown_Tooltip", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Data_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Data_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Data_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Data_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Data_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Data_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Data_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_MMFHeader2", resourceCulture);
            }
        }

        public static string MMParam_Bi_Cor_Inp_Param_MMF_BIPCompleteness
        {
            get
            {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_BIPCompleteness", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Inp_Param_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Inp_Param_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_NRTL_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_NRTL_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Search_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Search_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Search_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Search_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Search_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Search_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_Search_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_Search_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_UNIQ_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_UNIQ_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_WIL_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_WIL_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_WIL_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMParam_Bi_Cor_WIL_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content11", resourceCulture);
            }
        }
    }
}
