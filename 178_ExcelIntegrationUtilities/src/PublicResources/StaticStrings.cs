using System;
namespace ExcelIntegrationUtilities.PublicResources
{
    /// <summary>
    /// This static class lists all of the strings that will be used repetitively for this application.
    /// </summary>
    public static class StaticStrings
    {
        #region Constant variable definitions
        /// <summary>
        /// This variable defines the key value for the enum member "Product_Shipment".
        /// </summary>
        public const int excelSheetKeyValue_Product_Shipment = 15;
        /// <summary>
        /// This variable defines the key value for the enum member "Product_Receipt".
        /// </summary>
        public const int excelSheetKeyValue_Product_Receipt = 19;
        /// <summary>
        /// This variable defines the key value for the enum member "Crude_Receipt".
        /// </summary>
        public const int excelSheetKeyValue_Crude_Receipt = 11;
        /// <summary>
        /// This constant variable defines the key value for gas cut. All other cuts by default they are non-gas cuts.
        /// </summary>
        public const int nonGasCutsNumber = 8;
        /// <summary>
        /// This variable is the name of the work folder, where users can backup their databases.
        /// </summary>
        public const string workFolderName = @"Temp";
        /// <summary>
        /// This constant variable is the EXE program name for just Orion version.
        /// </summary>
        public const string processName_ORION = "ORION";
        /// <summary>
        /// This constant variable is the EXE program name for the mixed-change-over (MBO) version.
        /// </summary>
        public const string processName_ASPENMBO = "ASPENMBO";
        /// <summary>
        /// This constant variable is the EXE program name for the standalone Excel add-in utility program.
        /// </summary>
        public const string processName_ExcelToAPS_MBO = "ExcelToAPS_MBO.App";
        /// <summary>
        /// This constant variable is the open file filtering text which we use for opening the configuration excel file.
        /// </summary>
        public const string openFileFilter = "Excel file|*.xlsx;*.xls;*.xlsm";
        /// <summary>
        /// This constant variable is the open file filtering text which we use for opening an Excel 2003 file.
        /// </summary>
        public const string openFileFilter_For2003 = "Excel 2003 file|*.xls";
        #region SQLcommandKeyWord
        /// <summary>
        /// The verb keywords end with a space and the clause keywords have a space on each side.
        /// This lets callers join pieces with plain concatenation and never add spaces themselves.
        /// For example, SELECT + "*" + FROM + "CONFIG" + WHERE + sqlCommandCondition_Model_Days
        /// gives "SELECT * FROM CONFIG WHERE ID = 'DAYS'". Removing any of these spaces merges
        /// tokens such as "*FROM" and breaks every query built from these parts. The doubled spaces
        /// this sometimes creates are harmless to the SQL parser.
        /// </summary>
        public const string sqlCommandKeyWord_SELECT = "SELECT ";
        /// <summary>
        /// Used as "DELETE " + FROM + table. Without sqlCommandKeyWord_WHERE after it, every row of
        /// the table is removed.
        /// </summary>
        public const string sqlCommandKeyWord_DELETE = "DELETE ";
        public const string sqlCommandKeyWord_UPDATE = "UPDATE ";
        public const string sqlCommandKeyWord_INSERT = "INSERT ";
        /// <summary>
        /// Needs the leading space because it usually follows a column list or "*" with no space
        /// after it.
        /// </summary>
        public const string sqlCommandKeyWord_FROM = " FROM ";
        /// <summary>
        /// Has spaces on both sides because it sits between a table name and a condition. The
        /// sqlCommandCondition_ values below have no spaces of their own, so they depend on this
        /// one. To join more than one condition, the caller must insert " AND " or " OR " with
        /// spaces, since the conditions carry none.
        /// </summary>
        public const string sqlCommandKeyWord_WHERE = " WHERE ";
        /// <summary>
        /// Goes between the table name and the "column = value" list of an UPDATE. The caller
        /// separates pairs with commas.
        /// </summary>
        public const string sqlCommandKeyWord_SET = " SET ";
        /// <summary>
        /// Goes after sqlCommandKeyWord_INSERT to make "INSERT  INTO "; the doubled space is
        /// accepted.
        /// </summary>
        public const string sqlCommandKeyWord_INTO = " INTO ";
        /// <summary>
        /// Opens the bulk read but leaves the parenthesis open. The caller must add the quoted data
        /// file path, then sqlCommandKeyWord_FORMATFILE with the quoted format file, then the
        /// closing parenthesis. SQL Server needs a table alias after OPENROWSET(BULK ...), and
        /// sqlCommandKeyWord_AS is there to supply it. Joined in order, the pieces give text like "
        /// OPENROWSET(BULK 'c:\x.txt' , FORMATFILE = 'c:\x.fmt') AS T".
        /// </summary>
        public const string sqlCommandKeyWord_OPENROWSET = " OPENROWSET(BULK ";
        /// <summary>
        /// Starts with a comma, so it goes straight after the quoted data file path inside the
        /// OPENROWSET parentheses. The caller adds the quoted format file path and the closing
        /// parenthesis. Without the comma the server rejects the statement as a syntax error.
        /// </summary>
        public const string sqlCommandKeyWord_FORMATFILE = " , FORMATFILE = ";
        /// <summary>
        /// Spaces on both sides so the alias name that follows stays a separate token after a
        /// closing parenthesis or column name.
        /// </summary>
        public const string sqlCommandKeyWord_AS = " AS ";
        /// <summary>
        /// The condition strings hold no spaces at either end, so they only work after
        /// sqlCommandKeyWord_WHERE or a spaced AND/OR. This one and sqlCommandCondition_Model_Type
        /// select rows by the ID column. The CONFIG table keys its rows the same way, since
        /// otherString_Disable_Adapter inserts into CONFIG (ID, VALUE_). The quoted values are
        /// compared as written, so any change to their spelling or case must match the stored IDs.
        /// </summary>
        public const string sqlCommandCondition_Model_Days = "ID = 'DAYS'";
        public const string sqlCommandCondition_Model_Type = "ID = 'WGTVOL'";
        /// <summary>
        /// Tank type is compared as text. sqlCommandCondition_Tank_Process uses the same column
        /// with a different value, so a query should use only one of them unless it joins them with
        /// OR.
        /// </summary>
        public const string sqlCommandCondition_Tank_Crude = "TYPE = 'CRUDE'";
        /// <summary>
        /// Treats every nonzero value as active, not just 1 or -1. That matters because Access
        /// stores True as -1 while SQL Server bit columns use 1. Rows where ACTIVE is NULL are left
        /// out, because comparing NULL with &lt;&gt; gives unknown and fails the WHERE test.
        /// </summary>
        public const string sqlCommandCondition_Crude_Active = "ACTIVE <> 0";
        public const string sqlCommandCondition_Tank_Process = "TYPE = 'PROCESS'";
        /// <summary>
        /// Compares TYPE with the literal 'CRD', the same text as databaseStaticValue_PRODID. If
        /// one of them changes, the other must change with it, or crude rows stop matching.
        /// </summary>
        public const string sqlCommandCondition_UNIT_TYPE = "TYPE = 'CRD'";
        /// <summary>
        /// Only the column name and a trailing space; the caller supplies the operator and the
        /// value, for example "UNIT_XSEQ = 3". Used alone it is not a complete condition.
        /// </summary>
        public const string sqlCommandCondition_UNIT_XSEQ = "UNIT_XSEQ ";
        /// <summary>
        /// Ends with a space and expects a parenthesized list next, such as "ID in ('A','B')". An
        /// empty list "()" is a syntax error in SQL Server and Access, so the caller must not
        /// append this when there are no IDs. Text values in the list must be quoted, and any quote
        /// inside them doubled.
        /// </summary>
        public const string sqlCommandCondition_ID_in = "ID in ";
        #endregion SQLcommandKeyWord

