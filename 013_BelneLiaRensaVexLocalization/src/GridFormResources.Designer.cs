namespace BelneLia.RensaVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class for the EO grid forms (written from its callers in 011; its .resx is not in the tree).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class GridFormResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal GridFormResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.RensaVex.Localization.GridFormResources", typeof(GridFormResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AddQuery {
            get {
                return ResourceManager.GetString("AddQuery", resourceCulture);
            }
        }
        
        public static string EOEmbeddedVariablePage_NoDataToDisplay {
            get {
                return ResourceManager.GetString("EOEmbeddedVariablePage_NoDataToDisplay", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ColumnsSelector_ResetDefault {
            get {
                return ResourceManager.GetString("EOVariablePage_ColumnsSelector_ResetDefault", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_AutoSave {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_AutoSave", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_ChangeType {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_ChangeType", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_ChangeView {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_ChangeView", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_Default {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_Default", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_EnterQuery {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_EnterQuery", resourceCulture);
            }
        }
        
        public static string EOVariablePage_ContextMenu_Save {
            get {
                return ResourceManager.GetString("EOVariablePage_ContextMenu_Save", resourceCulture);
            }
        }
        
        public static string EOVariablePage_CopyLimitHeader {
            get {
                return ResourceManager.GetString("EOVariablePage_CopyLimitHeader", resourceCulture);
            }
        }
        
        public static string EOVariablePage_CopyLimitMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_CopyLimitMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_NoACM {
            get {
                return ResourceManager.GetString("EOVariablePage_NoACM", resourceCulture);
            }
        }
        
        public static string EOVariablePage_NoDataToDisplay {
            get {
                return ResourceManager.GetString("EOVariablePage_NoDataToDisplay", resourceCulture);
            }
        }
        
        public static string EOVariablePage_RenamingSheetErrorMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_RenamingSheetErrorMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_RenamingSheetErrorTitle {
            get {
                return ResourceManager.GetString("EOVariablePage_RenamingSheetErrorTitle", resourceCulture);
            }
        }
        
        public static string EOVariablePage_SaveDefaultSheetMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_SaveDefaultSheetMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_SaveSheetDialogTitle {
            get {
                return ResourceManager.GetString("EOVariablePage_SaveSheetDialogTitle", resourceCulture);
            }
        }
        
        public static string EOVariablePage_StatusMessage {
            get {
                return ResourceManager.GetString("EOVariablePage_StatusMessage", resourceCulture);
            }
        }
        
        public static string EOVariablePage_UpdateData_MessageHeader {
            get {
                return ResourceManager.GetString("EOVariablePage_UpdateData_MessageHeader", resourceCulture);
            }
        }
        
        public static string SelectColumns {
            get {
                return ResourceManager.GetString("SelectColumns", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_Remove_Message {
            get {
                return ResourceManager.GetString("StreamSummaryPage_Remove_Message", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_Remove_Title {
            get {
                return ResourceManager.GetString("StreamSummaryPage_Remove_Title", resourceCulture);
            }
        }
        
        public static string StreamSummaryPage_UpdateDataError_Message {
            get {
                return ResourceManager.GetString("StreamSummaryPage_UpdateDataError_Message", resourceCulture);
            }
        }
        
        public static string VariableQueryDialog_Button_AddCondition {
            get {
                return ResourceManager.GetString("VariableQueryDialog_Button_AddCondition", resourceCulture);
            }
        }
        
        public static string VariableQueryDialog_Button_Clear {
            get {
                return ResourceManager.GetString("VariableQueryDialog_Button_Clear", resourceCulture);
            }
        }
    }
}
