namespace ExcelIntegrationUtilities.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ExcelIntegrationUtilities.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Icon AspenPetroleumScheduler_32 {
            get {
                object obj = ResourceManager.GetObject("AspenPetroleumScheduler_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon AuditData_32 {
            get {
                object obj = ResourceManager.GetObject("AuditData_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon GetDefaultTemplate {
            get {
                object obj = ResourceManager.GetObject("GetDefaultTemplate", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon Help_32 {
            get {
                object obj = ResourceManager.GetObject("Help_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon ProductShipment_32 {
            get {
                object obj = ResourceManager.GetObject("ProductShipment_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon SaveToDatabase {
            get {
                object obj = ResourceManager.GetObject("SaveToDatabase", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon StatusConnected_32 {
            get {
                object obj = ResourceManager.GetObject("StatusConnected_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon StatusNotConnected_32 {
            get {
                object obj = ResourceManager.GetObject("StatusNotConnected_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon Validate_32 {
            get {
                object obj = ResourceManager.GetObject("Validate_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon ViewErrorLog {
            get {
                object obj = ResourceManager.GetObject("ViewErrorLog", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static byte[] Example {
            get {
                object obj = ResourceManager.GetObject("Example", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string COMPONET_DUPLICATE_DATE {
            get {
                return ResourceManager.GetString("COMPONET_DUPLICATE_DATE", resourceCulture);
            }
        }
        
        internal static string connectionInfo_Database {
            get {
                return ResourceManager.GetString("connectionInfo_Database", resourceCulture);
            }
        }
        
        internal static string connectionInfo_DataSource {
            get {
                return ResourceManager.GetString("connectionInfo_DataSource", resourceCulture);
            }
        }
        
        internal static string connectionInfo_DBType {
            get {
                return ResourceManager.GetString("connectionInfo_DBType", resourceCulture);
            }
        }
        
        internal static string connectionInfo_DBUser {
            get {
                return ResourceManager.GetString("connectionInfo_DBUser", resourceCulture);
            }
        }
        
        internal static string connectionInfo_Trusted_Connection {
            get {
                return ResourceManager.GetString("connectionInfo_Trusted_Connection", resourceCulture);
            }
        }
        
        internal static string CRUDE {
            get {
                return ResourceManager.GetString("CRUDE", resourceCulture);
            }
        }
        
        internal static string CRUDE_UNIT {
            get {
                return ResourceManager.GetString("CRUDE_UNIT", resourceCulture);
            }
        }
        
        internal static string DEFAULT_TEMPLATE {
            get {
                return ResourceManager.GetString("DEFAULT_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_NOT_EXIST {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_EXIST", resourceCulture);
            }
        }
        
        internal static string ERR_LOCAL_TEMPLATE_EMPTY {
            get {
                return ResourceManager.GetString("ERR_LOCAL_TEMPLATE_EMPTY", resourceCulture);
            }
        }
        
        internal static string ERR_PRICESET_INVALID {
            get {
                return ResourceManager.GetString("ERR_PRICESET_INVALID", resourceCulture);
            }
        }
        
        internal static string ERROR_ASSAY_NO_VALID_TAG_FOUND {
            get {
                return ResourceManager.GetString("ERROR_ASSAY_NO_VALID_TAG_FOUND", resourceCulture);
            }
        }
        
        internal static string ERROR_BAL_MISSING {
            get {
                return ResourceManager.GetString("ERROR_BAL_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_CELL_INVALID {
            get {
                return ResourceManager.GetString("ERROR_CELL_INVALID", resourceCulture);
            }
        }
        
        internal static string ERROR_COMPONENT_INVALID {
            get {
                return ResourceManager.GetString("ERROR_COMPONENT_INVALID", resourceCulture);
            }
        }
        
        internal static string ERROR_COMPRD_COMPID_INVALID {
            get {
                return ResourceManager.GetString("ERROR_COMPRD_COMPID_INVALID", resourceCulture);
            }
        }
        
        internal static string ERROR_DUPLICATE_TAGS_DEFINED {
            get {
                return ResourceManager.GetString("ERROR_DUPLICATE_TAGS_DEFINED", resourceCulture);
            }
        }
        
        internal static string ERROR_EVENT_COLUMN_MISSING {
            get {
                return ResourceManager.GetString("ERROR_EVENT_COLUMN_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_EVENT_COLUMNS_MISSING {
            get {
                return ResourceManager.GetString("ERROR_EVENT_COLUMNS_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_EVENT_PERIODSCOLUMN_MISSING {
            get {
                return ResourceManager.GetString("ERROR_EVENT_PERIODSCOLUMN_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_NO_VALID_RECORDS {
            get {
                return ResourceManager.GetString("ERROR_NO_VALID_RECORDS", resourceCulture);
            }
        }
        
        internal static string ERROR_PI_DATE_INVALID {
            get {
                return ResourceManager.GetString("ERROR_PI_DATE_INVALID", resourceCulture);
            }
        }
        
        internal static string ERROR_RATE_NOT_VOL {
            get {
                return ResourceManager.GetString("ERROR_RATE_NOT_VOL", resourceCulture);
            }
        }
        
        internal static string ERROR_RATE_NOT_WGT {
            get {
                return ResourceManager.GetString("ERROR_RATE_NOT_WGT", resourceCulture);
            }
        }
        
        internal static string ERROR_SETTINGS_SHEET_MISSING {
            get {
                return ResourceManager.GetString("ERROR_SETTINGS_SHEET_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_SHEET_MISSING {
            get {
                return ResourceManager.GetString("ERROR_SHEET_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_TABLE_FORMAT {
            get {
                return ResourceManager.GetString("ERROR_TABLE_FORMAT", resourceCulture);
            }
        }
        
        internal static string ERROR_TABLE_HEADER_MISSING {
            get {
                return ResourceManager.GetString("ERROR_TABLE_HEADER_MISSING", resourceCulture);
            }
        }
        
        internal static string ERROR_TIMEWINDOW_MISSING {
            get {
                return ResourceManager.GetString("ERROR_TIMEWINDOW_MISSING", resourceCulture);
            }
        }
        
        internal static string excelSheetName_Assays {
            get {
                return ResourceManager.GetString("excelSheetName_Assays", resourceCulture);
            }
        }
        
        internal static string excelSheetName_ComponentRundowns {
            get {
                return ResourceManager.GetString("excelSheetName_ComponentRundowns", resourceCulture);
            }
        }
        
        internal static string excelSheetName_CrudeEvents {
            get {
                return ResourceManager.GetString("excelSheetName_CrudeEvents", resourceCulture);
            }
        }
        
        internal static string excelSheetName_CrudeInventory {
            get {
                return ResourceManager.GetString("excelSheetName_CrudeInventory", resourceCulture);
            }
        }
        
        internal static string excelSheetName_ProcessInventory {
            get {
                return ResourceManager.GetString("excelSheetName_ProcessInventory", resourceCulture);
            }
        }
        
        internal static string excelSheetName_ProductEvents {
            get {
                return ResourceManager.GetString("excelSheetName_ProductEvents", resourceCulture);
            }
        }
        
        internal static string excelSheetName_Settings {
            get {
                return ResourceManager.GetString("excelSheetName_Settings", resourceCulture);
            }
        }
        
        internal static string exceptionString_Analyze_Worksheet_Failure {
            get {
                return ResourceManager.GetString("exceptionString_Analyze_Worksheet_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_App_Not_Running {
            get {
                return ResourceManager.GetString("exceptionString_App_Not_Running", resourceCulture);
            }
        }
        
        internal static string exceptionString_App_Not_Running_Title {
            get {
                return ResourceManager.GetString("exceptionString_App_Not_Running_Title", resourceCulture);
            }
        }
        
        internal static string exceptionString_Assays_Missing_Cut {
            get {
                return ResourceManager.GetString("exceptionString_Assays_Missing_Cut", resourceCulture);
            }
        }
        
        internal static string exceptionString_Automation_Dialog {
            get {
                return ResourceManager.GetString("exceptionString_Automation_Dialog", resourceCulture);
            }
        }
        
        internal static string exceptionString_Before_Model_Date {
            get {
                return ResourceManager.GetString("exceptionString_Before_Model_Date", resourceCulture);
            }
        }
        
        internal static string exceptionString_Cannot_Audit {
            get {
                return ResourceManager.GetString("exceptionString_Cannot_Audit", resourceCulture);
            }
        }
        
        internal static string exceptionString_Cannot_Load {
            get {
                return ResourceManager.GetString("exceptionString_Cannot_Load", resourceCulture);
            }
        }
        
        internal static string exceptionString_Cell_Value_Incorrect {
            get {
                return ResourceManager.GetString("exceptionString_Cell_Value_Incorrect", resourceCulture);
            }
        }
        
        internal static string exceptionString_Code_Composition_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Code_Composition_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Code_Composition_Value_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Code_Composition_Value_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Column_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Column_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Column_Missing_In_Worksheet {
            get {
                return ResourceManager.GetString("exceptionString_Column_Missing_In_Worksheet", resourceCulture);
            }
        }
        
        internal static string exceptionString_Comp_Column_Incorrect {
            get {
                return ResourceManager.GetString("exceptionString_Comp_Column_Incorrect", resourceCulture);
            }
        }
        
        internal static string exceptionString_Comp_No_Column {
            get {
                return ResourceManager.GetString("exceptionString_Comp_No_Column", resourceCulture);
            }
        }
        
        internal static string exceptionString_Comp_No_Prop {
            get {
                return ResourceManager.GetString("exceptionString_Comp_No_Prop", resourceCulture);
            }
        }
        
        internal static string exceptionString_Comp_Not_Exist {
            get {
                return ResourceManager.GetString("exceptionString_Comp_Not_Exist", resourceCulture);
            }
        }
        
        internal static string exceptionString_Comp_Row_Empty {
            get {
                return ResourceManager.GetString("exceptionString_Comp_Row_Empty", resourceCulture);
            }
        }
        
        internal static string exceptionString_Component_Date_Empty {
            get {
                return ResourceManager.GetString("exceptionString_Component_Date_Empty", resourceCulture);
            }
        }
        
        internal static string exceptionString_Component_Date_Error {
            get {
                return ResourceManager.GetString("exceptionString_Component_Date_Error", resourceCulture);
            }
        }
        
        internal static string exceptionString_Component_Invalid_In_Setting {
            get {
                return ResourceManager.GetString("exceptionString_Component_Invalid_In_Setting", resourceCulture);
            }
        }
        
        internal static string exceptionString_Component_Missing_In_Setting {
            get {
                return ResourceManager.GetString("exceptionString_Component_Missing_In_Setting", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Code_Incorrect {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Code_Incorrect", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Empty {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Empty", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Incorrect {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Incorrect", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Invalid {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Invalid", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Not_Defined {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Not_Defined", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Not_In_Model {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Not_In_Model", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Tank_Not_Found {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Tank_Not_Found", resourceCulture);
            }
        }
        
        internal static string exceptionString_Crude_Unavailable {
            get {
                return ResourceManager.GetString("exceptionString_Crude_Unavailable", resourceCulture);
            }
        }
        
        internal static string exceptionString_Cut_Invalid {
            get {
                return ResourceManager.GetString("exceptionString_Cut_Invalid", resourceCulture);
            }
        }
        
        internal static string exceptionString_Cut_Not_In_Model {
            get {
                return ResourceManager.GetString("exceptionString_Cut_Not_In_Model", resourceCulture);
            }
        }
        
        internal static string exceptionString_Data_Load_Failure {
            get {
                return ResourceManager.GetString("exceptionString_Data_Load_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_Data_Load_Success {
            get {
                return ResourceManager.GetString("exceptionString_Data_Load_Success", resourceCulture);
            }
        }
        
        internal static string exceptionString_Data_Load_Warning {
            get {
                return ResourceManager.GetString("exceptionString_Data_Load_Warning", resourceCulture);
            }
        }
        
        internal static string exceptionString_Database_Connect_Failure {
            get {
                return ResourceManager.GetString("exceptionString_Database_Connect_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_Database_Update_Failure {
            get {
                return ResourceManager.GetString("exceptionString_Database_Update_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_DataTable_Update_Failure {
            get {
                return ResourceManager.GetString("exceptionString_DataTable_Update_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_Date_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Date_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Date_Time_Dif {
            get {
                return ResourceManager.GetString("exceptionString_Date_Time_Dif", resourceCulture);
            }
        }
        
        internal static string exceptionString_DateTime_Format_Error {
            get {
                return ResourceManager.GetString("exceptionString_DateTime_Format_Error", resourceCulture);
            }
        }
        
        internal static string exceptionString_Dialog_Opened {
            get {
                return ResourceManager.GetString("exceptionString_Dialog_Opened", resourceCulture);
            }
        }
        
        internal static string exceptionString_Duplicate_Data {
            get {
                return ResourceManager.GetString("exceptionString_Duplicate_Data", resourceCulture);
            }
        }
        
        internal static string exceptionString_Empty_Desc_Tank {
            get {
                return ResourceManager.GetString("exceptionString_Empty_Desc_Tank", resourceCulture);
            }
        }
        
        internal static string exceptionString_End_Before_Start {
            get {
                return ResourceManager.GetString("exceptionString_End_Before_Start", resourceCulture);
            }
        }
        
        internal static string exceptionString_Excel_Date_Incorrect {
            get {
                return ResourceManager.GetString("exceptionString_Excel_Date_Incorrect", resourceCulture);
            }
        }
        
        internal static string exceptionString_Excel_File_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Excel_File_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Failed_Find_Assays {
            get {
                return ResourceManager.GetString("exceptionString_Failed_Find_Assays", resourceCulture);
            }
        }
        
        internal static string exceptionString_Failed_Find_Component_Rundowns {
            get {
                return ResourceManager.GetString("exceptionString_Failed_Find_Component_Rundowns", resourceCulture);
            }
        }
        
        internal static string exceptionString_File_Open {
            get {
                return ResourceManager.GetString("exceptionString_File_Open", resourceCulture);
            }
        }
        
        internal static string exceptionString_GAS_Cut_Duplicate {
            get {
                return ResourceManager.GetString("exceptionString_GAS_Cut_Duplicate", resourceCulture);
            }
        }
        
        internal static string exceptionString_Get_Data_Failed_Database {
            get {
                return ResourceManager.GetString("exceptionString_Get_Data_Failed_Database", resourceCulture);
            }
        }
        
        internal static string exceptionString_Help_File_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Help_File_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Incorrect_Sheet_Name {
            get {
                return ResourceManager.GetString("exceptionString_Incorrect_Sheet_Name", resourceCulture);
            }
        }
        
        internal static string exceptionString_Incorrect_Unit {
            get {
                return ResourceManager.GetString("exceptionString_Incorrect_Unit", resourceCulture);
            }
        }
        
        internal static string exceptionString_Model_Not_Open {
            get {
                return ResourceManager.GetString("exceptionString_Model_Not_Open", resourceCulture);
            }
        }
        
        internal static string exceptionString_Model_Not_Open_Title {
            get {
                return ResourceManager.GetString("exceptionString_Model_Not_Open_Title", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Applicable_Sheet {
            get {
                return ResourceManager.GetString("exceptionString_No_Applicable_Sheet", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Components {
            get {
                return ResourceManager.GetString("exceptionString_No_Components", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Components_Title {
            get {
                return ResourceManager.GetString("exceptionString_No_Components_Title", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Connection_Info {
            get {
                return ResourceManager.GetString("exceptionString_No_Connection_Info", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Correct_Crude {
            get {
                return ResourceManager.GetString("exceptionString_No_Correct_Crude", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Correct_Data {
            get {
                return ResourceManager.GetString("exceptionString_No_Correct_Data", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Crude_Unit {
            get {
                return ResourceManager.GetString("exceptionString_No_Crude_Unit", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Key_Word {
            get {
                return ResourceManager.GetString("exceptionString_No_Key_Word", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Key_Word_CR {
            get {
                return ResourceManager.GetString("exceptionString_No_Key_Word_CR", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Mapping_Assay {
            get {
                return ResourceManager.GetString("exceptionString_No_Mapping_Assay", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Mapping_Crude {
            get {
                return ResourceManager.GetString("exceptionString_No_Mapping_Crude", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Mapping_Cut {
            get {
                return ResourceManager.GetString("exceptionString_No_Mapping_Cut", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Mapping_Data {
            get {
                return ResourceManager.GetString("exceptionString_No_Mapping_Data", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Mapping_SPG {
            get {
                return ResourceManager.GetString("exceptionString_No_Mapping_SPG", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Mapping_VW {
            get {
                return ResourceManager.GetString("exceptionString_No_Mapping_VW", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Settings {
            get {
                return ResourceManager.GetString("exceptionString_No_Settings", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_SPG_In_Assays {
            get {
                return ResourceManager.GetString("exceptionString_No_SPG_In_Assays", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Start_End_In_Settings {
            get {
                return ResourceManager.GetString("exceptionString_No_Start_End_In_Settings", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Tank_Value {
            get {
                return ResourceManager.GetString("exceptionString_No_Tank_Value", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_V_W_In_Assays {
            get {
                return ResourceManager.GetString("exceptionString_No_V_W_In_Assays", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Valid_Data {
            get {
                return ResourceManager.GetString("exceptionString_No_Valid_Data", resourceCulture);
            }
        }
        
        internal static string exceptionString_No_Workbook {
            get {
                return ResourceManager.GetString("exceptionString_No_Workbook", resourceCulture);
            }
        }
        
        internal static string exceptionString_Not_Empty_Desc_Tank {
            get {
                return ResourceManager.GetString("exceptionString_Not_Empty_Desc_Tank", resourceCulture);
            }
        }
        
        internal static string exceptionString_PIMS_Invalid {
            get {
                return ResourceManager.GetString("exceptionString_PIMS_Invalid", resourceCulture);
            }
        }
        
        internal static string exceptionString_Preview_Crude_No_Mapping {
            get {
                return ResourceManager.GetString("exceptionString_Preview_Crude_No_Mapping", resourceCulture);
            }
        }
        
        internal static string exceptionString_Preview_Crude_Not_Defined {
            get {
                return ResourceManager.GetString("exceptionString_Preview_Crude_Not_Defined", resourceCulture);
            }
        }
        
        internal static string exceptionString_Preview_No_Data {
            get {
                return ResourceManager.GetString("exceptionString_Preview_No_Data", resourceCulture);
            }
        }
        
        internal static string exceptionString_Process_Tank_Not_Found {
            get {
                return ResourceManager.GetString("exceptionString_Process_Tank_Not_Found", resourceCulture);
            }
        }
        
        internal static string exceptionString_Prop_Invalid {
            get {
                return ResourceManager.GetString("exceptionString_Prop_Invalid", resourceCulture);
            }
        }
        
        internal static string exceptionString_Prop_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Prop_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Prop_Not_In_Model {
            get {
                return ResourceManager.GetString("exceptionString_Prop_Not_In_Model", resourceCulture);
            }
        }
        
        internal static string exceptionString_Prop_Unavailable {
            get {
                return ResourceManager.GetString("exceptionString_Prop_Unavailable", resourceCulture);
            }
        }
        
        internal static string exceptionString_Settings_Empty {
            get {
                return ResourceManager.GetString("exceptionString_Settings_Empty", resourceCulture);
            }
        }
        
        internal static string exceptionString_Some_Data_Update_Failure {
            get {
                return ResourceManager.GetString("exceptionString_Some_Data_Update_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_Stream_Not_Exist {
            get {
                return ResourceManager.GetString("exceptionString_Stream_Not_Exist", resourceCulture);
            }
        }
        
        internal static string exceptionString_TANK_Missing {
            get {
                return ResourceManager.GetString("exceptionString_TANK_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_Test_Connection_Failure {
            get {
                return ResourceManager.GetString("exceptionString_Test_Connection_Failure", resourceCulture);
            }
        }
        
        internal static string exceptionString_Test_Connection_Failure_Access {
            get {
                return ResourceManager.GetString("exceptionString_Test_Connection_Failure_Access", resourceCulture);
            }
        }
        
        internal static string exceptionString_Two_Duplicate_Tank {
            get {
                return ResourceManager.GetString("exceptionString_Two_Duplicate_Tank", resourceCulture);
            }
        }
        
        internal static string exceptionString_Two_Empty_Tank {
            get {
                return ResourceManager.GetString("exceptionString_Two_Empty_Tank", resourceCulture);
            }
        }
        
        internal static string exceptionString_Unit_Invalid {
            get {
                return ResourceManager.GetString("exceptionString_Unit_Invalid", resourceCulture);
            }
        }
        
        internal static string exceptionString_Unknown_Model_Base {
            get {
                return ResourceManager.GetString("exceptionString_Unknown_Model_Base", resourceCulture);
            }
        }
        
        internal static string exceptionString_Unsupported_Worksheet {
            get {
                return ResourceManager.GetString("exceptionString_Unsupported_Worksheet", resourceCulture);
            }
        }
        
        internal static string exceptionString_Utility_Not_Found {
            get {
                return ResourceManager.GetString("exceptionString_Utility_Not_Found", resourceCulture);
            }
        }
        
        internal static string exceptionString_Utility_Not_Started {
            get {
                return ResourceManager.GetString("exceptionString_Utility_Not_Started", resourceCulture);
            }
        }
        
        internal static string exceptionString_Utility_Not_Started_Title {
            get {
                return ResourceManager.GetString("exceptionString_Utility_Not_Started_Title", resourceCulture);
            }
        }
        
        internal static string exceptionString_V_To_W {
            get {
                return ResourceManager.GetString("exceptionString_V_To_W", resourceCulture);
            }
        }
        
        internal static string exceptionString_Validate_Success {
            get {
                return ResourceManager.GetString("exceptionString_Validate_Success", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_Empty {
            get {
                return ResourceManager.GetString("exceptionString_Value_Empty", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_IsNot_Number {
            get {
                return ResourceManager.GetString("exceptionString_Value_IsNot_Number", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_IsNot_Plus {
            get {
                return ResourceManager.GetString("exceptionString_Value_IsNot_Plus", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_Not_Exist_In_Model {
            get {
                return ResourceManager.GetString("exceptionString_Value_Not_Exist_In_Model", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_Not_Number {
            get {
                return ResourceManager.GetString("exceptionString_Value_Not_Number", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_Should_Be_Date {
            get {
                return ResourceManager.GetString("exceptionString_Value_Should_Be_Date", resourceCulture);
            }
        }
        
        internal static string exceptionString_Value_Should_Be_Number {
            get {
                return ResourceManager.GetString("exceptionString_Value_Should_Be_Number", resourceCulture);
            }
        }
        
        internal static string exceptionString_Volume_Missing {
            get {
                return ResourceManager.GetString("exceptionString_Volume_Missing", resourceCulture);
            }
        }
        
        internal static string exceptionString_W_To_V {
            get {
                return ResourceManager.GetString("exceptionString_W_To_V", resourceCulture);
            }
        }
        
        internal static string exceptionString_Worksheet_Load {
            get {
                return ResourceManager.GetString("exceptionString_Worksheet_Load", resourceCulture);
            }
        }
        
        internal static string formText_Button_Cancel {
            get {
                return ResourceManager.GetString("formText_Button_Cancel", resourceCulture);
            }
        }
        
        internal static string formText_Button_Disconnect {
            get {
                return ResourceManager.GetString("formText_Button_Disconnect", resourceCulture);
            }
        }
        
        internal static string formText_Button_Help {
            get {
                return ResourceManager.GetString("formText_Button_Help", resourceCulture);
            }
        }
        
        internal static string formText_Button_OK {
            get {
                return ResourceManager.GetString("formText_Button_OK", resourceCulture);
            }
        }
        
        internal static string formText_CheckBoxList {
            get {
                return ResourceManager.GetString("formText_CheckBoxList", resourceCulture);
            }
        }
        
        internal static string formText_ckTrusted {
            get {
                return ResourceManager.GetString("formText_ckTrusted", resourceCulture);
            }
        }
        
        internal static string formText_FormTitle_Connection {
            get {
                return ResourceManager.GetString("formText_FormTitle_Connection", resourceCulture);
            }
        }
        
        internal static string formText_FormTitle_Connection_Info {
            get {
                return ResourceManager.GetString("formText_FormTitle_Connection_Info", resourceCulture);
            }
        }
        
        internal static string formText_FormTitle_ErrorView {
            get {
                return ResourceManager.GetString("formText_FormTitle_ErrorView", resourceCulture);
            }
        }
        
        internal static string formText_FormTitle_Select_Component {
            get {
                return ResourceManager.GetString("formText_FormTitle_Select_Component", resourceCulture);
            }
        }
        
        internal static string formText_FormTitle_Select_Sheet {
            get {
                return ResourceManager.GetString("formText_FormTitle_Select_Sheet", resourceCulture);
            }
        }
        
        internal static string formText_Label_Connection {
            get {
                return ResourceManager.GetString("formText_Label_Connection", resourceCulture);
            }
        }
        
        internal static string formText_Label_ConnectionInfo {
            get {
                return ResourceManager.GetString("formText_Label_ConnectionInfo", resourceCulture);
            }
        }
        
        internal static string formText_Label_DataSource {
            get {
                return ResourceManager.GetString("formText_Label_DataSource", resourceCulture);
            }
        }
        
        internal static string formText_Label_Incorrect_Sheet {
            get {
                return ResourceManager.GetString("formText_Label_Incorrect_Sheet", resourceCulture);
            }
        }
        
        internal static string formText_Label_LoginID {
            get {
                return ResourceManager.GetString("formText_Label_LoginID", resourceCulture);
            }
        }
        
        internal static string formText_Label_Password {
            get {
                return ResourceManager.GetString("formText_Label_Password", resourceCulture);
            }
        }
        
        internal static string formText_Label_Select_Components {
            get {
                return ResourceManager.GetString("formText_Label_Select_Components", resourceCulture);
            }
        }
        
        internal static string formText_Label_Select_Sheet {
            get {
                return ResourceManager.GetString("formText_Label_Select_Sheet", resourceCulture);
            }
        }
        
        internal static string formText_Load_Success {
            get {
                return ResourceManager.GetString("formText_Load_Success", resourceCulture);
            }
        }
        
        internal static string formText_RadioButton_APS {
            get {
                return ResourceManager.GetString("formText_RadioButton_APS", resourceCulture);
            }
        }
        
        internal static string formText_RadioButton_MBO {
            get {
                return ResourceManager.GetString("formText_RadioButton_MBO", resourceCulture);
            }
        }
        
        internal static string GAS_CUT {
            get {
                return ResourceManager.GetString("GAS_CUT", resourceCulture);
            }
        }
        
        internal static string groupText_Actions {
            get {
                return ResourceManager.GetString("groupText_Actions", resourceCulture);
            }
        }
        
        internal static string groupText_Help {
            get {
                return ResourceManager.GetString("groupText_Help", resourceCulture);
            }
        }
        
        internal static string groupText_Open {
            get {
                return ResourceManager.GetString("groupText_Open", resourceCulture);
            }
        }
        
        internal static string groupText_Status {
            get {
                return ResourceManager.GetString("groupText_Status", resourceCulture);
            }
        }
        
        internal static string LOCAL_TEMPLATE {
            get {
                return ResourceManager.GetString("LOCAL_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string message_Load_Mapping_Data {
            get {
                return ResourceManager.GetString("message_Load_Mapping_Data", resourceCulture);
            }
        }
        
        internal static string message_Load_Mapping_Data_Title {
            get {
                return ResourceManager.GetString("message_Load_Mapping_Data_Title", resourceCulture);
            }
        }
        
        internal static string message_Validate_Mapping_Data {
            get {
                return ResourceManager.GetString("message_Validate_Mapping_Data", resourceCulture);
            }
        }
        
        internal static string message_Validate_Mapping_Data_Title {
            get {
                return ResourceManager.GetString("message_Validate_Mapping_Data_Title", resourceCulture);
            }
        }
        
        internal static string orionType {
            get {
                return ResourceManager.GetString("orionType", resourceCulture);
            }
        }
        
        internal static string PIPELINE {
            get {
                return ResourceManager.GetString("PIPELINE", resourceCulture);
            }
        }
        
        internal static string PRODUCT {
            get {
                return ResourceManager.GetString("PRODUCT", resourceCulture);
            }
        }
        
        internal static string ProductCopyrightBegin {
            get {
                return ResourceManager.GetString("ProductCopyrightBegin", resourceCulture);
            }
        }
        
        internal static string ProductName {
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        internal static string ProductVersion {
            get {
                return ResourceManager.GetString("ProductVersion", resourceCulture);
            }
        }
        
        internal static string PROPERTY {
            get {
                return ResourceManager.GetString("PROPERTY", resourceCulture);
            }
        }
        
        internal static string reportMessage_Error {
            get {
                return ResourceManager.GetString("reportMessage_Error", resourceCulture);
            }
        }
        
        internal static string reportMessage_Information {
            get {
                return ResourceManager.GetString("reportMessage_Information", resourceCulture);
            }
        }
        
        internal static string reportMessage_Warning {
            get {
                return ResourceManager.GetString("reportMessage_Warning", resourceCulture);
            }
        }
        
        internal static string reportTitle_DateTime {
            get {
                return ResourceManager.GetString("reportTitle_DateTime", resourceCulture);
            }
        }
        
        internal static string reportTitle_ErrorType {
            get {
                return ResourceManager.GetString("reportTitle_ErrorType", resourceCulture);
            }
        }
        
        internal static string reportTitle_Message {
            get {
                return ResourceManager.GetString("reportTitle_Message", resourceCulture);
            }
        }
        
        internal static string Schema {
            get {
                return ResourceManager.GetString("Schema", resourceCulture);
            }
        }
        
        internal static string SHEET_MISSING_SETTINGS {
            get {
                return ResourceManager.GetString("SHEET_MISSING_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SOURCE_TANK {
            get {
                return ResourceManager.GetString("SOURCE_TANK", resourceCulture);
            }
        }
        
        internal static string STRM {
            get {
                return ResourceManager.GetString("STRM", resourceCulture);
            }
        }
        
        internal static string tab_ExcelIntegrationUtilitiesText {
            get {
                return ResourceManager.GetString("tab_ExcelIntegrationUtilitiesText", resourceCulture);
            }
        }
        
        internal static string TAG {
            get {
                return ResourceManager.GetString("TAG", resourceCulture);
            }
        }
        
        internal static string TANK {
            get {
                return ResourceManager.GetString("TANK", resourceCulture);
            }
        }
        
        internal static string testLoginTitle_Oracle {
            get {
                return ResourceManager.GetString("testLoginTitle_Oracle", resourceCulture);
            }
        }
        
        internal static string testLoginTitle_SQL_Server {
            get {
                return ResourceManager.GetString("testLoginTitle_SQL_Server", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_About {
            get {
                return ResourceManager.GetString("toggleButtonText_About", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Audit {
            get {
                return ResourceManager.GetString("toggleButtonText_Audit", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Connected {
            get {
                return ResourceManager.GetString("toggleButtonText_Connected", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Error {
            get {
                return ResourceManager.GetString("toggleButtonText_Error", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Load {
            get {
                return ResourceManager.GetString("toggleButtonText_Load", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Not_Connected {
            get {
                return ResourceManager.GetString("toggleButtonText_Not_Connected", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Template {
            get {
                return ResourceManager.GetString("toggleButtonText_Template", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Topics {
            get {
                return ResourceManager.GetString("toggleButtonText_Topics", resourceCulture);
            }
        }
        
        internal static string toggleButtonText_Validate {
            get {
                return ResourceManager.GetString("toggleButtonText_Validate", resourceCulture);
            }
        }
        
        internal static string TRANSMODE {
            get {
                return ResourceManager.GetString("TRANSMODE", resourceCulture);
            }
        }
        
        internal static string WARN_ASSAY_MAP_IN_ROW_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_ASSAY_MAP_IN_ROW_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_BASIS_INVALID {
            get {
                return ResourceManager.GetString("WARN_BASIS_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_CELL_DATA_INVALID {
            get {
                return ResourceManager.GetString("WARN_CELL_DATA_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_COLUMN_INVALID {
            get {
                return ResourceManager.GetString("WARN_COLUMN_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_COMP_TANK_MISSING {
            get {
                return ResourceManager.GetString("WARN_COMP_TANK_MISSING", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDE_DESC_DUPLICATIVE {
            get {
                return ResourceManager.GetString("WARN_CRUDE_DESC_DUPLICATIVE", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDE_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_CRUDE_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDE_MAP_IN_ROW_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_CRUDE_MAP_IN_ROW_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDE_TRADE_ID_CONFLICT {
            get {
                return ResourceManager.GetString("WARN_CRUDE_TRADE_ID_CONFLICT", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDE_UNIT_MAP_IN_ROW_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_CRUDE_UNIT_MAP_IN_ROW_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDE_WILL_BE_IMPORTED {
            get {
                return ResourceManager.GetString("WARN_CRUDE_WILL_BE_IMPORTED", resourceCulture);
            }
        }
        
        internal static string WARN_CRUDES_MISSING_SPG_AND_API {
            get {
                return ResourceManager.GetString("WARN_CRUDES_MISSING_SPG_AND_API", resourceCulture);
            }
        }
        
        internal static string WARN_CUT_MAP_IN_ROW_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_CUT_MAP_IN_ROW_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_CUT_UNIT_MAP_IN_ROW_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_CUT_UNIT_MAP_IN_ROW_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_DATE_LT_START {
            get {
                return ResourceManager.GetString("WARN_DATE_LT_START", resourceCulture);
            }
        }
        
        internal static string WARN_DUPLICATE_COLUMN_DEFINITIONS {
            get {
                return ResourceManager.GetString("WARN_DUPLICATE_COLUMN_DEFINITIONS", resourceCulture);
            }
        }
        
        internal static string WARN_DUPLICATE_ROW_DEFINITIONS {
            get {
                return ResourceManager.GetString("WARN_DUPLICATE_ROW_DEFINITIONS", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_CRUDE_ZERO {
            get {
                return ResourceManager.GetString("WARN_EVENT_CRUDE_ZERO", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_DISPLACE_SEGMENT_IN_ROUTE {
            get {
                return ResourceManager.GetString("WARN_EVENT_DISPLACE_SEGMENT_IN_ROUTE", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_DISPLACE_SEGMENT_MISSING {
            get {
                return ResourceManager.GetString("WARN_EVENT_DISPLACE_SEGMENT_MISSING", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_DISPLACE_TANK_LOCATION {
            get {
                return ResourceManager.GetString("WARN_EVENT_DISPLACE_TANK_LOCATION", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_DISPLACE_TANK_MISSING {
            get {
                return ResourceManager.GetString("WARN_EVENT_DISPLACE_TANK_MISSING", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_DEST_LOCATION {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_DEST_LOCATION", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_DEST_TOTAL {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_DEST_TOTAL", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_DISPLACE_SEGMENT {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_DISPLACE_SEGMENT", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_DISPLACE_TANK {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_DISPLACE_TANK", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_EVENT {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_EVENT", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_ROUTE {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_ROUTE", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_INVALID_SOURCE_LOCATION {
            get {
                return ResourceManager.GetString("WARN_EVENT_INVALID_SOURCE_LOCATION", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_ROUTE_DISPLACE_SEGMENT_LOCATION {
            get {
                return ResourceManager.GetString("WARN_EVENT_ROUTE_DISPLACE_SEGMENT_LOCATION", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_SOURCE_ZERO {
            get {
                return ResourceManager.GetString("WARN_EVENT_SOURCE_ZERO", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_TOO_FEW_CRUDE {
            get {
                return ResourceManager.GetString("WARN_EVENT_TOO_FEW_CRUDE", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_TOO_FEW_CRUDESOURCE {
            get {
                return ResourceManager.GetString("WARN_EVENT_TOO_FEW_CRUDESOURCE", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_TOO_FEW_DEST {
            get {
                return ResourceManager.GetString("WARN_EVENT_TOO_FEW_DEST", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_TOO_FEW_SOURCE {
            get {
                return ResourceManager.GetString("WARN_EVENT_TOO_FEW_SOURCE", resourceCulture);
            }
        }
        
        internal static string WARN_EVENT_TYPE {
            get {
                return ResourceManager.GetString("WARN_EVENT_TYPE", resourceCulture);
            }
        }
        
        internal static string WARN_EXCEED_MAXLENGTH {
            get {
                return ResourceManager.GetString("WARN_EXCEED_MAXLENGTH", resourceCulture);
            }
        }
        
        internal static string WARN_INCOMPATITIVE_CRUDE_TRADE_ID {
            get {
                return ResourceManager.GetString("WARN_INCOMPATITIVE_CRUDE_TRADE_ID", resourceCulture);
            }
        }
        
        internal static string WARN_INVALID_TRADE_CRUDE {
            get {
                return ResourceManager.GetString("WARN_INVALID_TRADE_CRUDE", resourceCulture);
            }
        }
        
        internal static string WARN_PRICEID_INVLIAD {
            get {
                return ResourceManager.GetString("WARN_PRICEID_INVLIAD", resourceCulture);
            }
        }
        
        internal static string WARN_PRICENAME_INVALID {
            get {
                return ResourceManager.GetString("WARN_PRICENAME_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_PROP_MAP_IN_ROW_DUPLICATED {
            get {
                return ResourceManager.GetString("WARN_PROP_MAP_IN_ROW_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string WARN_ROW_INVALID {
            get {
                return ResourceManager.GetString("WARN_ROW_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_ROW_INVALID_DST {
            get {
                return ResourceManager.GetString("WARN_ROW_INVALID_DST", resourceCulture);
            }
        }
        
        internal static string WARN_TAG_IN_COLUMN_INVALID {
            get {
                return ResourceManager.GetString("WARN_TAG_IN_COLUMN_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_TAG_IN_ROW_INVALID {
            get {
                return ResourceManager.GetString("WARN_TAG_IN_ROW_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_TAG_IN_ROW_NOTEIXST {
            get {
                return ResourceManager.GetString("WARN_TAG_IN_ROW_NOTEIXST", resourceCulture);
            }
        }
        
        internal static string WARN_TAG_INVALID {
            get {
                return ResourceManager.GetString("WARN_TAG_INVALID", resourceCulture);
            }
        }
        
        internal static string WARN_VOL_WGT_SPG {
            get {
                return ResourceManager.GetString("WARN_VOL_WGT_SPG", resourceCulture);
            }
        }
        
        internal static string WARN_WHOLE_PROP_MAP_IN_ROW_DUPLICATE {
            get {
                return ResourceManager.GetString("WARN_WHOLE_PROP_MAP_IN_ROW_DUPLICATE", resourceCulture);
            }
        }
    }
}