        #region Excel_Spreadsheet_Name

        /// <summary>
        /// This constant variable is the default value which defines the inclusive excel spreadsheet list.
        /// </summary>
        public const string excelSheetName_Default_All = "CrudeInventory,ProcessInventory,ComponentRundowns,CrudeEvents,ProductEvents,Assays";
        
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the crude oil receipts and inventory values.
        /// Volume in bpd by unit and crude.
        /// </summary>
        public const string excelSheetName_CrudeInventory = "CrudeInventory";
        
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the process inventory values.
        /// Volume in bpd by unit and crude.
        /// </summary>
        public const string excelSheetName_ProcessInventory = "ProcessInventory";
        
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the process stream rundown values rate for each unit.
        /// Volume in bpd by unit and crude.
        /// </summary>
        public const string excelSheetName_ComponentRundowns = "ComponentRundowns";

        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the carude events.
        /// </summary>
        public const string excelSheetName_CrudeEvents = "CrudeEvents";

        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the products by tank events.
        /// </summary>
        public const string excelSheetName_ProductEvents = "ProductEvents";

        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the crude assays.
        /// </summary>
        public const string excelSheetName_Assays = "Assays";
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains some global setting values.
        /// </summary>
        public const string excelSheetName_Settings = "Settings";

        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the Pims Assay cross reference information.
        /// </summary>
        public const string excelSheetName_PIMS_ASSAY = "PIMS_ASSAY_XREF";
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the Pims Crude cross reference information.
        /// </summary>
        public const string excelSheetName_PIMS_CRUDE = "PIMS_CRUDE_XREF";
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the Pims Property cross reference information.
        /// </summary>
        public const string excelSheetName_PIMS_PROP = "PIMS_PROP_XREF";
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the Pims Stream cross reference information.
        /// </summary>
        public const string excelSheetName_PIMS_STRM = "PIMS_STRM_XREF";

        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the whole crude properties.
        /// </summary>
        public const string excelSheetName_WholeCrudeProps = "WholeCrudeProps";
        /// <summary>
        /// This constant variable is the predefined Excel Work Sheet name.  It contains the Price sets.
        /// </summary>
        public const string excelSheetName_PriceSet = "PriceSet";

        #endregion Excel_Spreadsheet_Name

        #region ConnectionStrings
        /// <summary>
        /// This constant variable is the Database type definition for Microsoft Excel.
        /// </summary>
        public const string databaseType_Excel = "EXCEL";
        /// <summary>
        /// This constant variable is the Database type definition for Microsoft Access.
        /// </summary>
        public const string databaseType_Access = "ACCESS";
        /// <summary>
        /// This constant variable is the Database type definition for Microsoft SQL Server.
        /// </summary>
        public const string databaseType_SQL_SERVER = "SQL_SERVER";
        /// <summary>
        /// This constant variable is the Database type definition for Oracle.
        /// </summary>
        public const string databaseType_ORACLE_SERVER = "ORACLE_SERVER";

        /// <summary>
        /// This constant variable is for database connection string value definition for Microsoft Excel.
        /// </summary>
        public const string databaseConnectString_OleDb = "Provider = Microsoft.Jet.OleDb.4.0";
        /// <summary>
        /// This constant variable is for database connection string value definition for Microsoft Access.
        /// </summary>
        public const string databaseConnectString_ACEOleDb = "Provider = Microsoft.ACE.OLEDB.12.0";
        /// <summary>
        /// This variable is the database connection string value definition for Microsoft SQL Server.
        /// </summary>
        public static string databaseConnectString_SQL_Server = "Provider = SQLNCLI";
        /// <summary>
        /// This constant variable is for database connection string value definition for Oracle.
        /// </summary>
        public const string databaseConnectString_Oracle = "Provider = OraOLEDB.Oracle";

        /// <summary>
        /// This constant variable is the database connection string parameter definition for the data source.
        /// </summary>
        public const string databaseConnectString_Data_Source = "; Data Source = ";
        /// <summary>
        /// This constant variable is the database connection string parameter definition for the Database/Catalog name.
        /// </summary>
        public const string databaseConnectString_Database = "; Initial Catalog = ";
        /// <summary>
        /// This constant variable is the database connection string parameter definition for the Login user name.
        /// </summary>
        public const string databaseConnectString_User_Id = "; User Id = ";
        /// <summary>
        /// This constant variable is the database connection string parameter definition for the Login password.
        /// </summary>
        public const string databaseConnectString_Password = "; Password = ";
        /// <summary>
        /// This constant variable is the database connection string parameter definition for the Login parameters.
        /// </summary>
        public const string databaseConnectString_Trust_Connection = "; Integrated Security = SSPI;";
        /// <summary>
        /// This constant variable is the database connection string parameter definition for the Excel's extended properties.
        /// This definition should be appended immediately after the Excel file in the connection string.
        /// </summary>
        public const string databaseConnectString_Extended_Properties = "; Extended Properties = 'Excel 8.0;HDR=Yes;IMEX=1';";
        /// <summary>
        /// This constant variable is the static PRODID value for crude data in the database.
        /// </summary>
        public const string databaseStaticValue_PRODID = "CRD";
        #endregion ConnectionStrings

        #region ExcelSettings
        /// <summary>
        /// This constant variable is the cell value setting for percentage.
        /// </summary>
        public const string excelSettingsValue_Percentage = "P";
        /// <summary>
        /// This constant variable is the cell value setting for quantity.
        /// </summary>
        public const string excelSettingsValue_Quantity = "Q";
        /// <summary>
        /// This constant variable is the cell value setting for rate.
        /// </summary>
        public const string excelSettingsValue_Rate = "R";
        /// <summary>
        /// This constant variable is the cell value setting for Volume.
        /// </summary>
        public const string excelSettingsValue_Volume = "V";
        /// <summary>
        /// This constant variable is the cell value setting for Weight.
        /// </summary>
        public const string excelSettingsValue_Weight = "W";
        /// <summary>
        /// This constant variable is the cell value setting for V/d.
        /// </summary>
        public const string excelSettingsValue_Volume_day = "V/d";
        /// <summary>
        /// This constant variable is the cell value setting for V/hr.
        /// </summary>
        public const string excelSettingsValue_Volume_hr = "V/hr";
        /// <summary>
        /// This constant variable is the cell value setting for Weight/day.
        /// </summary>
        public const string excelSettingsValue_Weight_day = "W/d";
        /// <summary>
        /// This constant variable is the cell value setting for Weight/hour.
        /// </summary>
        public const string excelSettingsValue_Weight_hr = "W/hr";
        /// <summary>
        /// This constant variable is the cell value setting for Yes.
        /// </summary>
        public const string excelSettingsValue_Yes = "Y";
        /// <summary>
        /// This constant variable is the cell value setting for No.
        /// </summary>
        public const string excelSettingsValue_No = "N";
        #endregion ExcelSettings

        #region SheetStrings

