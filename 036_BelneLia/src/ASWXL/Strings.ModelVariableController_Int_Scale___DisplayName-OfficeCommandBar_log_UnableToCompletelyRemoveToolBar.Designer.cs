namespace BelneLia.ASWXL {
    public partial class Strings {

        public static string ModelVariableController_Int_Scale___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Int_Scale___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Intscale___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Intscale___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Is_Container___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Is_Container___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Is_Empty___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Is_Empty___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Is_Hierarchy___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Is_Hierarchy___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Ishierarchy___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Ishierarchy___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Isleaf___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Isleaf___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Islink___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Islink___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Isobject___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Isobject___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Items___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Items___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Label___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Label___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Label___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Label___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Label___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Label___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_LinkCondition___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_LinkCondition___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ListItems___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ListItems___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_log_LowerLimForVarClampedAndSet {
            get {
                return ResourceManager.GetString("ModelVariableController_log_LowerLimForVarClampedAndSet", resourceCulture);
            }
        }
        
        public static string ModelVariableController_log_RecoveryOfModelVarFail {
            get {
                return ResourceManager.GetString("ModelVariableController_log_RecoveryOfModelVarFail", resourceCulture);
            }
        }
        
        public static string ModelVariableController_log_UpplerLimForVarClampedAndSet {
            get {
                return ResourceManager.GetString("ModelVariableController_log_UpplerLimForVarClampedAndSet", resourceCulture);
            }
        }
        
        public static string ModelVariableController_log_VariableNotInSim {
            get {
                return ResourceManager.GetString("ModelVariableController_log_VariableNotInSim", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Lower___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Lower___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Lower___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Lower___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Lower___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Lower___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_LowerClamp___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_LowerClamp___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Machine___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Machine___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Marked___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Marked___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_AllVarsAddedAlreadyInOrganizer {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_AllVarsAddedAlreadyInOrganizer", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_BrokenLinks {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_BrokenLinks", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_BrokenLinksLocked {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_BrokenLinksLocked", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_DisplayUnitsChangedWhenNotActive {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_DisplayUnitsChangedWhenNotActive", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_NumNewVarsAdded {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_NumNewVarsAdded", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_PleaseActivate {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_PleaseActivate", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_RecoveryFailureMsg {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_RecoveryFailureMsg", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_RecoveryFailureMsg2 {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_RecoveryFailureMsg2", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_RecoverySuccessMsg {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_RecoverySuccessMsg", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_SomeVarsAlreadyInOrganizer {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_SomeVarsAlreadyInOrganizer", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_TotalNumVarsAttemptedToAdd {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_TotalNumVarsAttemptedToAdd", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBox_TotalNumVarsNotAdded {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_TotalNumVarsNotAdded", resourceCulture);
            }
        }

        public static string ModelVariableController_messageBox_WorkbookContainsDeadLinks {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBox_WorkbookContainsDeadLinks", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBoxTitle_BrokenLinks {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBoxTitle_BrokenLinks", resourceCulture);
            }
        }
        
        public static string ModelVariableController_messageBoxTitle_Warning {
            get {
                return ResourceManager.GetString("ModelVariableController_messageBoxTitle_Warning", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Modified___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Modified___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Moniker___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Moniker___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Name___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Name___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Name___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Name___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Name___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Name___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_No_Containers_Below___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_No_Containers_Below___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Noobjectsbelow___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Noobjectsbelow___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Numeric_Value___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Numeric_Value___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID1___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID1___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID2___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID2___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID3___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID3___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID4___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID4___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID5___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID5___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID6___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID6___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID7___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID7___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID8___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID8___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectID9___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectID9___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectName___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectName___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectName___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectName___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectName___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectName___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectType___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectType___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectType___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectType___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ObjectType___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ObjectType___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Option_List___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Option_List___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Param_Homo___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Param_Homo___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Path___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Path___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Physical_Type___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Physical_Type___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Quality___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Quality___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Ramped___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Ramped___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Ranges___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Ranges___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ReadOnly___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_ReadOnly___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ReadOnly___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_ReadOnly___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_ReadOnly___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_ReadOnly___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Rlower___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Rlower___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Rupper___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Rupper___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Sbweight___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Sbweight___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Scale___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Scale___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Server___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Server___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Shadow___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Shadow___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Shadow_Price___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Shadow_Price___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Simulation___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Simulation___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Skipattachments___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Skipattachments___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Skipcorrelations___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Skipcorrelations___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Solve_Scale___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Solve_Scale___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Source_Block___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Source_Block___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Source_Port___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Source_Port___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Source_Stream_Port___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Source_Stream_Port___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Source_Variable___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Source_Variable___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Spec___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Spec___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Spec_Uom___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Spec_Uom___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Spec_Value___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Spec_Value___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Sspec___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Sspec___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Status___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Status___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Status___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Status___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Status___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Status___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Step___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Step___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Target_Homo___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Target_Homo___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Threshold___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Threshold___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Type___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Type___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Type___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Type___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Type___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Type___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Type_Display_Name___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Type_Display_Name___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Unit_Row___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Unit_Row___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Units___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Units___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Units___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Units___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Units___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Units___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_UnitsList___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_UnitsList___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Uom___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Uom___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_uom_options___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_uom_options___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_uom_options___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_uom_options___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_uom_options___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_uom_options___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_UOMOptions___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_UOMOptions___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Upper___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Upper___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Upper___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Upper___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Upper___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Upper___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_UpperClamp___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_UpperClamp___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Valid_Actions___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Valid_Actions___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Valid_Attributes___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Valid_Attributes___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Value___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_Value___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Value___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_Value___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Value___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Value___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Value_Options___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Value_Options___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Value_Type___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Value_Type___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Var_Type___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Var_Type___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Variable_Type___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Variable_Type___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_VariableName___Category {
            get {
                return ResourceManager.GetString("ModelVariableController_VariableName___Category", resourceCulture);
            }
        }
        
        public static string ModelVariableController_VariableName___Description {
            get {
                return ResourceManager.GetString("ModelVariableController_VariableName___Description", resourceCulture);
            }
        }
        
        public static string ModelVariableController_VariableName___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_VariableName___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableController_Visible___DisplayName {
            get {
                return ResourceManager.GetString("ModelVariableController_Visible___DisplayName", resourceCulture);
            }
        }
        
        public static string ModelVariableControls_misc_CheckValidPathNamesForAllModelVariables {
            get {
                return ResourceManager.GetString("ModelVariableControls_misc_CheckValidPathNamesForAllModelVariables", resourceCulture);
            }
        }
        
        public static string ModelVariableControls_misc_FindAndReplaceTextInModelVariable {
            get {
                return ResourceManager.GetString("ModelVariableControls_misc_FindAndReplaceTextInModelVariable", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_log_FailLoadingMvoPrefs {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_log_FailLoadingMvoPrefs", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_log_FailUpdateMvoPrefs {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_log_FailUpdateMvoPrefs", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_log_UnableToLocateType {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_log_UnableToLocateType", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_AppendModelVariablePropertyInfoFromSimTypes {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_AppendModelVariablePropertyInfoFromSimTypes", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_EncounterErrorWhenSplitKV {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_EncounterErrorWhenSplitKV", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_Error {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_Error", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_MustActivateWorkBookForThisWork {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_MustActivateWorkBookForThisWork", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_ResultsSavedTo {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_ResultsSavedTo", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_TheKeytxtBoxCantBeEmpty {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_TheKeytxtBoxCantBeEmpty", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_ThereMustBeAnActiveWB {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_ThereMustBeAnActiveWB", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBox_XtraPrintLibNotFound {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBox_XtraPrintLibNotFound", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBoxTitle_Information {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBoxTitle_Information", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBoxTitle_ModelVariableProperties {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBoxTitle_ModelVariableProperties", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_messageBoxTitle_NotSuccessful {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_messageBoxTitle_NotSuccessful", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_misc_ActivateSimulation {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_misc_ActivateSimulation", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_misc_DeactivateSimulation {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_misc_DeactivateSimulation", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_misc_Disable {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_misc_Disable", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_misc_Enable {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_misc_Enable", resourceCulture);
            }
        }
        
        public static string ModelVariableOrganizer_misc_XmlFileFileFilter {
            get {
                return ResourceManager.GetString("ModelVariableOrganizer_misc_XmlFileFileFilter", resourceCulture);
            }
        }
        
        public static string ModelVarTableWrapper_log_ValInRangeCouldNotBeSet {
            get {
                return ResourceManager.GetString("ModelVarTableWrapper_log_ValInRangeCouldNotBeSet", resourceCulture);
            }
        }
        
        public static string ModifyTable {
            get {
                return ResourceManager.GetString("ModifyTable", resourceCulture);
            }
        }
        
        public static string NavGroup_caption_TableManager {
            get {
                return ResourceManager.GetString("NavGroup_caption_TableManager", resourceCulture);
            }
        }
        
        public static string NavItem_caption_ModelTables {
            get {
                return ResourceManager.GetString("NavItem_caption_ModelTables", resourceCulture);
            }
        }
        
        public static string NavItem_caption_ProfileTables {
            get {
                return ResourceManager.GetString("NavItem_caption_ProfileTables", resourceCulture);
            }
        }
        
        public static string NavItem_caption_ScenarioTables {
            get {
                return ResourceManager.GetString("NavItem_caption_ScenarioTables", resourceCulture);
            }
        }
        
        public static string NavItem_caption_Tag2Model {
            get {
                return ResourceManager.GetString("NavItem_caption_Tag2Model", resourceCulture);
            }
        }
        
        public static string NavItem_caption_TagTables {
            get {
                return ResourceManager.GetString("NavItem_caption_TagTables", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_ClassCouldNotBeFoundCreatingBtn {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_ClassCouldNotBeFoundCreatingBtn", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_ConstForObjNotFoundCreatingBtn {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_ConstForObjNotFoundCreatingBtn", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_DeletingControlFromToolbar {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_DeletingControlFromToolbar", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_DeletingToolbar {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_DeletingToolbar", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_Disconnect {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_Disconnect", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_FailedToLocateBuildInCmdBar {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_FailedToLocateBuildInCmdBar", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_FailedToLocateOfficeCmdBar {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_FailedToLocateOfficeCmdBar", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_Install {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_Install", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_ObjFailedConstructionForButton {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_ObjFailedConstructionForButton", resourceCulture);
            }
        }
        
        public static string OfficeCommandBar_log_UnableToCompletelyRemoveToolBar {
            get {
                return ResourceManager.GetString("OfficeCommandBar_log_UnableToCompletelyRemoveToolBar", resourceCulture);
            }
        }
    }
}
