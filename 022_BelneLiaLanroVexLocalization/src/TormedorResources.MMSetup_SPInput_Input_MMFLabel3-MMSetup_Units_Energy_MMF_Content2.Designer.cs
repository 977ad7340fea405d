namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        /// <summary>
        /// Each property returns the text stored under one resource key for the culture held in
        /// resourceCulture. Nothing is cached in this class, so every read goes back to
        /// ResourceManager.
        /// </summary>
        public static string MMSetup_SPInput_Input_MMFLabel3 {
            get {
                // The string literal, not the property name, is the lookup key, and by default
                // ResourceManager matches it case-sensitively. Renaming the property alone leaves
                // the lookup unchanged. Changing only the literal makes the property return null
                // unless some resource file holds the new key.
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, ResourceManager resolves against CurrentUICulture of the
        /// thread that reads the property. The text then follows that thread's UI language rather
        /// than a fixed one.
        /// </summary>
        public static string MMSetup_SPInput_Input_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the key is absent for the requested culture, ResourceManager falls back through the
        /// parent cultures to the neutral resources. A language with only some entries translated
        /// therefore shows neutral-language text for the rest instead of failing.
        /// </summary>
        public static string MMSetup_SPInput_Input_MMFLabel5 {
            get {
                // GetString returns null when no culture, including the neutral one, holds the
                // key. A caller that formats, measures or concatenates the result must allow for
                // null.
                return ResourceManager.GetString("MMSetup_SPInput_Input_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMSetup_SPInput_MMFHeader0 {
            get {
                // If ResourceManager can find no resource set at all, not even the neutral one, it
                // throws MissingManifestResourceException on the first read rather than returning
                // null.
                return ResourceManager.GetString("MMSetup_SPInput_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because each read repeats the lookup, a change of culture shows up on the next read. A
        /// value already copied into a control or a string keeps the old language until the
        /// property is read again.
        /// </summary>
        public static string MMSetup_SPInput_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_SPInput_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSetup_SPResult_Result_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMSetup_SPResult_Result_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Characterization_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Characterization_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMF_Export {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMF_Export", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_List1D_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_List1D_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSetup_Stratt_Subatt_WarningMessage {
            get {
                return ResourceManager.GetString("MMSetup_Stratt_Subatt_WarningMessage", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defstr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defstr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defstr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defstr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defstr_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defstr_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defstr_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defstr_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defsub_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defsub_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defsub_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defsub_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defsub_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defsub_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Defsub_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Defsub_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowsh_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowsh_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowsh_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowsh_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowsh_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowsh_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshadd_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshadd_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshadd_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshadd_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshadd_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshadd_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshadd_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshadd_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshren_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshren_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshren_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshren_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Flowshren_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Flowshren_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Load_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Load_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Load_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Load_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Load_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Load_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Load_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Load_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Load_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Load_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Strcla_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Strcla_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Strcla_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Strcla_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Strcla_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Strcla_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Strcla_Strcla_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Strcla_Strcla_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroup_AvailStream {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroup_AvailStream", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroup_SelectStream {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroup_SelectStream", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroup_StreamList {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroup_StreamList", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Copy {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Copy", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Delete {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Delete", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Description {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Description", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Duplicate {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Duplicate", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Edit {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Edit", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Export {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Export", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Format {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Format", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_FormatActive {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_FormatActive", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_FormatPriority {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_FormatPriority", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_ManageFormatPriority {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_ManageFormatPriority", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Name {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Name", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_New {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_New", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Paste {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Paste", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Save {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Save", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_ObjManager_Template {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_ObjManager_Template", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_StreamGroupPriorityDlg_Cancel {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_StreamGroupPriorityDlg_Cancel", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_StreamGroupPriorityDlg_Format {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_StreamGroupPriorityDlg_Format", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_StreamGroupPriorityDlg_Name {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_StreamGroupPriorityDlg_Name", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_StreamGroupPriorityDlg_OK {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_StreamGroupPriorityDlg_OK", resourceCulture);
            }
        }
        
        public static string MMSetup_StreamGroups_StreamGroupPriorityDlg_Priority {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroups_StreamGroupPriorityDlg_Priority", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key sorts after the MMSetup_StreamGroups_ keys even though an ordinal comparison
        /// would put it first, so the order in this file follows no strict rule. A new key can go
        /// anywhere without changing any lookup.
        /// </summary>
        public static string MMSetup_StreamGroupTab {
            get {
                return ResourceManager.GetString("MMSetup_StreamGroupTab", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSetup_UnitObj_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSetup_UnitObj_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are ordered as text, not as numbers, so Content10 to Content17 sit before Content2.
        /// Their position here says nothing about the order the entries appear on screen.
        /// </summary>
        public static string MMSetup_Units_Concen_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content17", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content2 comes after Content17 for the same text ordering. Lookup is by exact key, so
        /// moving a property within the class changes nothing.
        /// </summary>
        public static string MMSetup_Units_Concen_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Concen_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Concen_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Curren_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Curren_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Energy keys follow the same text ordering as the concentration keys, with Content10 to
        /// Content15 ahead of Content2.
        /// </summary>
        public static string MMSetup_Units_Energy_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMSetup_Units_Energy_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content2", resourceCulture);
            }
        }
    }
}