        #region Column_Variables
        /// <summary>
        /// This constant variable is the excel worksheet column name for Application_ID.
        /// </summary>
        public const string excelSheetColumn_APPLICATION_ID = "APPLICATION ID";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Movement_ID.
        /// </summary>
        public const string excelSheetColumn_MOVEMENT_ID = "MOVEMENT ID";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Batch.
        /// </summary>
        public const string excelSheetColumn_Batch = "BATCH";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Assay's Code.
        /// </summary>
        public const string excelSheetColumn_Code = "CODE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Comments.
        /// </summary>
        public const string excelSheetColumn_Comments = "COMMENTS";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Composition.
        /// </summary>
        public const string excelSheetColumn_Composition = "COMPOSITION";
        /// <summary>
        /// This constant variable is the excel worksheet column name for DATES.
        /// </summary>
        public const string excelSheetColumn_Dates = "DATES";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Description.
        /// </summary>
        public const string excelSheetColumn_Description = "DESCRIPTION";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Destination Tank.
        /// </summary>
        public const string excelSheetColumn_DestinationTank = "DESTINATION TANK";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Pipeline.
        /// </summary>
        public const string excelSheetColumn_Pipeline = "PIPELINE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for ROUTE.
        /// </summary>
        public const string excelSheetColumn_Route = "ROUTE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Product.
        /// </summary>
        public const string excelSheetColumn_Product = "PRODUCT";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Crude.
        /// </summary>
        public const string excelSheetColumn_Crude = "CRUDE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Product Pipeline.
        /// </summary>
        public const string excelSheetColumn_ProductPipeline = "PRODUCT PIPELINE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Quantity.
        /// </summary>
        public const string excelSheetColumn_Quantity = "QUANTITY";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Receive via.
        /// </summary>
        public const string excelSheetColumn_Receive_via = "RECEIVE VIA";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Ship via.
        /// </summary>
        public const string excelSheetColumn_Ship_Via = "SHIP VIA";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Label.
        /// </summary>
        public const string excelSheetColumn_Label = "LABEL";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Preparation hours.
        /// </summary>
        public const string excelSheetColumn_Prep = "PREP";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Post hours.
        /// </summary>
        public const string excelSheetColumn_Post = "POST";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Source Tank.
        /// </summary>
        public const string excelSheetColumn_SourceTank = "SOURCE TANK";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Start date/time..
        /// </summary>
        public const string excelSheetColumn_StartDateTime = "START DATE/TIME";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Stop date/time.
        /// </summary>
        public const string excelSheetColumn_StopDateTime = "STOP DATE/TIME";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Text.
        /// </summary>
        public const string excelSheetColumn_TEXT = "TEXT";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Type.
        /// </summary>
        public const string excelSheetColumn_Type = "TYPE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for TANKS.
        /// </summary>
        public const string excelSheetColumn_TANKS = "TANKS";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Unit.
        /// </summary>
        public const string excelSheetColumn_CrudeUnit = "UNIT";

        /// <summary>
        /// This constant variable is the excel worksheet column names of Crude_Events_spreadsheet header.
        /// </summary>
        public const string excelSheetColumns_Crude_Events = "Crude			" +
                                                            "Pipeline	" +
                                                            "Start Date/Time	" +
                                                            "Stop Date/Time	" +
                                                            "Quantity	" +
                                                            "MOVEMENT ID	" +
                                                            "APPLICATION ID		" +
                                                            "Batch	" +
                                                            "Comments	" +
                                                            "Description			" +
                                                            "Receive via";
        /// <summary>
        /// This constant variable is the excel worksheet column names of Product_Events_spreadsheet header.
        /// </summary>
        public const string excelSheetColumns_Product_Events = "Product	" +
                                                                "Source Tank	" +
                                                                "Destination Tank	" +
                                                                "Product Pipeline	" +
                                                                "Start Date/Time	" +
                                                                "Stop Date/Time	" +
                                                                "Quantity	" +
                                                                "MOVEMENT ID	" +
                                                                "APPLICATION ID	" +
                                                                "Type	" +
                                                                "Batch	" +
                                                                "Comments	" +
                                                                "Description			" +
                                                                "Ship Via";
        /// <summary>
        /// This constant variable is the excel worksheet column names of Product_Events_spreadsheet minimun header lists.
        /// </summary>
        public const string excelSheetColumns_Product_Events_ValidColumns = "Product	" +
                                                                "Start Date/Time	" +
                                                                "Stop Date/Time	" +
                                                                "Quantity	" +
                                                                "MOVEMENT ID	" +
                                                                "APPLICATION ID	" +
                                                                "Type	" +
                                                                "Batch	" +
                                                                "Ship Via";
        /// <summary>
        /// This constant variable is the excel worksheet column names of PIMS column.
        /// </summary>
        public const string excelSheetColumn_PIMS = "PIMS";
        /// <summary>
        /// This constant variable is the excel worksheet column names of APS column.
        /// </summary>
        public const string excelSheetColumn_ORION = "APS";
        /// <summary>
        /// This constant variable is the excel worksheet column names of PIMS to APS column.
        /// </summary>
        public const string excelSheetColumn_PIMS_TO_APS = "PIMS TO APS";
        /// <summary>
        /// This constant variable is the excel worksheet column names of APS to PIMS column.
        /// </summary>
        public const string excelSheetColumn_APS_TO_PIMS = "APS TO PIMS";
        /// <summary>
        /// This constant variable is the excel worksheet column names of ORION Crude unit column.
        /// </summary>
        public const string excelSheetColumn_OrionCrudeUnit = "APSCrudeUnit";
        /// <summary>
        /// This constant variable is the excel worksheet column name for PIMS Stream ID.
        /// </summary>
        public const string excelSheetColumn_PIMS_STRM = "PIMS_STRM";
        /// <summary>
        /// This constant variable is the excel worksheet column name for ORION Stream ID.
        /// </summary>
        public const string excelSheetColumn_ORION_STRM = "APS_STRM";
        /// <summary>
        /// This constant variable is the excel worksheet column name for APS_UNIT.
        /// </summary>
        public const string excelSheetColumn_ORION_UNIT = "APS_UNIT";
        /// <summary>
        /// This constant variable is the excel worksheet column name for RATE.
        /// </summary>
        public const string excelSheetColumn_RATE = "RATE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Crude ID.
        /// </summary>
        public const string excelSheetColumn_CrudeID = "CRUDEID";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Property ID.
        /// </summary>
        public const string excelSheetColumn_PropID = "PROPID";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Value.
        /// </summary>
        public const string excelSheetColumn_Value = "VALUE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Unit.
        /// </summary>
        public const string excelSheetColumn_Unit = "UNIT";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Description.
        /// </summary>
        public const string excelSheetColumn_APS_DESC = "APS_DESC";
        /// <summary>
        /// This constant variable is the excel worksheet column name for Crude Trade ID.
        /// </summary>
        public const string excelSheetColumn_APS_CrudeTradeId = "CRUDE_TRADE_ID";

