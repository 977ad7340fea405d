/*
 * Holds a set of named two-dimensional PIMS tables plus a list of cases, and converts all of it to
 * and from one XML layout. AddPimsTable drops rows with an empty key cell before storing each
 * table in a name-sorted dictionary. ToXml writes the optional model document, a ModelCases block
 * and a ModelTables block, and FromXml reads the same layout back. Each array becomes an Array
 * element with key and dim attributes and one comma-separated Row element per row. Every cell
 * passes through EncodeValue on the way out and DecodeValue on the way in, so the two must stay in
 * step. Status attributes are written only when they differ from their defaults, and they read
 * back to the same defaults when absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml.Linq;
using System.Globalization;

namespace BelneLia.Psc.PimsModelContainer
{
    [Serializable]
    public class PimsTableDictionary
    {
        /// <summary>
        /// Written as the root "version" attribute. It starts at "1.0" and becomes "2.0" the first
        /// time ToXml adds a model document, then stays "2.0" for later calls on this instance.
        /// </summary>
        private string _version;

        /// <summary>
        /// The XML model document, as configured by the user.
        /// </summary>
        public XDocument ModelContext;

        /// <summary>
        /// Keyed by table name, so storing a table under an existing name replaces the earlier one.
        /// </summary>
        private SortedDictionary<string, PimsTableData> _pimsTables;

        /// <summary>
        /// Exposes the live dictionary rather than a copy, so changes made through it change what
        /// ToXml writes.
        /// </summary>
        public SortedDictionary<string, PimsTableData> PimsTables { get { return _pimsTables; } }

        /// <summary>
        /// Replaces commas inside string cells, because each row is stored as comma-separated text.
        /// EncodeValue inserts it and DecodeSimpleValue turns it back into a comma.
        /// </summary>
        const string commaEscapeSequence = "@c;";

        // List of cases
        public List<PimsCaseData> Cases = new List<PimsCaseData>();

        #region Constructors

        public PimsTableDictionary()
        {
            _version = "1.0";
            ModelContext = null;
            _pimsTables = new SortedDictionary<string, PimsTableData>();
        }

        #endregion Constructors

        /// <summary>
        /// Adds a PIMS table to the Expert Input Dictionary.If no import action is specified it 
        /// defaults to update
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <param name="importAction"></param>
        public void AddPimsTable(string tableName, Array data, DataImportAction importAction = DataImportAction.Update)
        {
            // A null array is ignored: nothing is added, and any table already stored under the
            // same name is kept.
            if (data != null)
            {
                // The array must be an object[,] because RemoveEmptyRows casts it. The header row
                // always survives the cleanup.
                var cleanedData = RemoveEmptyRows(data);

                var tableData = new PimsTableData(cleanedData);
                // Update is the default, and ToXml writes an importAction attribute only for other
                // values.
                tableData.ImportAction = importAction;

                // Assigning through the indexer overwrites an existing entry instead of throwing.
                _pimsTables[tableName] = tableData;
            }
        }

        /// <summary>
        /// Gets the sorted names of the tables defined in the PimsTableDictionary.
        /// </summary>
        /// <returns></returns>
        public List<string> GetTables()
        {
            // Returns a new list, so callers can change it without affecting the dictionary.
            var tables = _pimsTables.Keys.ToList();
            tables.Sort();

            return tables;
        }

        /// <summary>
        /// Gets a two-dimensional array with the data that does not contain any empty rows
        /// Empty rows will be any row that either have a null record or a non-existent record in
        /// the 0 (index) column.
        /// Empty rows can be caused when we created de-referencing columns due to differing end dates.
        /// </summary>
        /// <returns>A cleaned-up two-dimentional array without any empty rows</returns>
        protected Array RemoveEmptyRows(Array Data)
        {
            // The cast throws for any array that is not a two-dimensional object array. Row 0 is
            // treated as the header and is never tested or dropped.
            var data2D = (object[,])Data;
            var rowSize = data2D.GetLength(0);
            var colSize = data2D.GetLength(1);

            string lookupAttribute;

            //look through the data to find out the size of the new array
            var removedRowCount = 0;
            // This first pass only counts the rows to drop, so the result array can be sized
            // exactly. It starts at row 1 so the header is kept.
            for (int curRow = 1; curRow < rowSize; curRow++)
            {
                // If the element is missing or empty we should skip the row
                lookupAttribute = data2D[curRow, 0].GetString();
                if (string.IsNullOrEmpty(lookupAttribute))
                {
                    removedRowCount++;
                    continue;
                }

            }

            // When nothing needs dropping, the same array instance is returned, not a copy.
            if (removedRowCount == 0)
                return Data;

            // Example: with 5 rows where rows 2 and 4 have an empty first cell, removedRowCount is
            // 2. The result has 3 rows holding original rows 0, 1 and 3, in that order.
            var newArray = new object[rowSize - removedRowCount, colSize];
            var newArray2D = (object[,])newArray;

            var newCurRow = 0;
            for (int curRow = 0; curRow < rowSize; curRow++)
            {
                // If the element is missing or empty we should skip the row
                lookupAttribute = data2D[curRow, 0].GetString();
                // This must use the same test as the counting pass. Otherwise newCurRow would run
                // past the end of newArray or leave rows unfilled.
                if (curRow > 0 && string.IsNullOrEmpty(lookupAttribute))
                    continue;

                for (int curCol = 0; curCol < colSize; curCol++)
                    newArray2D[newCurRow, curCol] = data2D[curRow, curCol];

                newCurRow++;
            }

            return newArray;
        }

        /// <summary>
        /// Returns true only when the name starts with one of four fixed prefixes. A null name is
        /// never a comment row.
        /// </summary>
        public static bool IsCommentRow(string rowName)
        {
            if (rowName == null)
                return false;
            return rowName.StartsWith("*IFVT") || rowName.StartsWith("*IIVT") || rowName.StartsWith("*IFBP") || rowName.StartsWith("*IIBP");
        }

        /// <summary>
        /// Remove any old-style comment rows
        /// </summary>
        /// <returns>A cleaned-up two-dimentional array without any comment rows</returns>
        public static Array RemoveCommentRows(Array Data)
        {
            // Unlike RemoveEmptyRows, a null input is returned unchanged.
            if (Data == null)
                return Data;
            var data2D = (object[,])Data;
            var rowSize = data2D.GetLength(0);
            var colSize = data2D.GetLength(1);

            //look through the data to find out the size of the new array
            var removedRowCount = 0;
            // A row whose first cell is null is not counted as a comment row, so it is kept.
            for (int curRow = 1; curRow < rowSize; curRow++)
            {
                if (data2D[curRow, 0] != null && IsCommentRow(data2D[curRow, 0].ToString()))
                    removedRowCount++;

            }

            if (removedRowCount == 0)
                return Data;

            // Uses the same two-pass approach as RemoveEmptyRows: count, allocate exactly, then
            // copy the kept rows in order.
            var newArray = new object[rowSize - removedRowCount, colSize];
            var newArray2D = (object[,])newArray;

            var newCurRow = 0;
            for (int curRow = 0; curRow < rowSize; curRow++)
            {
                // Don't remove the header row, even if it was a comment really!
                if (curRow > 0 && data2D[curRow, 0] != null && IsCommentRow(data2D[curRow, 0].ToString()))
                    continue;

                for (int curCol = 0; curCol < colSize; curCol++)
                    newArray2D[newCurRow, curCol] = data2D[curRow, curCol];

                newCurRow++;
            }

            return newArray;
        }

        /// <summary>
        /// Reads in the XML document from the specified file.
        /// </summary>
        /// <param name="fileName"></param>
        public void ReadXmlFromFile(string fileName)
        {
            // Errors from loading or parsing the file propagate to the caller. On success, FromXml
            // replaces the current tables.
            var doc = XDocument.Load(fileName);
            FromXml(doc);
        }

        public void ToXml(XElement rootElement)
        {
            // The model document is written on every call, so each saved output keeps it.
            if (ModelContext != null)
            {
                // Adds the model document's top-level elements directly under the root. FromXml
                // later reads them back as PimsConfiguration children.
                rootElement.Add(ModelContext.Elements());
                _version = "2.0";
            }

            // This runs after the model check, so the attribute reads "2.0" whenever a model
            // document was written.
            rootElement.SetAttributeValue("version", _version);

            // Cases are written before tables. FromXml finds both blocks by name, so it does not
            // depend on this order.
            var caseElements = new XElement("ModelCases");
            foreach (var modelCase in Cases)
            {
                caseElements.Add(GetCaseElement(modelCase));
            }
            rootElement.Add(caseElements);

            // Tables are written in the dictionary's sorted key order, as one Array element each.
            var element = new XElement("ModelTables");
            foreach (var kvp in _pimsTables)
            {
                var name = kvp.Key;
                var pimsTableData = kvp.Value;
                var xElement = GetTableArrayElement(name, pimsTableData);
                element.Add(xElement);
            }
            rootElement.Add(element);
        }

        /// <summary>
        /// Builds the Array element, then adds only the status attributes that differ from their
        /// defaults. FromXml restores those same defaults when an attribute is absent.
        /// </summary>
        internal static XElement GetTableArrayElement(string tableName, PimsTableData tableData)
        {
            var element = GetArrayElement(tableName, tableData.TableData);
            if (tableData.ImportAction != DataImportAction.Update)
                element.SetAttributeValue("importAction", tableData.ImportAction.ToString());
            if (tableData.IsProcessed)
                element.SetAttributeValue("isProcessed", tableData.IsProcessed.ToString());
            if (tableData.ErrorCount > 0)
                element.SetAttributeValue("errorCount", tableData.ErrorCount);
            if (tableData.WarningCount > 0)
                element.SetAttributeValue("warningCount", tableData.WarningCount);
            return element;
        }

        public void FromXml(XDocument doc)
        {
            FromXml(doc.Root);
        }

        public void FromXml(XElement rootElement)
        {
            // Only the tables are cleared here. Cases read below are appended to whatever Cases
            // already holds.
            _pimsTables.Clear();

            // A missing root leaves the tables empty and does not touch the model document or the
            // cases.
            if (rootElement == null)
                return;

            // Any version value other than "1.0" is taken to carry a model document. Its
            // PimsConfiguration children are copied into a new ModelContext.
            if (rootElement.AttributeValue("version", null) != "1.0")
                ModelContext = new XDocument(rootElement.Elements("PimsConfiguration"));

            var xCaseElements = rootElement.Elements("ModelCases");
            if (xCaseElements != null)
            {
                foreach (var element in xCaseElements.Elements("Case"))
                {
                    Cases.Add(GetCaseData(element));
                }
            }

            //if rootElement.Elements("ModelTables") returns a count of 0,
            //call rootElement.Elements("Array") instead
            foreach (var element in (rootElement.Elements("ModelTables").Count() > 0)
                ? rootElement.Elements("ModelTables").Elements("Array")
                : rootElement.Elements("Array"))
            {
                // read next array off the attributes and build new entry in dictionary
                string name = "";
                string dim = "";
                // GetArray sets name and dim from the key and dim attributes, and builds the array
                // from the Row elements.
                Array data = GetArray(element, out name, out dim);

                if (string.Equals(dim, "null"))
                {
                    _pimsTables[name] = null;
                }
                else
                {
                    // The table starts with default status values. Each attribute below overrides
                    // a default only when it is present and parses.
                    PimsTableData pimsTable = new PimsTableData(data);
                    _pimsTables[name] = pimsTable;

                    var importAction = DataImportAction.Update;
                    // The value is matched ignoring case. An unknown value leaves the table at
                    // Update.
                    if (element.Attribute("importAction") != null && Enum.TryParse(element.Attribute("importAction").Value, true, out importAction))
                        pimsTable.ImportAction = importAction;
                    var isProcessed = false;
                    if (element.Attribute("isProcessed") != null && bool.TryParse(element.Attribute("isProcessed").Value, out isProcessed))
                        pimsTable.IsProcessed = isProcessed;
                    var errorCount = 0;
                    // Counts of zero or less are ignored, which matches the writer leaving them
                    // out.
                    if (element.Attribute("errorCount") != null && int.TryParse(element.Attribute("errorCount").Value, out errorCount) && errorCount > 0)
                        pimsTable.ErrorCount = errorCount;
                    var warningCount = 0;
                    if (element.Attribute("warningCount") != null && int.TryParse(element.Attribute("warningCount").Value, out warningCount) && warningCount > 0)
                        pimsTable.WarningCount = warningCount;
                }
            }
        }

        /// <summary>
        /// Unlike top-level tables, replace and replaceAll are always written. isProcessed is
        /// written, as "True", only when it is set.
        /// </summary>
        internal static XElement GetCaseTableArrayElement(string name, PimsCaseTable pimsCaseTable)
        {
            var element = GetArrayElement(name, pimsCaseTable.TableData);
            element.SetAttributeValue("replace", pimsCaseTable.Replace.ToString());
            element.SetAttributeValue("replaceAll", pimsCaseTable.ReplaceAll.ToString());
            if (pimsCaseTable.ImportAction != DataImportAction.Update)
                element.SetAttributeValue("importAction", pimsCaseTable.ImportAction.ToString());
            if (pimsCaseTable.IsProcessed)
                element.SetAttributeValue("isProcessed", "True");
            if (pimsCaseTable.ErrorCount > 0)
                element.SetAttributeValue("errorCount", pimsCaseTable.ErrorCount);
            if (pimsCaseTable.WarningCount > 0)
                element.SetAttributeValue("warningCount", pimsCaseTable.WarningCount);
            return element;
        }

        internal static XElement GetModelCaseElement(string name, PimsModelCaseData pimsModelCaseData)
        {
            // Writes a modelCase element with its tables nested inside modelCaseTables.
            // GetPimsModelCase expects exactly this shape.
            var element = new XElement("modelCase");
            element.SetAttributeValue("key", name);
            element.SetAttributeValue("modelCaseNumber", pimsModelCaseData.ModelCaseNumber);
            var tableElements = new XElement("modelCaseTables");

            foreach (var kvp in pimsModelCaseData.ModelTables)
            {
                var tableElement = GetCaseTableArrayElement(kvp.Key, kvp.Value);
                tableElements.Add(tableElement);
            }
            element.Add(tableElements);
            return element;
        }

        /// <summary>
        /// dim holds the lengths joined by commas; for example, a 3x4 array gives "3,4". Each row
        /// then becomes one Row element, and a rank-1 array gets a single Row. Arrays of rank 3 or
        /// more get a dim attribute but no Row elements.
        /// </summary>
        internal static XElement GetArrayElement(string name, Array array)
        {
            var element = new XElement("Array");
            element.SetAttributeValue("key", name);
            if (array == null)
            {
                element.SetAttributeValue("dim", "null");
            }
            else
            {
                StringBuilder dims = new StringBuilder();
                for (int i = 0; i < array.Rank; i++)
                {
                    if (i > 0)
                    {
                        dims.Append(",");
                    }
                    dims.Append(array.GetLength(i).ToString(CultureInfo.InvariantCulture));
                }

                element.SetAttributeValue("dim", dims.ToString());

                if (array.Rank == 1)
                {
                    StringBuilder values = new StringBuilder();
                    int size = array.GetLength(0);
                    for (int j = 0; j < size; j++)
                    {
                        if (j > 0)
                            values.Append(",");

                        // Each cell gets a type tag so DecodeValue can restore its type. Commas
                        // inside strings are escaped, so the row can be split on ',' again when
                        // read.
                        values.Append(EncodeValue(array.GetValue(j)));
                    }
                    var rowElement = new XElement("Row");
                    rowElement.SetValue(values.ToString());
                    element.Add(rowElement);
                }
                else if (array.Rank == 2)
                {
                    StringBuilder values = new StringBuilder();
                    int num1 = array.GetLength(0);
                    int num2 = array.GetLength(1);
                    for (int j = 0; j < num1; j++)
                    {
                        // The builder is shared across rows, so it must be cleared before each
                        // row; otherwise every Row would hold the cells of all earlier rows.
                        values.Clear();
                        for (int k = 0; k < num2; k++)
                        {
                            if (k > 0)
                                values.Append(",");

                            // Example: a row holding "a,b", 5 and null is written as
                            // "sa@c;b,i5,null".
                            values.Append(EncodeValue(array.GetValue(j,k)));
                        }
                        var rowElement = new XElement("Row");
                        rowElement.SetValue(values.ToString());
                        element.Add(rowElement);
                    }
                }
            }

            return element;
        }

        /// <summary>
        /// Rebuilds an object array whose rank and lengths come from the dim attribute, then fills
        /// it from the Row elements.
        /// </summary>
        internal static Array GetArray(XElement arrayElement, out string name, out string dimension)
        {
            string arrayName = arrayElement.AttributeValue("key", null);
            string dim = arrayElement.AttributeValue("dim", null);

            name = arrayName;
            dimension = dim;

            // Example: dim "3,4" gives dims {3,4}, which produces a 3x4 array.
            string[] dimString = dim.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] dims = new int[dimString.Length];

            for (int i = 0; i < dimString.Length; i++)
            {
                dims[i] = int.Parse(dimString[i].Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            Array array = Array.CreateInstance(typeof(object), dims);

            // For rank 1, only the first Row is read, and it must hold at least dims[0] values.
            if (dims.Length == 1)
            {
                //get the dataArray from the XML and split it by the comma delimited
                string[] values = arrayElement.Element("Row").Value.Split(new char[] { ',' }, StringSplitOptions.None);

                //populate the array with the DecodeValue
                for (int i = 0; i < dims[0]; i++)
                    array.SetValue(DecodeValue(values[i]), i);
            }
            else if (dims.Length == 2)
            {
                // For rank 2, rows fill the array in document order. Each Row must hold at least
                // dims[1] values, and extra values are ignored. There can be no more Row elements
                // than dims[0].
                int rowIndex = 0;
                //get the dataArray from the XML and split it by the comma delimited
                foreach (var row in arrayElement.Elements("Row"))
                {
                    string[] values = row.Value.Split(new char[] { ',' }, StringSplitOptions.None);
                    for (int j = 0; j < dims[1]; j++)
                        array.SetValue(DecodeValue(values[j]), rowIndex, j);
                    rowIndex++;
                }
            }

            // For any other rank, the array is returned with every cell null.
            return array;
        }

        /// <summary>
        /// Reads a case table using the same array layout as top-level tables. The replace and
        /// replaceAll flags are false when missing or not parsable as booleans.
        /// </summary>
        internal static PimsCaseTable GetPimsCaseTable(XElement arrayElement, out string name, out string dimension)
        {
            var data = GetArray(arrayElement, out name, out dimension);

            var replace = false;
            bool.TryParse(arrayElement.AttributeValue("replace", null), out replace);
            var replaceAll = false;
            bool.TryParse(arrayElement.AttributeValue("replaceAll", null), out replaceAll);

            // The table is created with Update and then overridden, so a missing or unknown
            // importAction keeps Update.
            var pimsCaseTable = new PimsCaseTable(replace, replaceAll, data, DataImportAction.Update);
            var importAction = DataImportAction.Update;
            if (arrayElement.Attribute("importAction") != null && Enum.TryParse(arrayElement.Attribute("importAction").Value, true, out importAction))
                pimsCaseTable.ImportAction = importAction;
            var isProcessed = false;
            if (arrayElement.Attribute("isProcessed") != null && bool.TryParse(arrayElement.Attribute("isProcessed").Value, out isProcessed))
                pimsCaseTable.IsProcessed = isProcessed;
            var errorCount = 0;
            if (arrayElement.Attribute("errorCount") != null && int.TryParse(arrayElement.Attribute("errorCount").Value, out errorCount) && errorCount > 0)
                pimsCaseTable.ErrorCount = errorCount;
            var warningCount = 0;
            if (arrayElement.Attribute("warningCount") != null && int.TryParse(arrayElement.Attribute("warningCount").Value, out warningCount) && warningCount > 0)
                pimsCaseTable.WarningCount = warningCount;

            return pimsCaseTable;
        }

        /// <summary>
        /// The name comes from key. modelCaseNumber is parsed as an integer with the invariant
        /// culture, so a non-numeric value throws.
        /// </summary>
        internal static PimsModelCaseData GetPimsModelCase(XElement modelCaseElement, out string name)
        {
            var modelCaseName = modelCaseElement.AttributeValue("key", null);
            var caseNumber = modelCaseElement.AttributeValue("modelCaseNumber", null);
            var pimsModelCaseData = new PimsModelCaseData();
            pimsModelCaseData.ModelName = modelCaseName;
            pimsModelCaseData.ModelCaseNumber = int.Parse(caseNumber.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);

            var wrapper1 = modelCaseElement.Element("modelCaseTables");

            // A modelCaseTables child must be present. Every Array found anywhere below it becomes
            // a table, and a repeated key keeps the last one read.
            foreach (var caseTableElement in wrapper1.Descendants("Array"))
            {
                string tableName;
                string dimension = "";
                var caseTable = GetPimsCaseTable(caseTableElement, out tableName, out dimension);
                pimsModelCaseData.ModelTables[tableName] = caseTable;
            }

            name = modelCaseName;
            return pimsModelCaseData;
        }

        /// <summary>
        /// Options go into caseOptions attributes and settings into caseSetting elements.
        /// Model-case tables and case tables go into their own containers. GetCaseData looks each
        /// part up by name, so the order in which they are added does not matter to it.
        /// </summary>
        internal static XElement GetCaseElement(PimsCaseData caseData)
        {
            var element = new XElement("Case");
            element.SetAttributeValue("name", caseData.Name);
            element.SetAttributeValue("number", caseData.Number);

            var caseOptionElement = new XElement("caseOptions");

            caseOptionElement.SetAttributeValue("expert", caseData.Expert);
            caseOptionElement.SetAttributeValue("fbr", caseData.FBR);
            caseOptionElement.SetAttributeValue("fixbalUpdate", caseData.FixbalUpdate);
            caseOptionElement.SetAttributeValue("generate", caseData.Generate);
            caseOptionElement.SetAttributeValue("generateKey", caseData.GenerateKey);
            caseOptionElement.SetAttributeValue("loadSol", caseData.LoadSol);
            caseOptionElement.SetAttributeValue("loadXlp", caseData.LoadXlp);
            caseOptionElement.SetAttributeValue("modifies", caseData.Modifies);
            caseOptionElement.SetAttributeValue("saveSol", caseData.SaveSol);
            caseOptionElement.SetAttributeValue("saveXlp", caseData.SaveXlp);
            // If Period is null, no period attribute is written. This is why GetCaseData treats
            // period as the only optional option.
            caseOptionElement.SetAttributeValue("period", caseData.Period);

            var settingsElement = new XElement("caseSettings");
            foreach (var setting in caseData.Settings)
            {
                var settingElement = new XElement("caseSetting");
                settingElement.SetAttributeValue("name", setting.Name);
                settingElement.SetAttributeValue("value", setting.Value);
                settingElement.SetAttributeValue("type", setting.Type);
                settingsElement.Add(settingElement);
            }

            var modelCasesElement = new XElement("modelCases");
            foreach (var pmi in caseData.ModelCaseTables)
            {
                var xElement = GetModelCaseElement(pmi.Key, pmi.Value);
                modelCasesElement.Add(xElement);
            }

            var caseTablesElement = new XElement("caseTables");
            foreach (var pmi in caseData.Tables)
            {
                var caseTableElement = GetCaseTableArrayElement(pmi.Key, pmi.Value);
                caseTablesElement.Add(caseTableElement);
            }

            element.Add(settingsElement);
            element.Add(modelCasesElement);
            element.Add(caseTablesElement);

            element.Add(caseOptionElement);

            return element;
        }

        /// <summary>
        /// Every attribute read here except period must exist, and so must the caseOptions,
        /// modelCases and caseTables children. bool.Parse and int.Parse throw on missing or
        /// malformed values.
        /// </summary>
        internal static PimsCaseData GetCaseData(XElement element)
        {
            var pimsCase = new PimsCaseData();
            // number is parsed with int.Parse using the current culture, unlike the invariant
            // parsing used for model case numbers.
            pimsCase.Name = element.Attribute("name").Value;
            pimsCase.Number = int.Parse(element.Attribute("number").Value);
            var options = element.Element("caseOptions");
            pimsCase.Expert = bool.Parse(options.Attribute("expert").Value);
            pimsCase.FBR = bool.Parse(options.Attribute("fbr").Value);
            pimsCase.FixbalUpdate = bool.Parse(options.Attribute("fixbalUpdate").Value);
            pimsCase.Generate = bool.Parse(options.Attribute("generate").Value);
            pimsCase.GenerateKey = bool.Parse(options.Attribute("generateKey").Value);
            pimsCase.LoadSol = int.Parse(options.Attribute("loadSol").Value);
            pimsCase.LoadXlp = int.Parse(options.Attribute("loadXlp").Value);
            pimsCase.SaveSol = int.Parse(options.Attribute("saveSol").Value);
            pimsCase.SaveXlp = int.Parse(options.Attribute("saveXlp").Value);
            pimsCase.Modifies = int.Parse(options.Attribute("modifies").Value);
            if (options.Attribute("period") != null)
            {
                pimsCase.Period = options.Attribute("period").Value;
            }

            // Finds caseSetting elements at any depth below the case. The type attribute must
            // exactly name a PimsSettingType member, because Enum.Parse is called case-sensitively
            // here.
            foreach (var settingElement in element.Descendants("caseSetting"))
            {
                var settingType = (PimsSettingType)Enum.Parse(typeof(PimsSettingType), settingElement.Attribute("type").Value);
                pimsCase.Settings.Add(new PimsSettingData(settingElement.Attribute("name").Value,
                    settingElement.Attribute("value").Value, settingType));
            }

            var wrapper1 = element.Element("modelCases");

            foreach (var modelCase in wrapper1.Descendants("modelCase"))
            {
                var modelName = "";
                var pmi = GetPimsModelCase(modelCase, out modelName);
                // A repeated model case key keeps the last one read.
                pimsCase.ModelCaseTables[modelName] = pmi;
            }

            var wrapper2 = element.Element("caseTables");

            foreach (var caseTable in wrapper2.Descendants("Array"))
            {
                var tableName = "";
                var dimension = "";
                var caseTable2 = GetPimsCaseTable(caseTable, out tableName, out dimension);
                // A repeated case table key likewise keeps the last one read.
                pimsCase.Tables[tableName] = caseTable2;
            }

            return pimsCase;
        }

        /// <summary>
        /// Make a string of the value to save as xml
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string EncodeValue(object value)
        {
            // A null cell becomes the literal "null", which DecodeValue maps back to null.
            if (value == null)
                return "null";

            string str;

            var nullableType = IsNullableType(value.GetType());
            if (nullableType != null)
            {
                // Nullable<T> teaser
                TypeCode tc = Type.GetTypeCode(nullableType.GetType());
                switch (tc)
                {
                    case TypeCode.Int32:
                        return "?i" + (((int?)value != null) ? ((int?)value).Value.ToString(CultureInfo.InvariantCulture) : "");

                    case TypeCode.Boolean:
                        return "?b" + (((bool?)value != null) ? (((bool?)value).Value ? "t" : "f") : "");

                    case TypeCode.Double:
                        return "?d" + (((double?)value != null) ? ((double?)value).Value.ToString(CultureInfo.InvariantCulture) : "");

                    case TypeCode.DateTime:
                        return "?o" + (((DateTime?)value != null) ? ((DateTime?)value).Value.ToString("o") : "");                   
                }
            }
            else
            {
                // regular types
                TypeCode tc = Type.GetTypeCode(value.GetType());
                // Each regular type gets a one-letter tag followed by its text in the invariant
                // culture: s for string, i for int, b for bool (t or f), d for double, and o for
                // DateTime in round-trip format. Examples: 2.5 becomes "d2.5" and true becomes
                // "bt".
                switch (tc)
                {
                    case TypeCode.String:
                        str = (string)value;
                        str = str.Replace(",", commaEscapeSequence);
                        return "s" + str;

                    case TypeCode.Int32:
                        return "i" + ((int)value).ToString(CultureInfo.InvariantCulture);

                    case TypeCode.Boolean:
                        return "b" + (((bool)value) ? "t" : "f");

                    case TypeCode.Double:
                        return "d" + ((double)value).ToString(CultureInfo.InvariantCulture);

                    case TypeCode.DateTime:
                        return "o" + ((DateTime)value).ToString("o");
                }
            }

            // Any other type, such as long or decimal, is written as an empty string, which
            // DecodeValue turns back into null.
            return String.Empty;
        }

        /// <summary>
        /// Sets a value based on a (.136) csv string or an XML case array with a specific format
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static object DecodeValue(string value)
        {
            // Both an empty value and "null" decode to null. A leading '?' marks the nullable
            // form, and anything else is a tag letter followed by text.
            if (String.IsNullOrEmpty(value) || String.Equals(value, "null", StringComparison.Ordinal))
                return null;

            if (value[0] == '?') // nullable type
                return DecodeNullableValue(value);

            return DecodeSimpleValue(value);
        }

        /// <summary>
        /// Decode simple (non-nullable) value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static object DecodeSimpleValue(string value)
        {
            // A tag with no text after it, such as "s" alone, yields null.
            if (value.Length < 2)
                return null;
            int ivalue; var tc = value[0];
            // Removes the tag letter. Example: "i42" gives tc 'i' and value "42", which decodes to
            // the int 42.
            value = value.Length > 1 ? value.Substring(1) : string.Empty;
            switch (tc)
            {
                case 's':
                    return value.Replace(commaEscapeSequence, ",");

                case 'i':
                    // Text that does not parse falls through to the final return null instead of
                    // throwing.
                    if (!String.IsNullOrEmpty(value) && int.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out ivalue))
                        return ivalue;
                    break;

                case 'b':
                    if (String.Equals(value, "t", StringComparison.Ordinal))
                        return true;
                    else if (String.Equals(value, "f", StringComparison.Ordinal))
                        return false;
                    break;

                case 'd':
                    double doubleValue = 0;
                    if (!String.IsNullOrEmpty(value) && Double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out doubleValue))
                        return doubleValue;
                    break;

                case 'o':
                    DateTime dateValue;
                    // RoundtripKind keeps the DateTime Kind that the "o" format wrote.
                    if (!String.IsNullOrEmpty(value) && DateTime.TryParse(value, null, DateTimeStyles.RoundtripKind, out dateValue))
                        return dateValue;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Decode nullable value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static object DecodeNullableValue(string value)
        {
            // The tag letter sits at index 1, after the '?'. Example: "?d1.5" gives tc 'd' and
            // text "1.5", returned as a double? of 1.5. A bare "?i" has no text and yields null.
            if (value.Length < 2)
                return null;
            int ivalue; var tc = value[1];
            value = value.Length > 2 ? value.Substring(2) : string.Empty;
            switch (tc)
            {
                case 'i':
                    if (!String.IsNullOrEmpty(value) && int.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out ivalue))
                        return new int?(ivalue);
                    break;

                case 'b':
                    if (String.Equals(value, "t", StringComparison.Ordinal))
                        return new bool?(true);
                    else if (String.Equals(value, "f", StringComparison.Ordinal))
                        return new bool?(false);
                    break;

                case 'd':
                    double doubleValue = 0;
                    if (!String.IsNullOrEmpty(value) && Double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out doubleValue))
                        return new double?(doubleValue);
                    break;

                case 'o':
                    DateTime dateValue;
                    if (!String.IsNullOrEmpty(value) && DateTime.TryParse(value, null, DateTimeStyles.RoundtripKind, out dateValue))
                        return new DateTime?(dateValue);
                    break;
            }
            return null;
        }

        /// <summary>
        /// Returns the underlying type of a closed Nullable&lt;T&gt;, such as int for int?, and
        /// null for any other type, including plain int.
        /// </summary>
        internal static Type IsNullableType(Type type)
        {
            if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(Nullable<>))
                return null;

            return Nullable.GetUnderlyingType(type);
        }
    }
}
