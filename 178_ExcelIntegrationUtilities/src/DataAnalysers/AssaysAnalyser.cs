/*
 * Converts the assay worksheets of the open workbook into import data, then loads that data into
 * the database in two steps. ConvertData reads each configured assay sheet and the WholeCrudeProps
 * sheet. When ImportAssayMappingData is set, it also reads four PIMS cross-reference sheets. It
 * writes tab-separated text files into WorkFolder or, for SQL_SERVER, fills the in-memory
 * DataTables. UpdateDataBase must run afterwards: it clears and reloads the lookup tables, reads
 * back their IDs, replaces the names in the master text file with those IDs and loads the master
 * table last. Both methods share table, column and file lists kept in fields, and they match these
 * lists by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.Properties;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;

namespace ExcelIntegrationUtilities.DataAnalysers
{
    /// <summary>
    /// The constructor sets the sheet name and the 10-slot arrays. Slots are addressed through
    /// AssayTableIndex, whose values must put each table at the same position it holds in
    /// m_dataTableNameList, because UpdateDataBase pairs the lists by index.
    /// </summary>
    public class AssaysAnalyser : ExcelDataAnalyser
    {
        /// <summary>
        /// Maps crude IDs to X_SEQ values. It is read from the database in ConvertData and passed
        /// by reference to InsertNUpdateCrudes in UpdateDataBase, so that call can change it.
        /// </summary>
        private Dictionary<string, int> m_existingCrudeIDAndXSeqMapping;
        /// <summary>
        /// Receives the paths of the mapping text files, which ConvertData adds only when mapping
        /// data is imported.
        /// </summary>
        private List<string> m_textFileNameList = new List<string>();
        /// <summary>
        /// Table names in load order. UpdateDataBase pairs entry i with column list i, text file
        /// slot i and DataTables slot i, so any name appended here must follow the same sequence as
        /// those arrays.
        /// </summary>
        private List<string> m_dataTableNameList = new List<string>();
        /// <summary>
        /// Tab-separated column lists, one per table, appended in the same order as
        /// m_dataTableNameList. UpdateDataBase reads only as many entries as there are table names.
        /// </summary>
        private List<string> m_columnList = new List<string>();
        /// <summary>
        /// Volume units whose assay sheet exists. A unit is added before its sheet is processed.
        /// </summary>
        private List<string> m_crudeUnits = new List<string>();
        /// <summary>
        /// Single-quoted PIMS property names, each followed by a comma, built in ConvertData for a
        /// SQL IN clause. UpdateDataBase removes the trailing comma before use.
        /// </summary>
        private string m_pimsPropsListString = string.Empty;
        /// <summary>
        /// Same format as the property list, holding each distinct ORION unit found on the stream
        /// mapping sheet once.
        /// </summary>
        private string m_pimsStrmMappingOrionUnitListString = string.Empty;
        /// <summary>
        /// Crude IDs from the crude mapping sheet that are to be created. ConvertData also adds
        /// them to the IDs that whole-crude properties may reference.
        /// </summary>
        private List<string> m_crudesToImported = new List<string>();
        /// <summary>
        /// Description per crude from the crude mapping processor, handed to InsertNUpdateCrudes
        /// together with the trade IDs below.
        /// </summary>
        private Dictionary<string, string> m_crudeDescDict = new Dictionary<string, string>();
        private Dictionary<string, string> m_crudeTradeIdDict = new Dictionary<string, string>();

        /// <summary>
        /// Prepares six fixed tables in slots 0 to 5 of the 10-slot arrays. The remaining slots
        /// stay empty unless ConvertData imports mapping data. Column names are given to
        /// AddColumnForTable as tab-separated strings.
        /// </summary>
        public AssaysAnalyser()
        {
            m_dataModel.DataTableNameList = new string[10];
            m_dataModel.DataTableNameList[0] = "ORION_MGR_ASSAY_IMPORT_CRUDE";
            m_dataModel.DataTableNameList[1] = "ORION_MGR_ASSAY_IMPORT_CUT";
            m_dataModel.DataTableNameList[2] = "ORION_MGR_ASSAY_IMPORT_PROP";
            m_dataModel.DataTableNameList[3] = "ORION_MGR_ASSAY_IMP_UNITMODE";
            m_dataModel.DataTableNameList[4] = "ORION_MGR_ASSAY_IMP_MASTER";
            m_dataModel.DataTableNameList[5] = "WholeCrudeProps";
            m_dataModel.DataTables = new DataTable[10];
            m_dataModel.DataTables[0] = new DataTable("ORION_MGR_ASSAY_IMPORT_CRUDE");
            AddColumnForTable(m_dataModel.DataTables[0], "Name\tDescription");
            m_dataModel.DataTables[1] = new DataTable("ORION_MGR_ASSAY_IMPORT_CUT");
            AddColumnForTable(m_dataModel.DataTables[1], "Name\tDescription");
            m_dataModel.DataTables[2] = new DataTable("ORION_MGR_ASSAY_IMPORT_PROP");
            AddColumnForTable(m_dataModel.DataTables[2], "Name\tDescription");
            m_dataModel.DataTables[3] = new DataTable("ORION_MGR_ASSAY_IMP_UNITMODE");
            // The unit-mode DataTable has four columns, while the text column list in ConvertData
            // names only Name, Source and Updated. The SQL_SERVER row added there fills all four,
            // leaving Description empty.
            AddColumnForTable(m_dataModel.DataTables[3], "Name\tDescription\tSOURCE\tUpdated");
            m_dataModel.DataTables[4] = new DataTable("ORION_MGR_ASSAY_IMP_MASTER");
            AddColumnForTable(m_dataModel.DataTables[4], "UnitModeId\tCrudeId\tCutId\tPropertyId\tValue");
            m_dataModel.DataTables[5] = new DataTable("WholeCrudeProps");
            AddColumnForTable(m_dataModel.DataTables[5], "CRDID\tPROPID\tVALUE_");
            // The same six names as slots 0 to 5, in the same order. UpdateDataBase uses positions
            // in this list to pick columns, files and DataTables.
            m_dataTableNameList.Add("ORION_MGR_ASSAY_IMPORT_CRUDE");
            m_dataTableNameList.Add("ORION_MGR_ASSAY_IMPORT_CUT");
            m_dataTableNameList.Add("ORION_MGR_ASSAY_IMPORT_PROP");
            m_dataTableNameList.Add("ORION_MGR_ASSAY_IMP_UNITMODE");
            m_dataTableNameList.Add("ORION_MGR_ASSAY_IMP_MASTER");
            m_dataTableNameList.Add("WholeCrudeProps");
            // TextFileNameList is filled by ConvertData once the text files are written.
            m_dataModel.TextFileNameList_Original = null;
            m_dataModel.TextFileNameList = new string[10];

            m_sheetName = "Assays";
            // Filled per slot in ConvertData. UpdateDataBase uses it as the column list when
            // mapping data is not imported.
            m_tableColumnList = new string[10];
        }

        /// <summary>
        /// Stops at the first missing required sheet, records an error and writes nothing.
        /// Otherwise it gathers every assay sheet, writes the core files, then handles the
        /// whole-crude sheet and, if enabled, the four mapping sheets in assay, crude, property,
        /// stream order.
        /// </summary>
        public override void ConvertData()
        {
            Worksheet assaySheet = null;
            Worksheet pimsCrudeSheet = null;
            Worksheet pimsPropSheet = null;
            Worksheet pimsStrmSheet = null;

            // WholeCrudeProps is required in every run. It is checked before anything else, so a
            // missing sheet leaves no file touched.
            Worksheet wholePropSheet = (Worksheet)ExcelProcessor.GetWorkSheet("WholeCrudeProps");
            if (wholePropSheet == null)
            {
                ErrorMsg.Add(string.Format(Resources.ERROR_SHEET_MISSING, "WholeCrudeProps"));
                return;
            }

            // The four cross-reference sheets are looked up only when mapping data is imported.
            // Otherwise they stay null and the later code that uses them is skipped.
            if (ImportAssayMappingData)
            {
                assaySheet = (Worksheet)ExcelProcessor.GetWorkSheet("PIMS_ASSAY_XREF");
                if (assaySheet == null)
                {
                    ErrorMsg.Add(string.Format(Resources.ERROR_SHEET_MISSING, "PIMS_ASSAY_XREF"));
                    return;
                }

                pimsCrudeSheet = (Worksheet)ExcelProcessor.GetWorkSheet("PIMS_CRUDE_XREF");
                if (pimsCrudeSheet == null)
                {
                    ErrorMsg.Add(string.Format(Resources.ERROR_SHEET_MISSING, "PIMS_CRUDE_XREF"));
                    return;
                }

                pimsPropSheet = (Worksheet)ExcelProcessor.GetWorkSheet("PIMS_PROP_XREF");
                if (pimsPropSheet == null)
                {
                    ErrorMsg.Add(string.Format(Resources.ERROR_SHEET_MISSING, "PIMS_PROP_XREF"));
                    return;
                }

                pimsStrmSheet = (Worksheet)ExcelProcessor.GetWorkSheet("PIMS_STRM_XREF");
                if (pimsStrmSheet == null)
                {
                    ErrorMsg.Add(string.Format(Resources.ERROR_SHEET_MISSING, "PIMS_STRM_XREF"));
                    return;
                }
            }

            // Paths are built by plain concatenation, so WorkFolder must already end with a path
            // separator for the files to land inside it.
            string cutFilePath = WorkFolder + "ORION_MGR_ASSAY_IMPORT_CUT.txt";
            string crudeFilePath = WorkFolder + "ORION_MGR_ASSAY_IMPORT_CRUDE.txt";
            string unitModeFilePath = WorkFolder + "ORION_MGR_ASSAY_IMP_UNITMODE.txt";
            string propFilePath = WorkFolder + "ORION_MGR_ASSAY_IMPORT_PROP.txt";
            string masterFilePath = WorkFolder + "ORION_MGR_ASSAY_IMP_MASTER.txt";
            string wholeCrudePropFilePath = WorkFolder + "WholeCrudeProps.txt";
            string pimsAssayMappingFilePath = WorkFolder + "PIMS_ASSAY_XREF.txt";
            string pimsCrudeMappingFilePath = WorkFolder + "PIMS_CRUDE_XREF.txt";
            string pimsPropMappingFilePath = WorkFolder + "PIMS_PROP_XREF.txt";
            string pimsStrmMappingFilePath = WorkFolder + "PIMS_STRM_XREF.txt";

            // Timestamp written into text rows. The default is the invariant "M/d/yyyy HH:mm:ss"
            // form; ORACLE_SERVER gets "yyyy-MM-dd HH:mm:ss". SQL_SERVER rows take DateTime.Now
            // directly instead.
            string crd_xseq = DateTime.Now.ToString("M/d/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
                crd_xseq = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            // Collected across all sheets, repeats included, and reduced with Distinct after the
            // loop.
            List<string> cuts = new List<string>();
            List<string> props = new List<string>();
            List<string> units = new List<string>();
            List<string> crudes = new List<string>();

            StringBuilder cutData = new StringBuilder();
            StringBuilder propData = new StringBuilder();
            StringBuilder unitModeData = new StringBuilder();
            StringBuilder crudeData = new StringBuilder();
            StringBuilder masterData = new StringBuilder();
            StringBuilder assayMapData = new StringBuilder();
            StringBuilder crudeMapData = new StringBuilder();
            StringBuilder propMapData = new StringBuilder();
            StringBuilder strmMapData = new StringBuilder();
            StringBuilder wholeCrudeData = new StringBuilder();

            // Column lists per enum slot. The unit-mode list leaves out Description, so text loads
            // fill three of that table's four columns.
            m_tableColumnList[(int)AssayTableIndex.eAssayCut] = "Name";
            m_tableColumnList[(int)AssayTableIndex.eAssayProp] = "Name";
            m_tableColumnList[(int)AssayTableIndex.eAssayCrude] = "Name";
            m_tableColumnList[(int)AssayTableIndex.eAssayUnitMode] = "Name\tSource\tUpdated";
            m_tableColumnList[(int)AssayTableIndex.eMaster] = "UnitModeId\tCrudeId\tCutId\tPropertyId\tValue";
            m_tableColumnList[(int)AssayTableIndex.ePropMap] = "CRDID\tPROPID\tVALUE_";

            // The same six lists in the order of m_dataTableNameList. The mapping lists are
            // appended after these further down.
            m_columnList.Add("Name");
            m_columnList.Add("Name");
            m_columnList.Add("Name");
            m_columnList.Add("Name\tSource\tUpdated");
            m_columnList.Add("UnitModeId\tCrudeId\tCutId\tPropertyId\tValue");
            m_columnList.Add("CRDID\tPROPID\tVALUE_");

            // Only ACCESS files start with a header row; other databases get data lines only.
            // UpdateDataBase depends on this when deciding whether to skip the first master line.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {
                cutData.Append("Name").Append("\r\n");
                propData.Append("Name").Append("\r\n");
                crudeData.Append("Name").Append("\r\n");
                unitModeData.Append("Name\tSource\tUpdated").Append("\r\n");
                assayMapData.AppendLine("PIMS	ORION	OrionCrudeUnit	X_UPDATED	X_BY");
                crudeMapData.AppendLine("PIMS	ORION	X_UPDATED	X_BY	ORION_CRUDE_UNIT");
                propMapData.AppendLine("PIMS	ORION	PIMS_TO_ORION	ORION_TO_PIMS	X_UPDATED	X_BY");
                strmMapData.AppendLine("PIMS_STRM	ORION_STRM	ORION_UNIT	X_UPDATED	X_BY	RATE");
                masterData.Append("UnitModeId\tCrudeId\tCutId\tPropertyId\tValue").Append("\r\n");
                wholeCrudeData.AppendLine("CRDID\tPROPID\tVALUE_");
            }

            int index = 0;
            // Assays_Units and Assays_SheetNames are paired by position. The index advances before
            // the missing-sheet check, so skipping a sheet keeps the pairing intact.
            foreach (string volumnUnit in SettingsParameter.Assays_Units)
            {
                string sheetName = SettingsParameter.Assays_SheetNames[index];
                index++;
                Worksheet currentSheet = (Worksheet)ExcelProcessor.GetWorkSheet(sheetName);
                if (currentSheet == null) continue;
                // The unit and its unit-mode entry are recorded before the sheet is processed, so
                // a sheet that later reports an error still has its unit recorded.
                m_crudeUnits.Add(volumnUnit);
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    // Four values in DataTable column order: unit name, empty Description, source
                    // text and the current time.
                    m_dataModel.DataTables[(int)AssayTableIndex.eAssayUnitMode].Rows.Add(new object[] { volumnUnit, string.Empty, "PIMS volume sample", DateTime.Now });
                }
                else
                {
                    unitModeData.AppendLine(string.Format("{0}\t{1}\t{2}", volumnUnit, "PIMS volume sample", crd_xseq));
                }

                AssaySheetProcessor assaySheetProcessor = new AssaySheetProcessor(currentSheet);
                assaySheetProcessor.Process();

                // A failing sheet adds its error and contributes none of its cuts, properties,
                // crudes or values. The remaining sheets are still processed.
                if (!string.IsNullOrEmpty(assaySheetProcessor.ErrorMsg))
                {
                    ErrorMsg.Add(assaySheetProcessor.ErrorMsg);
                    continue;
                }

                WarnMsg.AddRange(assaySheetProcessor.WarningMsg);
                cuts.AddRange(assaySheetProcessor.Assay.Cuts);
                props.AddRange(assaySheetProcessor.Assay.Props);
                crudes.AddRange(assaySheetProcessor.Assay.Crds);

                // Master values go to the text file for every database type, because
                // UpdateDataBase reads that file back to replace names with IDs.
                foreach (AssayData data in assaySheetProcessor.Assay.AssayData)
                {
                    // Whole numbers are written with "F" so they always carry the culture's fixed
                    // decimal digits. For example, 12 becomes "12.00" when that culture uses two
                    // digits and a dot, while 12.5 is written by default formatting as "12.5".
                    if (data.Value.Equals(Math.Truncate(data.Value)))
                    {
                        masterData.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}",
                        volumnUnit, data.Crude, data.Cut, data.Prop, data.Value.ToString("F", SettingsParameter.DatafileFormatCultureInfo)));
                    }
                    else
                    {
                        masterData.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}",
                            volumnUnit, data.Crude, data.Cut, data.Prop, data.Value.ToString(SettingsParameter.DatafileFormatCultureInfo)));
                    }
                }
            }

            // A cut listed on several volume sheets is written once.
            string[] distinctCuts = cuts.Distinct().ToArray();
            foreach (string cut in distinctCuts)
            {
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    // Adding an empty item array creates a row of default values; only the first
                    // column, Name, is then set.
                    m_dataModel.DataTables[(int)AssayTableIndex.eAssayCut].Rows.Add(new object[] { })[0] = cut;
                }
                else
                {
                    cutData.AppendLine(cut);
                }
            }

            string[] distinctProps = props.Distinct().ToArray();
            foreach (string prop in distinctProps)
            {
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    m_dataModel.DataTables[(int)AssayTableIndex.eAssayProp].Rows.Add(new object[] { })[0] = prop;
                }
                else
                {
                    propData.AppendLine(prop);
                }
            }

            string[] distinctCrudes = crudes.Distinct().ToArray();
            foreach (string crude in distinctCrudes)
            {
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    // Crude rows fill both columns, with an empty Description.
                    m_dataModel.DataTables[(int)AssayTableIndex.eAssayCrude].Rows.Add(new object[] { crude, string.Empty });
                }
                else
                {
                    crudeData.AppendLine(crude);
                }

            }

            // Existing crude IDs, property IDs and crude-type unit names read from the database.
            // They validate the whole-crude and mapping sheets.
            string[] oldCrudeNames = GetValidationData("CRUDES", "ID");
            string[] propsNames = GetValidationData("PROPS", "ID");
            string[] crdUnitNames = GetValidationData("ATORIONUnitsDef", "NAME", "TYPE = 'CRD'");
            // Starts from the crudes already in the database. Crudes coming from the crude mapping
            // sheet are added below, so whole-crude properties may refer to crudes created in the
            // same run.
            List<string> assayCrudeIds = new List<string>(oldCrudeNames);

            // Get the existing Child and Trade Crude Id mapping from DB
            var childAndTradeCrudeIdMapping = GetChildAndTradeCrudeMapping();

            // Get the existing Crude ID and XSEQ Mapping from DB
            m_existingCrudeIDAndXSeqMapping = GetCrudeIDAndXSeqMapping();            

            // Processed here, ahead of the whole-crude sheet, because its CrudesToImported list
            // extends the valid crude IDs. Its maps and messages are only written later in the
            // mapping section.
            PimsCrudeMapProcessor cruidMapProcessor = null;
            if (ImportAssayMappingData)
            {
                cruidMapProcessor = new PimsCrudeMapProcessor(pimsCrudeSheet, oldCrudeNames, crdUnitNames, childAndTradeCrudeIdMapping);
                cruidMapProcessor.Process();
                m_crudesToImported = cruidMapProcessor.CrudesToImported;
                m_crudeDescDict = cruidMapProcessor.ApsCrudeDescDict;
                m_crudeTradeIdDict = cruidMapProcessor.APSCrudeTradeIdDict;

                assayCrudeIds.AddRange(m_crudesToImported);
            }

            // Validates whole-crude rows against the combined crude IDs and the known property
            // IDs.
            WholePropMapProcessor wholePropSheetProcessor = new WholePropMapProcessor(wholePropSheet, assayCrudeIds.ToArray(), propsNames);

            wholePropSheetProcessor.Process();

            // A whole-crude error is recorded but does not stop the method; whatever
            // WholePropStrms holds is still written.
            if (!string.IsNullOrEmpty(wholePropSheetProcessor.ErrorMsg))
            {
                ErrorMsg.Add(wholePropSheetProcessor.ErrorMsg);
            }

            WarnMsg.AddRange(wholePropSheetProcessor.WarningMsg);

            // Values use the same whole-number formatting rule as the master data.
            foreach (WholePropStrm wholePropStr in wholePropSheetProcessor.WholePropStrms)
            {
                if (m_dbProcessor.DatabaseType == "SQL_SERVER")
                {
                    DataRow wholePropRow = m_dataModel.DataTables[(int)AssayTableIndex.ePropMap].Rows.Add(new object[] { });
                    wholePropRow[0] = wholePropStr.CrdId;
                    wholePropRow[1] = wholePropStr.PropId;
                    wholePropRow[2] = wholePropStr.Value;
                }
                else
                {
                    if (wholePropStr.Value.Equals(Math.Truncate(wholePropStr.Value)))
                    {
                        wholeCrudeData.AppendLine(string.Format("{0}\t{1}\t{2}", wholePropStr.CrdId, wholePropStr.PropId, wholePropStr.Value.ToString("F", SettingsParameter.DatafileFormatCultureInfo)));
                    }
                    else
                    {
                        wholeCrudeData.AppendLine(string.Format("{0}\t{1}\t{2}", wholePropStr.CrdId, wholePropStr.PropId, wholePropStr.Value.ToString(SettingsParameter.DatafileFormatCultureInfo)));
                    }
                }
            }

            // The six core files are deleted and rewritten in every run. For SQL_SERVER only the
            // master file holds data lines; the others are empty because their rows went to
            // DataTables.
            TextFileProcessor.DeleteFile(cutFilePath);
            TextFileProcessor.DeleteFile(propFilePath);
            TextFileProcessor.DeleteFile(crudeFilePath);
            TextFileProcessor.DeleteFile(unitModeFilePath);
            TextFileProcessor.DeleteFile(masterFilePath);
            TextFileProcessor.DeleteFile(wholeCrudePropFilePath);
            TextFileProcessor.WriteTextFile(cutFilePath, cutData.ToString());
            TextFileProcessor.WriteTextFile(propFilePath, propData.ToString());
            TextFileProcessor.WriteTextFile(crudeFilePath, crudeData.ToString());
            TextFileProcessor.WriteTextFile(unitModeFilePath, unitModeData.ToString());
            TextFileProcessor.WriteTextFile(masterFilePath, masterData.ToString());
            TextFileProcessor.WriteTextFile(wholeCrudePropFilePath, wholeCrudeData.ToString());
            m_textFileList.Add(cutFilePath);
            m_textFileList.Add(propFilePath);
            m_textFileList.Add(crudeFilePath);
            m_textFileList.Add(unitModeFilePath);
            m_textFileList.Add(masterFilePath);
            m_textFileList.Add(wholeCrudePropFilePath);

            // Filled by enum slot. UpdateDataBase reads this array at the same positions as
            // m_dataTableNameList, so the enum values and the list order must agree.
            m_dataModel.TextFileNameList[(int)AssayTableIndex.eAssayCrude] = crudeFilePath;
            m_dataModel.TextFileNameList[(int)AssayTableIndex.eAssayCut] = cutFilePath;
            m_dataModel.TextFileNameList[(int)AssayTableIndex.eAssayProp] = propFilePath;
            m_dataModel.TextFileNameList[(int)AssayTableIndex.eAssayUnitMode] = unitModeFilePath;
            m_dataModel.TextFileNameList[(int)AssayTableIndex.eMaster] = masterFilePath;
            m_dataModel.TextFileNameList[(int)AssayTableIndex.ePropMap] = wholeCrudePropFilePath;

            // Each mapping table takes its enum slot in the name, DataTable, file and column
            // arrays. It is also appended to the ordered lists in the same sequence: assay, crude,
            // property, stream.
            if (ImportAssayMappingData)
            {
                m_dataModel.DataTableNameList[(int)AssayTableIndex.eAssayMap] = "PIMS_ASSAY_XREF";
                m_dataModel.DataTableNameList[(int)AssayTableIndex.eCrudeMap] = "PIMS_CRUDE_XREF";
                m_dataModel.DataTableNameList[(int)AssayTableIndex.ePropMapping] = "PIMS_PROP_XREF";
                m_dataModel.DataTableNameList[(int)AssayTableIndex.eStrmMapping] = "PIMS_STRM_XREF";

                m_dataModel.DataTables[(int)AssayTableIndex.eAssayMap] = new DataTable("PIMS_ASSAY_XREF");
                AddColumnForTable(m_dataModel.DataTables[(int)AssayTableIndex.eAssayMap], "PIMS\tORION\tOrionCrudeUnit\tX_UPDATED\tX_BY");

                m_dataModel.DataTables[(int)AssayTableIndex.eCrudeMap] = new DataTable("PIMS_CRUDE_XREF");
                AddColumnForTable(m_dataModel.DataTables[(int)AssayTableIndex.eCrudeMap], "PIMS\tORION\tX_UPDATED\tX_BY\tORION_CRUDE_UNIT");

                m_dataModel.DataTables[(int)AssayTableIndex.ePropMapping] = new DataTable("PIMS_PROP_XREF");
                AddColumnForTable(m_dataModel.DataTables[(int)AssayTableIndex.ePropMapping], "PIMS\tORION\tPIMS_TO_ORION\tORION_TO_PIMS\tX_UPDATED\tX_BY");

                m_dataModel.DataTables[(int)AssayTableIndex.eStrmMapping] = new DataTable("PIMS_STRM_XREF");
                AddColumnForTable(m_dataModel.DataTables[(int)AssayTableIndex.eStrmMapping], "PIMS_STRM\tORION_STRM\tORION_UNIT\tX_UPDATED\tX_BY\tRATE");

                m_dataModel.TextFileNameList[(int)AssayTableIndex.eAssayMap] = pimsAssayMappingFilePath;
                m_dataModel.TextFileNameList[(int)AssayTableIndex.eCrudeMap] = pimsCrudeMappingFilePath;
                m_dataModel.TextFileNameList[(int)AssayTableIndex.ePropMapping] = pimsPropMappingFilePath;
                m_dataModel.TextFileNameList[(int)AssayTableIndex.eStrmMapping] = pimsStrmMappingFilePath;


                m_tableColumnList[(int)AssayTableIndex.eAssayMap] = "PIMS\tORION\tOrionCrudeUnit\tX_UPDATED\tX_BY";
                m_tableColumnList[(int)AssayTableIndex.eCrudeMap] = "PIMS\tORION\tX_UPDATED\tX_BY\tORION_CRUDE_UNIT";
                m_tableColumnList[(int)AssayTableIndex.ePropMapping] = "PIMS\tORION\tPIMS_TO_ORION\tORION_TO_PIMS\tX_UPDATED\tX_BY";
                m_tableColumnList[(int)AssayTableIndex.eStrmMapping] = "PIMS_STRM\tORION_STRM\tORION_UNIT\tX_UPDATED\tX_BY\tRATE";

                // These four complete m_columnList up to the ten table names. The copies appended
                // after each mapping file is written sit past that count, so UpdateDataBase pairs
                // none of them with a table.
                m_columnList.Add("PIMS\tORION\tOrionCrudeUnit\tX_UPDATED\tX_BY");
                m_columnList.Add("PIMS\tORION\tX_UPDATED\tX_BY\tORION_CRUDE_UNIT");
                m_columnList.Add("PIMS\tORION\tPIMS_TO_ORION\tORION_TO_PIMS\tX_UPDATED\tX_BY");
                m_columnList.Add("PIMS_STRM\tORION_STRM\tORION_UNIT\tX_UPDATED\tX_BY\tRATE");

                // X_SEQ values from the same unit query, matched to crdUnitNames by index. Both
                // queries must therefore return the units in the same order and number.
                string[] crdUnitXSeqs = GetValidationData("ATORIONUnitsDef", "X_SEQ", "TYPE = 'CRD'");

                Dictionary<string, string[]> crdUnitProdsDictemp = new Dictionary<string, string[]>();

                int csdUnitIndex = 0;
                foreach (string unitName in crdUnitNames)
                {
                    // For each crude unit, gets the stream IDs of its products with X_SEQ above 4.
                    // The filter text is built by concatenating the unit's X_SEQ, and the IDs are
                    // trimmed before storage.
                    string[] allProdProdIds = GetValidationData("ATORIONUnitProducts", "STREAM_ID", "UNIT_XSEQ  = " + crdUnitXSeqs[csdUnitIndex] + " AND X_SEQ > 4");
                    List<string> prodProdIds = new List<string>();
                    foreach (string prodId in allProdProdIds)
                    {
                        prodProdIds.Add(prodId.Trim());
                    }

                    csdUnitIndex++;
                    // Dictionary.Add throws if the unit query returns the same name twice.
                    crdUnitProdsDictemp.Add(unitName, prodProdIds.ToArray());
                }

                PimsAssayMapProcessor pimsAssayMapProcessor = new PimsAssayMapProcessor(assaySheet, crdUnitNames);
                pimsAssayMapProcessor.Process();

                // Errors from the mapping processors are only added as warnings. In contrast, an
                // assay sheet error goes to ErrorMsg.
                if (!string.IsNullOrEmpty(pimsAssayMapProcessor.ErrorMsg))
                {
                    WarnMsg.Add(pimsAssayMapProcessor.ErrorMsg);
                }

                WarnMsg.AddRange(pimsAssayMapProcessor.WarningMsg);

                foreach (PimsAssayMap map in pimsAssayMapProcessor.PimsAssaryMaps)
                {
                    if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                    {
                        DataRow assayMapRow = m_dataModel.DataTables[(int)AssayTableIndex.eAssayMap].Rows.Add(new object[] { });
                        assayMapRow[0] = map.Assay;
                        assayMapRow[1] = map.ApsAssayId;
                        assayMapRow[2] = map.ApsCrdUnitId;
                        assayMapRow[3] = DateTime.Now;
                        // X_BY is stored as the user column in every mapping row.
                        assayMapRow[4] = X_BY;
                    }
                    else
                    {
                        assayMapData.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}", map.Assay, map.ApsAssayId, map.ApsCrdUnitId, crd_xseq, X_BY));
                    }
                }

                m_columnList.Add("PIMS	ORION	OrionCrudeUnit	X_UPDATED	X_BY");
                TextFileProcessor.DeleteFile(pimsAssayMappingFilePath);
                TextFileProcessor.WriteTextFile(pimsAssayMappingFilePath, assayMapData.ToString());
                // Each mapping file is written, listed and its table name appended right after its
                // rows are built. This keeps m_dataTableNameList in assay, crude, property, stream
                // order.
                m_textFileNameList.Add(pimsAssayMappingFilePath);
                m_textFileList.Add(pimsAssayMappingFilePath);
                m_dataTableNameList.Add("PIMS_ASSAY_XREF");

                // Update crude
                if (!string.IsNullOrEmpty(cruidMapProcessor.ErrorMsg))
                {
                    WarnMsg.Add(cruidMapProcessor.ErrorMsg);
                }

                WarnMsg.AddRange(cruidMapProcessor.WarningMsg);

                foreach (PimsCrudeMap map in cruidMapProcessor.CruedMaps)
                {
                    if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                    {
                        DataRow crudeMapRow = m_dataModel.DataTables[(int)AssayTableIndex.eCrudeMap].Rows.Add(new object[] { });
                        crudeMapRow[0] = map.PimsCrd;
                        crudeMapRow[1] = map.ApsCrd;
                        crudeMapRow[2] = DateTime.Now;
                        crudeMapRow[3] = X_BY;
                        crudeMapRow[4] = map.ApsUnit;
                    }
                    else
                    {
                        crudeMapData.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}", map.PimsCrd, map.ApsCrd, crd_xseq, X_BY, map.ApsUnit));
                    }
                }

                m_columnList.Add("PIMS	ORION	X_UPDATED	X_BY	ORION_CRUDE_UNIT");
                TextFileProcessor.DeleteFile(pimsCrudeMappingFilePath);
                TextFileProcessor.WriteTextFile(pimsCrudeMappingFilePath, crudeMapData.ToString());
                m_textFileNameList.Add(pimsCrudeMappingFilePath);
                m_textFileList.Add(pimsCrudeMappingFilePath);
                m_dataTableNameList.Add("PIMS_CRUDE_XREF");

                // Update prop
                PimsPropMapProcessor propMapProcessor = new PimsPropMapProcessor(pimsPropSheet, propsNames);

                propMapProcessor.Process();

                if (!string.IsNullOrEmpty(propMapProcessor.ErrorMsg))
                {
                    WarnMsg.Add(propMapProcessor.ErrorMsg);
                }

                WarnMsg.AddRange(propMapProcessor.WarningMsg);

                foreach (PimsPropMap map in propMapProcessor.PropMaps)
                {
                    if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                    {
                        DataRow propMapRow = m_dataModel.DataTables[(int)AssayTableIndex.ePropMapping].Rows.Add(new object[] { });
                        propMapRow[0] = map.PimsProp;
                        propMapRow[1] = map.ApsProp;
                        propMapRow[2] = map.PimsToAps;
                        propMapRow[3] = map.ApsToPims;
                        propMapRow[4] = DateTime.Now;
                        propMapRow[5] = X_BY;
                    }
                    else
                    {
                        propMapData.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", map.PimsProp, map.ApsProp, map.PimsToAps, map.ApsToPims, crd_xseq, X_BY));
                    }

                    // Each property is single-quoted, with embedded quotes doubled, and followed
                    // by a comma. For example, props A and O'X give "'A','O''X',". UpdateDataBase
                    // removes the last comma and uses the list in a DELETE ... IN clause.
                    m_pimsPropsListString += string.Format(CultureInfo.InvariantCulture, "'{0}',", (map.PimsProp ?? string.Empty).Replace("'", "''"));
                }

                m_columnList.Add("PIMS	ORION	PIMS_TO_ORION	ORION_TO_PIMS	X_UPDATED	X_BY");
                TextFileProcessor.DeleteFile(pimsPropMappingFilePath);
                TextFileProcessor.WriteTextFile(pimsPropMappingFilePath, propMapData.ToString());
                m_textFileNameList.Add(pimsPropMappingFilePath);
                m_textFileList.Add(pimsPropMappingFilePath);
                m_dataTableNameList.Add("PIMS_PROP_XREF");

                // Update Strm

                PimsStrmMapProcessor strmMapProcessor = new PimsStrmMapProcessor(pimsStrmSheet, crdUnitProdsDictemp, crdUnitNames);

                strmMapProcessor.Process();

                if (!string.IsNullOrEmpty(strmMapProcessor.ErrorMsg))
                {
                    WarnMsg.Add(strmMapProcessor.ErrorMsg);
                }

                WarnMsg.AddRange(strmMapProcessor.WarningMsg);

                // Tracks units already added, so each ORION unit appears once in the list string.
                // A null unit is written as '' the first time it is seen.
                List<string> apsUnitsUsed = new List<string>();

                foreach (PimsStrmMap map in strmMapProcessor.PimsCutMaps)
                {
                    if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                    {
                        DataRow strmMapRow = m_dataModel.DataTables[(int)AssayTableIndex.eStrmMapping].Rows.Add(new object[] { });
                        strmMapRow[0] = map.PimsStrm;
                        strmMapRow[1] = map.ApsStrm;
                        strmMapRow[2] = map.ApsUnit;
                        strmMapRow[3] = DateTime.Now;
                        strmMapRow[4] = X_BY;
                        strmMapRow[5] = map.Rate;
                    }
                    else
                    {
                        // Rate is formatted with the data-file culture so the loader reads it with
                        // the same separator.
                        strmMapData.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", map.PimsStrm, map.ApsStrm, map.ApsUnit, crd_xseq, X_BY,
                            map.Rate.ToString(SettingsParameter.DatafileFormatCultureInfo)));
                    }   
                    if (!apsUnitsUsed.Contains(map.ApsUnit))
                    {
                        m_pimsStrmMappingOrionUnitListString += string.Format(CultureInfo.InvariantCulture, "'{0}',", (map.ApsUnit ?? string.Empty).Replace("'", "''"));
                        apsUnitsUsed.Add(map.ApsUnit);
                    }
                }

                m_columnList.Add("PIMS_STRM	ORION_STRM	ORION_UNIT	X_UPDATED	X_BY	RATE");
                TextFileProcessor.DeleteFile(pimsStrmMappingFilePath);
                TextFileProcessor.WriteTextFile(pimsStrmMappingFilePath, strmMapData.ToString());
                m_textFileNameList.Add(pimsStrmMappingFilePath);
                m_textFileList.Add(pimsStrmMappingFilePath);
                m_dataTableNameList.Add("PIMS_STRM_XREF");
            }
        }

        /// <summary>
        /// Builds parallel ID and name arrays from the Id and Name columns, keeping only rows where
        /// both are non-empty. A database null converts to an empty string, so such rows are
        /// dropped. Index k in one array matches index k in the other, which the master translation
        /// depends on.
        /// </summary>
        private void ConvertDataTable(DataTable dataTable, out string[] validID, out string[] validName)
        {
            List<string> ids = new List<string>();
            List<string> names = new List<string>();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dataTable.Rows[i]["Id"].ToString()) && !string.IsNullOrEmpty(dataTable.Rows[i]["Name"].ToString()))
                {
                    ids.Add(dataTable.Rows[i]["Id"].ToString());
                    names.Add(dataTable.Rows[i]["Name"].ToString());
                }
            }

            validID = ids.ToArray();
            validName = names.ToArray();
        }

        /// <summary>
        /// Proceeds only when validation found nothing, meaning m_validateResult is null or its
        /// first builder is empty. It loads every table except master and reads back the lookup
        /// IDs. It then rewrites the master file with IDs in place of names and loads master on its
        /// own. It throws when any lookup table is empty; the flag reset and work-folder cleanup at
        /// the end are then skipped.
        /// </summary>
        public override System.Text.StringBuilder[] UpdateDataBase()
        {
            if (m_validateResult == null || m_validateResult[0].Length == 0)
            {
                // The master slot is set aside because its rows can only be translated after the
                // lookup tables are loaded.
                int masterDataIndex = (int)AssayTableIndex.eMaster;

                string masterFilePath = string.Empty;

                string[] tablesToUpdate = null;
                string[] tableColumns = null;

                string[] textFileNames = m_dataModel.TextFileNameList;

                // With mapping data, columns come from m_columnList so they line up with the
                // longer table list. Without it, the fixed per-slot array is used.
                if (ImportAssayMappingData)
                {
                    tablesToUpdate = m_dataTableNameList.ToArray();
                    tableColumns = m_columnList.ToArray();
                }
                else
                {
                    tablesToUpdate = m_dataTableNameList.ToArray();
                    tableColumns = m_tableColumnList;
                }

                // One entry shorter than the table list because master is set aside. For example,
                // ten tables give nine entries with mapping data, and six give five without.
                string[] cleanTablesExceptMasterData = new string[tablesToUpdate.Length - 1];
                string[] textFileColumnsExceptMasterData = new string[tablesToUpdate.Length - 1];
                string[] textFilesesExceptMasterData = new string[tablesToUpdate.Length - 1];
                DataTable[] dataTablesExceptMasterData = new DataTable[tablesToUpdate.Length - 1];

                int index = 0;
                // Copies every other table in order and only remembers the master file path.
                for (int i = 0; i < tablesToUpdate.Length; i++)
                {
                    if (i == masterDataIndex)
                    {
                        masterFilePath = textFileNames[i];
                    }
                    else
                    {
                        cleanTablesExceptMasterData[index] = tablesToUpdate[i];
                        textFileColumnsExceptMasterData[index] = tableColumns[i];
                        textFilesesExceptMasterData[index] = textFileNames[i];
                        dataTablesExceptMasterData[index] = m_dataModel.DataTables[i];
                        index++;
                    }
                }

                // Clears every named table except the stream and property cross-reference tables.
                // Those two lose only the rows replaced by the sheets, through the DELETE commands
                // below.
                m_dbProcessor.CleanTable(m_dataModel.DataTableNameList.Except(new string[] { "PIMS_STRM_XREF", "PIMS_PROP_XREF" }).ToArray());

                if (ImportAssayMappingData)
                {
                    // Deletes rows for every unit found on the stream sheet, plus rows with no
                    // unit. Rows for other units are kept.
                    if (!string.IsNullOrEmpty(m_pimsStrmMappingOrionUnitListString))
                    {
                        // Remove the last char of the string which is a comma mark ","
                        m_pimsStrmMappingOrionUnitListString = m_pimsStrmMappingOrionUnitListString.Substring(0, m_pimsStrmMappingOrionUnitListString.Length - 1);
                        string deleteCommand = m_dbProcessor.GenerateSQLCommand(
                        "DELETE ",
                        string.Empty,
                        "PIMS_STRM_XREF",
                        string.Format("ORION_UNIT in ({0}) or ORION_UNIT is NULL or ORION_UNIT = ''", m_pimsStrmMappingOrionUnitListString),
                        string.Empty);
                        m_dbProcessor.RumSQLCommand(deleteCommand);
                    }


                    // Deletes only rows whose PIMS property name appears on the property sheet.
                    if (!string.IsNullOrEmpty(m_pimsPropsListString))
                    {
                        // Remove the last char of the string which is a comma mark ","
                        m_pimsPropsListString = m_pimsPropsListString.Substring(0, m_pimsPropsListString.Length - 1);
                        string deleteCommand = m_dbProcessor.GenerateSQLCommand(
                        "DELETE ",
                        string.Empty,
                        "PIMS_PROP_XREF",
                        string.Format("PIMS in ({0})", m_pimsPropsListString),
                        string.Empty);
                        m_dbProcessor.RumSQLCommand(deleteCommand);
                    }

                }

                // Loads all non-master tables, passing both the text files and the DataTables to
                // the loader.
                m_dbProcessor.InsertTextDataInToTable(
                    textFileColumnsExceptMasterData,
                    textFilesesExceptMasterData,
                    cleanTablesExceptMasterData,
                    '\t',
                    dataTablesExceptMasterData);



                // For ORACLE_SERVER, the UPDATED value of every unit-mode row is overwritten with
                // the current time through TO_DATE.
                if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    m_dbProcessor.RumSQLCommand("UPDATE ORION_MGR_ASSAY_IMP_UNITMODE " +
                        " SET " + " \"UPDATED\"" + " = TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 'yyyy-MM-dd HH24:MI:SS')");
                }

                string[] validCutIDs = null;
                string[] validCutNames = null;
                string[] validCrudeIDs = null;
                string[] validCrudeNames = null;
                string[] validPropIDs = null;
                string[] validPropNames = null;
                string[] validUnits = null;
                string[] validUnitNames = null;

                // Covers the positions before the master index in the shortened array. That is
                // where the crude, cut, property and unit-mode tables sit, since they precede
                // master in the table order. Each table is read back from the database to get the
                // ID stored with each name.
                for (int i = 0; i < masterDataIndex; i++)
                {
                    DataTable dataTable = m_dbProcessor.LoadDataFromDB(cleanTablesExceptMasterData[i]);
                    if (cleanTablesExceptMasterData[i].Equals("ORION_MGR_ASSAY_IMPORT_CUT", StringComparison.OrdinalIgnoreCase))
                    {
                        ConvertDataTable(dataTable, out validCutIDs, out validCutNames);
                    }
                    else if (cleanTablesExceptMasterData[i].Equals("ORION_MGR_ASSAY_IMPORT_CRUDE", StringComparison.OrdinalIgnoreCase))
                    {
                        // Crudes from the mapping sheet are inserted or updated once, when the
                        // crude table is reached. The crude-to-X_SEQ mapping is passed by
                        // reference.
                        m_dbProcessor.InsertNUpdateCrudes(m_crudesToImported, X_BY, m_crudeDescDict, m_crudeTradeIdDict, ref m_existingCrudeIDAndXSeqMapping);
                        ConvertDataTable(dataTable, out validCrudeIDs, out validCrudeNames);
                    }
                    else if (cleanTablesExceptMasterData[i].Equals("ORION_MGR_ASSAY_IMPORT_PROP", StringComparison.OrdinalIgnoreCase))
                    {
                        ConvertDataTable(dataTable, out validPropIDs, out validPropNames);
                    }
                    else if (cleanTablesExceptMasterData[i].Equals("ORION_MGR_ASSAY_IMP_UNITMODE", StringComparison.OrdinalIgnoreCase))
                    {
                        ConvertDataTable(dataTable, out validUnits, out validUnitNames);
                    }
                }

                // All four lookups must hold at least one valid row; otherwise no master row could
                // be translated.
                if (validCutNames != null && validCutNames.Length != 0 &&
                    validCrudeNames != null && validCrudeNames.Length != 0 &&
                    validPropNames != null && validPropNames.Length != 0 &&
                    validUnitNames != null && validUnitNames.Length != 0)
                {
                    string[] masterDataFromFile = TextFileProcessor.ReadTextFile(masterFilePath);
                    StringBuilder validatedMasterData = new StringBuilder();
                    // Non-Oracle output starts with the file's first line, kept as it is.
                    if (!m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
                    {
                        validatedMasterData.Append(masterDataFromFile[0]).Append("\n");
                    }
                    int startIndex = 0;
                    // Only ACCESS files have a header row that must be skipped.
                    if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
                        startIndex = 1;
                    for (int i = startIndex; i < masterDataFromFile.Length; i++)
                    {
                        // Lines that do not split into exactly five tab-separated fields are
                        // dropped, as are lines with any name that Array.IndexOf cannot match
                        // exactly.
                        string[] column = masterDataFromFile[i].Replace("\r", "").Split('\t');
                        if (column.Length == 5)
                        {
                            // Example: for a line "VOL\tC1\tK1\tAPI\t35.2", if VOL is at index 2
                            // of validUnitNames, the output starts with validUnits[2]. The other
                            // IDs are found the same way, and the value 35.2 is copied unchanged.
                            int unitModeIndex = Array.IndexOf(validUnitNames, column[0]);
                            int crudeIndex = Array.IndexOf(validCrudeNames, column[1]);
                            int cutIndex = Array.IndexOf(validCutNames, column[2]);
                            int propIndex = Array.IndexOf(validPropNames, column[3]);
                            if (unitModeIndex != -1 && crudeIndex != -1 && cutIndex != -1 && propIndex != -1)
                            {
                                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                                {
                                    // A value that float.Parse rejects is traced and its row
                                    // skipped, so the remaining rows still load.
                                    try
                                    {
                                        m_dataModel.DataTables[(int)AssayTableIndex.eMaster].Rows.Add(new object[]
                                        {
                                            validUnits[unitModeIndex],
                                            validCrudeIDs[crudeIndex],
                                            validCutIDs[cutIndex],
                                            validPropIDs[propIndex],
                                            float.Parse(column[4], SettingsParameter.DatafileFormatCultureInfo)
                                        });
                                    }
                                    catch(Exception ex)
                                    {
                                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                                    }
                                }
                                else
                                {
                                    validatedMasterData.Append(validUnits[unitModeIndex]).Append('\t')
                                    .Append(validCrudeIDs[crudeIndex]).Append('\t')
                                    .Append(validCutIDs[cutIndex]).Append('\t')
                                    .Append(validPropIDs[propIndex]).Append('\t')
                                    .Append(column[4]).Append("\r\n");
                                }                                
                            }
                        }
                    }
                    // The master file is rewritten only when text follows the first line break;
                    // otherwise the file from ConvertData stays in place.
                    if (!string.IsNullOrEmpty((validatedMasterData.ToString()).Split('\n')[1]))
                    {
                        TextFileProcessor.DeleteFile(masterFilePath);
                        TextFileProcessor.WriteTextFile(masterFilePath, validatedMasterData.ToString());
                    }

                    // Master is cleaned and loaded on its own, using the master DataTable filled
                    // above for SQL_SERVER.
                    tablesToUpdate = new string[1];
                    dataTablesExceptMasterData = new DataTable[1];
                    dataTablesExceptMasterData[0] = m_dataModel.DataTables[(int)AssayTableIndex.eMaster];
                    textFilesesExceptMasterData = new string[1];
                    textFileColumnsExceptMasterData = new string[1];
                    tablesToUpdate[0] = "ORION_MGR_ASSAY_IMP_MASTER";
                    textFilesesExceptMasterData[0] = masterFilePath;
                    textFileColumnsExceptMasterData[0] = "UnitModeId\tCrudeId\tCutId\tPropertyId\tValue";
                    m_dbProcessor.CleanTable(tablesToUpdate);
                    m_dbProcessor.InsertTextDataInToTable(textFileColumnsExceptMasterData, textFilesesExceptMasterData,
                        tablesToUpdate, '\t', dataTablesExceptMasterData);
                }
                else
                {
                    // Names each empty lookup. For example, missing crude and unit data give ",
                    // CRUDE, UNIT", while only a missing cut starts without a comma, as "CUT".
                    string result = string.Empty;
                    if (validCutNames == null || validCutNames.Length == 0)
                    {
                        result = "CUT";
                    }

                    if (validCrudeNames == null || validCrudeNames.Length == 0)
                    {
                        result += ", CRUDE";
                    }

                    if (validPropNames == null || validPropNames.Length == 0)
                    {
                        result += ", PROPERTY";
                    }

                    if (validUnitNames == null || validUnitNames.Length == 0)
                    {
                        result += ", UNIT";
                    }

                    throw new Exception(string.Format(Resources.ERROR_ASSAY_NO_VALID_TAG_FOUND, result));
                }
            }
            // Reached after a successful load or when validation results blocked the update. The
            // flag is reset so the next run imports mapping data only if it is set again.
            ImportAssayMappingData = false;
            CleanWorkFolder();
            return m_validateResult;
        }
    }
}