        /// <summary>
        /// This constant variable is the excel worksheet column name for PROP.
        /// </summary>
        public const string excelSheetColumn_Prop = "PROP";
        /// <summary>
        /// This constant variable is the excel worksheet column name for TANK.
        /// </summary>
        public const string excelSheetColumn_TANK = "TANK";
        /// <summary>
        /// This constant variable is the excel worksheet column name for NAME.
        /// </summary>
        public const string excelSheetColumn_Name = "NAME";
        /// <summary>
        /// This constant variable is the excel worksheet column name for START.
        /// </summary>
        public const string excelSheetColumn_Start = "START";
        /// <summary>
        /// This constant variable is the excel worksheet column name for PRICE.
        /// </summary>
        public const string excelSheetColumn_Price = "PRICE";
        /// <summary>
        /// This constant variable is the excel worksheet column name for BASIS.
        /// </summary>
        public const string excelSheetColumn_Basis = "BASIS";
        /// <summary>
        /// This constant variable is the excel worksheet column name for DISPLACEMENT SEGMENT.
        /// </summary>
        public const string excelSheetColumn_DisplacementSegment = "DISPLACEMENT SEGMENT";
        /// <summary>
        /// This constant variable is the excel worksheet column name for DISPLACEMENT TANK.
        /// </summary>
        public const string excelSheetColumn_DisplacementTank = "DISPLACEMENT TANK";
        /// <summary>
        /// This constant variable is the excel worksheet column name for MAX FORWARD RATE.
        /// </summary>
        public const string excelSheetColumn_MaxForwardRate = "MAX FORWARD RATE";
        #endregion Column_Variables

        #region Keyword_Variables
        /// <summary>
        /// This constant variable is the excel worksheet key word for Assay.
        /// </summary>
        public const string excelSheetKeyWord_Assays = "#Assays";
        /// <summary>
        /// This constant variable is the excel worksheet key word for COMP ID.
        /// </summary>
        public const string excelSheetKeyWord_COMP_ID = "#COMP ID";
        /// <summary>
        /// This constant variable is the excel worksheet key word for TANK.
        /// </summary>
        public const string excelSheetKeyWord_TANK = "#TANK";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Component.
        /// </summary>
        public const string excelSheetKeyWord_Component = "Component";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Excel_Sheet name, Component_Rundowns.
        /// </summary>
        public const string excelSheetKeyWord_ComponentRundowns = "#Component Rundowns";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Composition.
        /// </summary>
        public const string excelSheetKeyWord_Composition = "Composition";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Validating V_W row.
        /// </summary>
        public const string excelSheetKeyWord_Validate_V_W_Row = "Validate VOL_WGT Row";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Crude composition column.
        /// </summary>
        public const string excelSheetKeyWord_CrudeComposition = "Crude Composition";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Sheet Name, Crude_Inventory_Reporting.
        /// </summary>
        public const string excelSheetKeyWord_CrudeInventory = "#Crude Inventory Reporting";
        /// <summary>
        /// This constant variable is the excel worksheet key word for #Crude Receipts.
        /// </summary>
        public const string excelSheetKeyWord_CrudeReceipts = "#Crude Receipts";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Date.
        /// </summary>
        public const string excelSheetKeyWord_DATE = "#DATE";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Description.
        /// </summary>
        public const string excelSheetKeyWord_Description = "#DESC";
        /// <summary>
        /// This constant variable is the excel worksheet key word for End of the table.
        /// </summary>
        public const string excelSheetKeyWord_END = "#END";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Global.
        /// </summary>
        public const string excelSheetKeyWord_Global = "#Global";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Header.
        /// </summary>
        public const string excelSheetKeyWord_HEADER = "#HEADER";
        /// <summary>
        /// This constant variable is the excel worksheet key word for sInventory_Reporting column value.
        /// </summary>
        public const string excelSheetKeyWord_InventoryReporting = "Inventory Reporting";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Sheet Name, ProcessInventory.
        /// </summary>
        public const string excelSheetKeyWord_ProcessInventory = "#Process Inventory Reporting";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Product Shipments.
        /// </summary>
        public const string excelSheetKeyWord_ProductShipments = "#Product Shipments";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Quantity.
        /// </summary>
        public const string excelSheetKeyWord_Quantity = "Quantity";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Rate.
        /// </summary>
        public const string excelSheetKeyWord_Rate = "Rate";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Start of the table. Others just indicated directly
        /// like #CRUDE, #TANKS, or #VEHICLE.
        /// </summary>
        public const string excelSheetKeyWord_START = "#START";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Unit.
        /// </summary>
        public const string excelSheetKeyWord_Unit = "Unit";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Worksheet.
        /// </summary>
        public const string excelSheetKeyWord_Worksheet = "Worksheet";
        /// <summary>
        /// This constant variable is the excel worksheet key word for X_BY column.
        /// </summary>
        public const string excelSheetKeyWord_X_BY = "X_BY";
        /// <summary>
        /// This constant variable is the excel worksheet key word for #Product Shipments, short form value.
        /// </summary>
        public const string excelSheetKeyWord_Shipment = "Shipment";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Receipt, short form value.
        /// </summary>
        public const string excelSheetKeyWord_Receipt = "Receipt";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Specific Gravity data.
        /// </summary>
        public const string excelSheetKeyWord_SPG = "SPG";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Weight data.
        /// </summary>
        public const string excelSheetKeyWord_WGT = "WGT";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Volume data.
        /// </summary>
        public const string excelSheetKeyWord_VOL = "VOL";
        /// <summary>
        /// This constant variable is the excel worksheet key word for Balance data.
        /// </summary>
        public const string excelSheetKeyWord_BAL = "BAL";
        /// <summary>
        /// This constant variable is the excel worksheet key word for CRUDE keyword.
        /// </summary>
        public const string excelSheetKeyWord_Crude = "Crude";
        /// <summary>
        /// This constant variable is the excel worksheet key word for API keyword.
        /// </summary>
        public const string excelSheetKeyWord_API = "API";
        /// <summary>
        /// This constant variable is the excel worksheet key word for SUL keyword.
        /// </summary>
        public const string excelSheetKeyWord_SUL = "SUL";
        /// <summary>
        /// This constant variable is the excel worksheet key word to validate Price Sets worksheet.
        /// </summary>
        public const string excelSheetKeyWord_PriceSet = "#Price Set";
        /// <summary>
        /// This constant variable is the excel worksheet key word to validate PIMS Price Sets worksheet.
        /// </summary>
        public const string excelSheetKeyWord_Set = "Set";
        #endregion Keyword_Variables
        #endregion SheetStrings

        #region Registry_Keys
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE.
        /// </summary>
        public const string registryKey_SOFTWARE = "SOFTWARE";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> BelneLia.
        /// </summary>
        public const string registryKey_BelneLia = @"BelneLia";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Wow6432Node.
        /// </summary>
        public const string registryKey_Wow6432Node = "Wow6432Node";
        /// <summary>
        /// This constant variable is the registry key value for the Setup subkey.
        /// </summary>
        public const string registryKey_Setup = "Setup";
        /// <summary>
        /// This constant variable is the registry key value for "Value Name" pair.
        /// </summary>
        public const string registryKey_ASPENMBODIRDir = "ASPENMBODIRDir";
        /// <summary>
        /// This constant variable is the registry key value for "Value Name" pair.
        /// </summary>
        public const string registryKey_ASPENORIONDIRDir = "ASPENORIONDIRDir";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft.
        /// </summary>
        public const string registryKey_Microsoft = "Microsoft";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft -> Office.
        /// </summary>
        public const string registryKey_Office = "Office";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft -> Office -> Excel.
        /// </summary>
        public const string registryKey_Excel = "Excel";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft -> Office -> Excel -> Addins.
        /// </summary>
        public const string registryKey_Addins = "Addins";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft -> Office -> Excel -> Addins -> EIUName2003.
        /// </summary>
        public const string registryKey_EIUName2003 = "ExcelIntegrationUtilities_2003";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft -> Office -> Excel -> Addins -> ExcelIntegrationUtilities_2003 -> FriendlyName.
        /// </summary>
        public const string registryKey_FriendlyName = "FriendlyName";
        /// <summary>
        /// This constant variable is the registry key value for HKEY_LOCAL_MACHINE -> SOFTWARE -> Microsoft -> Office -> Excel -> Addins -> ExcelIntegrationUtilities_2003 -> LoadBehavior.
        /// </summary>
        public const string registryKey_LoadBehavior = "LoadBehavior";
        #endregion Registry_Keys

        #region Table_Names
        /// <summary>
        /// This constant variable is the value of table name "COMP_RD" in DB
        /// </summary>
        public const string dataTableName_COMP_RD = "COMP_RD";
        /// <summary>
        /// This constant variable is the value of table name "COMPONENTS" in DB
        /// </summary>
        public const string dataTableName_COMPONENTS = "COMPONENTS";
        /// <summary>
        /// This constant variable is the value of table name "COMPOSITION" in DB
        /// </summary>
        public const string dataTableName_COMPOSITION = "COMPOSITION";
        /// <summary>
        /// This constant variable is the value of table name "CONFIG" in DB
        /// </summary>
        public const string dataTableName_CONFIG = "CONFIG";
        /// <summary>
        /// This constant variable is the value of table name "CRDINV" in DB
        /// </summary>
        public const string dataTableName_CRDINV = "CRDINV";
        /// <summary>
        /// This constant variable is the value of table name "CRUDES" in DB
        /// </summary>
        public const string dataTableName_CRUDES = "CRUDES";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_ASSAY_IMPORT_CRUDE" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_ASSAY_IMPORT_CRUDE = "ORION_MGR_ASSAY_IMPORT_CRUDE";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_ASSAY_IMPORT_CUT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_ASSAY_IMPORT_CUT = "ORION_MGR_ASSAY_IMPORT_CUT";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_ASSAY_IMP_MASTER" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_ASSAY_IMPORT_MASTER = "ORION_MGR_ASSAY_IMP_MASTER";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_ASSAY_IMPORT_PROP" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_ASSAY_IMPORT_PROP = "ORION_MGR_ASSAY_IMPORT_PROP";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_ASSAY_IMP_UNITMODE" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_ASSAY_IMPORT_UNITMODE = "ORION_MGR_ASSAY_IMP_UNITMODE";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_CRDINV_IMPORT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_CRDINV_IMPORT = "ORION_MGR_CRDINV_IMPORT";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_EVENT_IMPORT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_EVENT_IMPORT = "ORION_MGR_EVENT_IMPORT";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_TNKINV_IMPORT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_TNKINV_IMPORT = "ORION_MGR_TNKINV_IMPORT";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_EVDESTIN_IMPORT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_EVDESTIN_IMPORT = "ORION_MGR_EVDESTIN_IMPORT";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_EVPROP_IMPORT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_EVPROP_IMPORT = "ORION_MGR_EVPROP_IMPORT";
        /// <summary>
        /// This constant variable is the value of table name "ORION_MGR_EVSOURCE_IMPORT" in DB
        /// </summary>
        public const string dataTableName_ORION_MGR_EVSOURCE_IMPORT = "ORION_MGR_EVSOURCE_IMPORT";
        /// <summary>
        /// This constant variable is the value of table name "ROUTES" in DB
        /// </summary>
        public const string dataTableName_ROUTES = "ROUTES";
        /// <summary>
        /// This constant variable is the value of table name "PIPELINES_SEGMENTS" in DB
        /// </summary>
        public const string dataTableName_PIPELINES_SEGMENTS = "PIPELINES_SEGMENTS";
        /// <summary>
        /// This constant variable is the value of table name "PROPS" in DB
        /// </summary>
        public const string dataTableName_PROPS = "PROPS";
        /// <summary>
        /// This constant variable is the value of table name "PRODUCTS" in DB
        /// </summary>
        public const string dataTableName_PRODUCTS = "PRODUCTS";
        /// <summary>
        /// This constant variable is the value of table name "TRAN_MODES" in DB
        /// </summary>
        public const string dataTableName_TRAN_MODES = "TRAN_MODES";
        /// <summary>
        /// This constant variable is the value of table name "TNKINV" in DB
        /// </summary>
        public const string dataTableName_TNKINV = "TNKINV";
        /// <summary>
        /// This constant variable is the value of table name "TANKS" in DB
        /// </summary>
        public const string dataTableName_TANKS = "TANKS";
        /// <summary>
        /// This constant variable is the value of table name "ATORIONUnitsDef" in DB
        /// </summary>
        public const string dataTableName_ATORIONUnitsDef = "ATORIONUnitsDef";
        /// <summary>
        /// This constant variable is the value of table name "ATORIONUnitProducts" in DB
        /// </summary>
        public const string dataTableName_ATORIONUnitProducts = "ATORIONUnitProducts";
        /// <summary>
        /// This constant variable is the value of table name "CRDCUTX" in DB
        /// </summary>
        public const string dataTableName_CRDCUTX = "CRDCUTX";
        /// <summary>
        /// This constant variable is the value of table name "CRDPROPS" in DB
        /// </summary>
        public const string dataTableName_CRDPROPS = "CRDPROPS";
        #endregion Table_Names

        #region Column_Names

        #region For_General
        /// <summary>
        /// This constant variable is the column name, "ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_ID = "ID";
        /// <summary>
        /// This constant variable is the column name, "SEQ" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_SEQ = "SEQ";
        /// <summary>
        /// This constant variable is the column name, "X_SEQ" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_X_SEQ = "X_SEQ";
        /// <summary>
        /// This constant variable is the column name, "STREAM_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_STREAM_ID = "STREAM_ID";
        /// <summary>
        /// This constant variable is the column name, "NAME" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_NAME = "NAME";
        /// <summary>
        /// This constant variable is the column name, "Source" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_Source = "Source";
        /// <summary>
        /// This constant variable is the column name, "VALUE_" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_VALUE = "VALUE_";
        /// <summary>
        /// This constant variable is the column name, "PROD_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_PROD_ID = "PROD_ID";
        /// <summary>
        /// This constant variable is the column name, "SRC_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_SRC_ID = "SRC_ID";
        /// <summary>
        /// This constant variable is the column name, "DEST_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_DEST_ID = "DEST_ID";
        /// <summary>
        /// This constant variable is the column name, "PIPELINE_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_PIPELINE_ID = "PIPELINE_ID";
        /// <summary>
        /// This constant variable is the column name, "START_DATE" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_START_DATE = "START_DATE";
        /// <summary>
        /// This constant variable is the column name, "STOP_DATE" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_STOP_DATE = "STOP_DATE";
        /// <summary>
        /// This constant variable is the column name, "QUANTITY" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_QUANTITY = "QUANTITY";
        /// <summary>
        /// This constant variable is the column name, "MOVEMENT_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_MOVEMENT_ID = "MOVEMENT_ID";
        /// <summary>
        /// This constant variable is the column name, "APPLICATION_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_APPLICATION_ID = "APPLICATION_ID";
        /// <summary>
        /// This constant variable is the column name, "EVENT_TYPE" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_EVENT_TYPE = "EVENT_TYPE";
        /// <summary>
        /// This constant variable is the column name, "BATCH_ID" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_BATCH_ID = "BATCH_ID";
        /// <summary>
        /// This constant variable is the column name, "COMMENTS" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_COMMENTS = "COMMENTS";
        /// <summary>
        /// This constant variable is the column name, "DESCRIPTION" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_DESCRIPTION = "DESCRIPTION";
        /// <summary>
        /// This constant variable is the column name, "X_UPDATED" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_X_UPDATED = "X_UPDATED";
        /// <summary>
        /// This constant variable is the column name, "X_BY" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_X_BY = "X_BY";
        /// <summary>
        /// This constant variable is the column name, "PIMS" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_PIMS = "PIMS";
        /// <summary>
        /// This constant variable is the column name, "PIMS_STRM" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_PIMS_STRM = "PIMS_STRM";
        /// <summary>
        /// This constant variable is the column name, "ORION_STRM" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_ORION_STRM = "ORION_STRM";
        /// <summary>
        /// This constant variable is the column name, "ORION_UNIT" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_ORION_UNIT = "ORION_UNIT";
        /// <summary>
        /// This constant variable is the column name, "TRAN_MODE" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_TRAN_MODE = "TRAN_MODE";
        /// <summary>
        /// This constant variable is the column name, "TANK" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_TANK = "TANK";
        /// <summary>
        /// This constant variable is the column name, "UPDATED" of the Excel, Access, or SQL Server table.
        /// </summary>
        public const string dataTableColumns_UPDATED = "UPDATED";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_CRDINV_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_CRDINV_IMPORT = "TANK" + "\t" +
                                                                        "CRUDE" + "\t" +
                                                                        "PLANT_VALUE" + "\t" +
                                                                        "VALUE_" + "\t" +
                                                                        "DATE_" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of CRDINV.
        /// </summary>
        public const string dataTableColumns_CRDINV = "TANK" + "\t" +
                                                       "CRUDE" + "\t" +
                                                       "VALUE_" + "\t" +
                                                       "DATE_" + "\t" +
                                                       "X_UPDATED" + "\t" +
                                                       "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_TNKINV_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_TNKINV_IMPORT = "TANK" + "\t" +
                                                                        "PROP" + "\t" +
                                                                        "PLANT_VALUE" + "\t" +
                                                                        "SIM_VALUE" + "\t" +
                                                                        "VALUE_" + "\t" +
                                                                        "DATE_" + "\t" +
                                                                        "SOURCE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of TNKINV.
        /// </summary>
        public const string dataTableColumns_TNKINV = "TANK" + "\t" +
                                                       "PROP" + "\t" +
                                                       "VALUE_" + "\t" +
                                                       "DATE_" + "\t" +
                                                       "X_UPDATED" + "\t" +
                                                       "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVPROP_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVPROP_IMPORT = "APPLICATION_ID" + "\t" +
                                                                        "MOVEMENT_ID" + "\t" +
                                                                        "PROP_ID" + "\t" +
                                                                        "PROP_VALUE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVSOURCE_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVSOURCE_IMPORT = "APPLICATION_ID" + "\t" +
                                                                        "MOVEMENT_ID" + "\t" +
                                                                        "SOURCE" + "\t" +
                                                                        "VALUE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVDESTIN_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVDESTIN_IMPORT = "APPLICATION_ID" + "\t" +
                                                                           "MOVEMENT_ID" + "\t" +
                                                                           "DESTINATION" + "\t" +
                                                                           "VALUE" + "\t" +
                                                                           "X_UPDATED" + "\t" +
                                                                           "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVENT_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVENT_IMPORT = "PROD_ID" + "\t" +
                                                                        "SRC_ID" + "\t" +
                                                                        "DEST_ID" + "\t" +
                                                                        "PIPELINE_ID" + "\t" +
                                                                        "START_DATE" + "\t" +
                                                                        "STOP_DATE" + "\t" +
                                                                        "QUANTITY" + "\t" +
                                                                        "MOVEMENT_ID" + "\t" +
                                                                        "APPLICATION_ID" + "\t" +
                                                                        "PREP_HOURS" + "\t" +
                                                                        "POST_HOURS" + "\t" +
                                                                        "EVENT_TYPE" + "\t" +
                                                                        "BATCH_ID" + "\t" +
                                                                        "COMMENTS" + "\t" +
                                                                        "DESCRIPTION" + "\t" +
                                                                        "LABEL" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY" + "\t" +
                                                                        "OPTIONS" + "\t" +
                                                                        "DEPENDENT" + "\t" +
                                                                        "TRAN_MODE" + "\t" +
                                                                        "SECPIPELINE_ID" + "\t" +
                                                                        "DISPLACEMENT_TANK" + "\t" +
                                                                        "MAX_FORWARD";
        /// <summary>
        /// This constant variable is the columns of CRDCUTX.
        /// </summary>
        public const string dataTableColumns_CRDCUTX = "CRUDE" + "\t" +
                                                        "CUT" + "\t" +
                                                        "ASSAY" + "\t" +
                                                        "PROP" + "\t" +
                                                        "VALUE_" + "\t" +
                                                        "X_UPDATED" + "\t" +
                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of CRDPROPS.
        /// </summary>
        public const string dataTableColumns_CRDPROPS = "CRDID" + "\t" +
                                                        "PRODID" + "\t" +
                                                        "PROPID" + "\t" +
                                                        "VALUE_" + "\t" +
                                                        "X_UPDATED" + "\t" +
                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of COMP_RD.
        /// </summary>
        public const string dataTableColumns_COMPRD = "ID" + "\t" +
                                                        "PROP" + "\t" +
                                                        "DATE_" + "\t" +
                                                        "VALUE_" + "\t" +
                                                        "CASE" + "\t" +
                                                        "X_BY" + "\t" +
                                                        "X_UPDATED";

        /// <summary>
        /// This constant variable is the columns tOrionManagerImportCrude.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_CRUDE = "Name";
        /// <summary>
        /// This constant variable is the columns tOrionManagerImportCut.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_CUT = "Name";
        /// <summary>
        /// This constant variable is the columns tOrionManagerImportProp.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_PROP = "Name";
        /// <summary>
        /// This constant variable is the columns tOrionManagerImportUnitMode.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_UNITMODE = "Name" + "\t" +
                                                                                    "Source" + "\t" +
                                                                                    "Updated";
        /// <summary>
        /// This constant variable is the columns dataTableColumns_OrionManagerImportMaster.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_MASTER = "UnitModeId" + "\t" +
                                                                                "CrudeId" + "\t" +
                                                                                "CutId" + "\t" +
                                                                                "PropertyId" + "\t" +
                                                                                "Value";
        /// <summary>
        /// This constant variable is the condition columns ID
        /// </summary>
        public const string dataTableColumns_Condition_ID = "Id";
        /// <summary>
        /// This constant variable is the condition column NAME
        /// </summary>
        public const string dataTableColumns_Condition_Name = "Name";
        #endregion For_General

        #region For_PIMS
        /// <summary>
        /// This constant variable is the columns of tPimsOrionAssayXref.
        /// </summary>
        public const string dataTableColumns_PIMS_ASSAY_XREF = "PIMS" + "\t" +
                                                                "ORION" + "\t" +
                                                                "OrionCrudeUnit" + "\t" +
                                                                "X_UPDATED" + "\t" +
                                                                "X_BY";
        /// <summary>
        /// This constant variable is the columns tPimsOrionCrudesXref.
        /// </summary>
        public const string dataTableColumns_PIMS_CRUDE_XREF = "PIMS" + "\t" +
                                                                "ORION" + "\t" +
                                                                "X_UPDATED" + "\t" +
                                                                "X_BY" + "\t" +
                                                                "ORION_CRUDE_UNIT";
        /// <summary>
        /// This constant variable is the columns tPimsOrionPropXref.
        /// </summary>
        public const string dataTableColumns_PIMS_PROP_XREF = "PIMS" + "\t" +
                                                                "ORION" + "\t" +
                                                                "PIMS_TO_ORION" + "\t" +
                                                                "ORION_TO_PIMS" + "\t" +
                                                                "X_UPDATED" + "\t" +
                                                                "X_BY";
        /// <summary>
        /// This constant variable is the columns tPimsOrionStreamXref.
        /// </summary>
        public const string dataTableColumns_PIMS_STRM_XREF = "PIMS_STRM" + "\t" +
                                                                    "ORION_STRM" + "\t" +
                                                                    "ORION_UNIT" + "\t" +
                                                                    "X_UPDATED" + "\t" +
                                                                    "X_BY" + "\t" +
                                                                    "RATE";
        /// <summary>
        /// This constant variable is the columns dataTableColumnsWholeCrudeProperties.
        /// </summary>
        public const string dataTableColumns_WholeCrudeProps = "CRDID" + "\t" +
                                                                  "PROPID" + "\t" +
                                                                  "VALUE_";

        #endregion For_PIMS

        #region For_SQLServer
        /// <summary>
        /// This constant variable is the columns of tOrionManagerImportCrude.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_CRUDE_SQLServer = "Name" + "\t" +
                                                                                        "Description";
        /// <summary>
        /// This constant variable is the columns tOrionManagerImportCut.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_CUT_SQLServer = "Name" + "\t" +
                                                                                        "Description";
        /// <summary>
        /// This constant variable is the columns tOrionManagerImportProp.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_PROP_SQLServer = "Name" + "\t" +
                                                                                        "Description";
        /// <summary>
        /// This constant variable is the columns tOrionManagerImportUnitMode.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_ASSAY_IMPORT_UNITMODE_SQLServer = "Name" + "\t" +
                                                                                            "Description" + "\t" +
                                                                                            "SOURCE" + "\t" +
                                                                                            "Updated";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_CRDINV_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_CRDINV_IMPORT_SQLServer = "TANK" + "\t" +
                                                                        "CRUDE" + "\t" +
                                                                        "PLANT_VALUE" + "\t" +
                                                                        "SIM_VALUE" + "\t" +
                                                                        "VALUE_" + "\t" +
                                                                        "DATE_" + "\t" +
                                                                        "REJECT" + "\t" +
                                                                        "SOURCE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of CRDINV.
        /// </summary>
        public const string dataTableColumns_CRDINV_SQLServer = "TANK" + "\t" +
                                                       "CRUDE" + "\t" +
                                                       "VALUE_" + "\t" +
                                                       "DATE_" + "\t" +
                                                       "X_UPDATED" + "\t" +
                                                       "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_TNKINV_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_TNKINV_IMPORT_SQLServer = "TANK" + "\t" +
                                                                        "PROP" + "\t" +
                                                                        "PLANT_VALUE" + "\t" +
                                                                        "SIM_VALUE" + "\t" +
                                                                        "VALUE_" + "\t" +
                                                                        "DATE_" + "\t" +
                                                                        "REJECT" + "\t" +
                                                                        "SOURCE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of TNKINV.
        /// </summary>
        public const string dataTableColumns_TNKINV_SQLServer = "TANK" + "\t" +
                                                       "PROP" + "\t" +
                                                       "VALUE_" + "\t" +
                                                       "DATE_" + "\t" +
                                                       "X_UPDATED" + "\t" +
                                                       "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVPROP_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVPROP_IMPORT_SQLServer = "APPLICATION_ID" + "\t" +
                                                                        "MOVEMENT_ID" + "\t" +
                                                                        "PROP_ID" + "\t" +
                                                                        "PROP_VALUE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVSOURCE_IMPORT_SQLServer.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVSOURCE_IMPORT_SQLServer = "APPLICATION_ID" + "\t" +
                                                                        "MOVEMENT_ID" + "\t" +
                                                                        "SOURCE" + "\t" +
                                                                        "VALUE" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVDESTIN_IMPORT_SQLServer.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVDESTIN_IMPORT_SQLServer = "APPLICATION_ID" + "\t" +
                                                                           "MOVEMENT_ID" + "\t" +
                                                                           "DESTINATION" + "\t" +
                                                                           "VALUE" + "\t" +
                                                                           "X_UPDATED" + "\t" +
                                                                           "X_BY";
        /// <summary>
        /// This constant variable is the columns of ORION_MGR_EVENT_IMPORT.
        /// </summary>
        public const string dataTableColumns_ORION_MGR_EVENT_IMPORT_SQLServer = "PROD_ID" + "\t" +
                                                                        "SRC_ID" + "\t" +
                                                                        "DEST_ID" + "\t" +
                                                                        "PIPELINE_ID" + "\t" +
                                                                        "START_DATE" + "\t" +
                                                                        "STOP_DATE" + "\t" +
                                                                        "QUANTITY" + "\t" +
                                                                        "MOVEMENT_ID" + "\t" +
                                                                        "APPLICATION_ID" + "\t" +
                                                                        "START_LINK_ID" + "\t" +
                                                                        "STOP_LINK_ID" + "\t" +
                                                                        "PREP_HOURS" + "\t" +
                                                                        "POST_HOURS" + "\t" +
                                                                        "EVENT_TYPE" + "\t" +
                                                                        "CONFIDENCE" + "\t" +
                                                                        "BATCH_ID" + "\t" +
                                                                        "COMMENTS" + "\t" +
                                                                        "DESCRIPTION" + "\t" +
                                                                        "LABEL" + "\t" +
                                                                        "X_UPDATED" + "\t" +
                                                                        "X_BY" + "\t" +
                                                                        "OPTIONS" + "\t" +
                                                                        "COLOR" + "\t" +
                                                                        "TRAN_MODE" + "\t" +
                                                                        "DEPENDENT" + "\t" +
                                                                        "BLENDER" + "\t" +
                                                                        "SECPIPELINE_ID" + "\t" +
                                                                        "DISPLACEMENT_TANK" + "\t" +
                                                                        "MAX_FORWARD";

        /// <summary>
        /// This constant variable is the columns of COMP_RD.
        /// </summary>
        public const string dataTableColumns_COMPRD_SQLServer = "ID" + "\t" +
                                                        "PROP" + "\t" +
                                                        "DATE_" + "\t" +
                                                        "VALUE_" + "\t" +
                                                        "CASE" + "\t" +
                                                        "X_BY" + "\t" +
                                                        "X_UPDATED";
        /// <summary>
        /// This constant variable is the columns of tPimsOrionAssayXref.
        /// </summary>
        public const string dataTableColumns_PIMS_ASSAY_XREF_SQLServer = "PIMS" + "\t" +
                                                                "ORION" + "\t" +
                                                                "OrionCrudeUnit" + "\t" +
                                                                "X_UPDATED" + "\t" +
                                                                "X_BY";
        /// <summary>
        /// This constant variable is the columns tPimsOrionCrudesXref.
        /// </summary>
        public const string dataTableColumns_PIMS_CRUDE_XREF_SQLServer = "PIMS" + "\t" +
                                                                "ORION" + "\t" +
                                                                "X_UPDATED" + "\t" +
                                                                "X_BY" + "\t" +
                                                                "ORION_CRUDE_UNIT";
        /// <summary>
        /// This constant variable is the columns tPimsOrionPropXref.
        /// </summary>
        public const string dataTableColumns_PIMS_PROP_XREF_SQLServer = "PIMS" + "\t" +
                                                                "ORION" + "\t" +
                                                                "PIMS_TO_ORION" + "\t" +
                                                                "ORION_TO_PIMS" + "\t" +
                                                                "X_UPDATED" + "\t" +
                                                                "X_BY";
        /// <summary>
        /// This constant variable is the columns tPimsOrionStreamXref.
        /// </summary>
        public const string dataTableColumns_PIMS_STRM_XREF_SQLServer = "PIMS_STRM" + "\t" +
                                                                    "ORION_STRM" + "\t" +
                                                                    "ORION_UNIT" + "\t" +
                                                                    "X_UPDATED" + "\t" +
                                                                    "X_BY" + "\t" +
                                                                    "RATE";
        #endregion For_SQLServer
        #endregion Column_Names

        #region SchemaInformation
        /// <summary>
        /// This constant variable is the name of "Schema.ini" file
        /// </summary>
        public const string commandDefinition_FileName = "Schema.ini";
        /// <summary>
        /// This constant variable is the title of "Schema.ini" file
        /// </summary>
        public const string commandDefinition_Title = "Schema.ini:";
        /// <summary>
        /// This constant variable is title value of "ColNameHeader" in "Schema.ini" file
        /// </summary>
        public const string commandDefinition_ColNameHeader = "ColNameHeader=true";
        /// <summary>
        /// This constant variable is title value of "Format" in "Schema.ini" file
        /// </summary>
        public const string commandDefinition_Format = "Format=TabDelimited";
        /// <summary>
        /// This constant variable is title value of "MaxScanRows" in "Schema.ini" file
        /// </summary>
        public const string commandDefinition_MaxScanRows = "MaxScanRows=0";
        #endregion SchemaInformation

        #region Help_TopicIDs
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\Settings_Worksheet.htm file
        /// </summary>
        public const string topicID_Settings = "Settings_Worksheet";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\Assay_Worksheets.htm file
        /// </summary>
        public const string topicID_Assays = "Assay_Worksheets.htm";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\ProductEvents_Worksheet.htm file
        /// </summary>
        public const string topicID_ProductEvents = "ProductEvents_Worksheet";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\CrudeInventory_Worksheet.htm file
        /// </summary>
        public const string topicID_CrudeInventory = "CrudeInventory_Worksheet";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\ProcessInventory_Worksheet.htm file
        /// </summary>
        public const string topicID_ProcessInventory = "ProcessInventory_Worksheet";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\Component_Rundown_Worksheets.htm file
        /// </summary>
        public const string topicID_ComponentRundowns = "Component_Rundown_Worksheets";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\CrudeEvents_Worksheet.htm file
        /// </summary>
        public const string topicID_CrudeEvents = "CrudeEvents_Worksheet";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\SelectWorksheet.htm file
        /// </summary>
        public const string topicID_SelectSheet = "SelectWorksheet";

        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\Auditing_Component_Rundowns.htm file
        /// </summary>
        public const string topicID_SelectComponent = "Auditing_Component_Rundowns";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\ConnectionInformation.htm file
        /// </summary>
        public const string topicID_ConnectionInformation = "ConnectionInformation";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\ErrorView.htm file
        /// </summary>
        public const string topicID_Error = "ErrorView";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\Configuring_Your_Excel_Worksheets.htm file
        /// </summary>
        public const string topicID_InvalidSheet = "Configuring_Your_Excel_Worksheets";
        /// <summary>
        /// This constant variable is Help HTML topic ID for the ASPEN_SIMULATOR_DIR\Help\PriceSets_Worksheets.htm file
        /// </summary>
        public const string topicID_PriceSets = "PriceSets_Worksheets";
        #endregion Help_TopicIDs

        #region Other_Strings
        /// <summary>
        /// This variable is just a simple extension value ".chm" to shorten the length of the string.
        /// This constant variable is specific to each application.
        /// </summary>
        public const string otherString_Help = ".chm";
        /// <summary>
        /// This constant variable is the name for the Simulator APS.
        /// </summary>
        public const string otherString_ORION = "APS";
        /// <summary>
        /// This constant variable is the name for the Simulator MBO.
        /// </summary>
        public const string otherString_MBO = "MBO";
        /// <summary>
        /// This constant variable is string to combine for the volume.
        /// </summary>
        public const string otherString_PIMS = "PIMS volume";
        /// <summary>
        /// This constant variable is gas cuts in None deafult
        /// </summary>
        public const string otherString_Gas_Cuts = "C3,GAS,NC4,IC4";
        /// <summary>
        /// This constant variable is value for setting text "Yes"
        /// </summary>
        public const string otherString_Yes = "Yes";
        /// <summary>
        /// This constant variable is the value for config "UID".
        /// </summary>
        public const string otherString_UID = "UID";
        /// <summary>
        /// This constant variable is the value for config "DBQ".
        /// </summary>
        public const string otherString_DBQ = "DBQ";
        /// <summary>
        /// This constant variable is the value for config "SERVER".
        /// </summary>
        public const string otherString_SERVER = "SERVER";
        /// <summary>
        /// This constant variable is the value for config "DATABASE".
        /// </summary>
        public const string otherString_DATABASE = "DATABASE";
        /// <summary>
        /// This constant variable is the value for config "Address".
        /// </summary>
        public const string otherString_ADDRESS = "Address";
        /// <summary>
        /// This constant variable is the value for config "Trusted_Connection".
        /// </summary>
        public const string otherString_Trusted_Connection = "Trusted_Connection";
        /// <summary>
        /// This constant variable is the value for config "UseAdapter".
        /// </summary>
        public const string otherString_USEADAPTER = "USEADAPTER";
        /// <summary>
        /// This constant variable is the constant attribute value of PIMS volume data.
        /// </summary>
        public const string otherString_Unit_Source = "PIMS volume sample";
        /// <summary>
        /// This constant variable is the script to disable simulator adapter
        /// </summary>
        public const string otherString_Disable_Adapter = "INSERT INTO CONFIG (ID ,VALUE_) VALUES ('USEADAPTER' ,'N')";
        /// <summary>
        /// This constant variable is the constant attribute value of Aspen APS EXE name.
        /// </summary>
        public const string otherString_EXE_ORION = "Orion.exe";
        /// <summary>
        /// This constant variable is the constant attribute value of Aspen MBO EXE name.
        /// </summary>
        public const string otherString_EXE_MBO = "ASPENMBO.exe";
        /// <summary>
        /// This constant variable is the constant attribute value of Aspen APS Title.
        /// </summary>
        public const string otherString_Orion_Title = "Aspen Petroleum Scheduler";
        /// <summary>
        /// This constant variable is the constant attribute value of Aspen MBO Title.
        /// </summary>
        public const string otherString_MBO_Title = "Aspen Refinery Multi-Blend Optimizer";
        #endregion Other_Strings
        #endregion Constant variable definitions
    }
}
