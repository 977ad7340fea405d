/*
 * Turns a list of two-dimensional tables into export tables and hands them to an Excel export
 * window, which is either shown as a dialog or run directly with fixed preferences. Before export,
 * the class can attach to a running simulation case, using a running-case object together with a
 * case file path or application name. Setting those properties reconnects or updates the case
 * through OnPropertyChanged. A connected case converts each record's monikers to paths and
 * supplies the simulator process ID and name passed to the window. Ownership of the case is
 * tracked so that only cases created here are disposed; the file also holds an icon extension
 * method and WPF value converters.
 */
namespace BelneLia.CydaRa.ExportToExcel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Windows;

    public class Export2DTemplate
    {
        /// <summary>
        /// Process ID and name of the simulator behind the connected case, filled by
        /// ConnectToRunningCase or GetCase and passed to the export window. They keep their last
        /// values when a lookup fails.
        /// </summary>
        private int simprocessID;
        private string simprocessName = string.Empty;

        private string _caseFilePath;
        private object _runningCase;
        private string _applicationName;
        private CxsCase _Case;
        /// <summary>
        /// True when this object created _Case and must dispose it. A case handed in through the
        /// Case setter is marked as not owned and is never disposed here.
        /// </summary>
        private bool _DisposeCase = true;
        /// <summary>
        /// Default message box title, which SetMsgBoxTitle replaces for two recognised application
        /// names.
        /// </summary>
        private string _msgBoxTitle = Strings.Global_Title;

        public Export2DTemplate()
        {
            this.Tables = new List<Table2D>();
        }

        public IList<Table2D> Tables { get; private set; }

        public string ApplicationName
        {
            get { return _applicationName; }
            set { if (_applicationName != value) { _applicationName = value; this.OnPropertyChanged("ApplicationName"); } }
        }

        /// <summary>
        /// Assigning a different case disposes the previous one only if this object created it,
        /// then adopts the new one without taking ownership. Assigning the same instance does
        /// nothing.
        /// </summary>
        public CxsCase Case
        {
            get { return _Case; }
            set
            {
                if (_Case != value)
                {
                    if (_Case != null)
                    {
                        if (_DisposeCase)
                            _Case.Dispose();
                    }
                    _Case = value;

                    _DisposeCase = false;
                    OnPropertyChanged("Case");
                }
            }
        }

        public object RunningCase
        {
            get { return _runningCase; }
            set { if (_runningCase != value) { _runningCase = value; this.OnPropertyChanged("RunningCase"); } }
        }

        public string CasePath
        {
            get { return _caseFilePath; }
            set { if (_caseFilePath != value) { _caseFilePath = value; this.OnPropertyChanged("CasePath"); } }
        }

        public Window Owner { get; set; }


        /// <summary>
        /// Reads the connected case's application name; any other name, or no case at all, leaves
        /// the current title unchanged.
        /// </summary>
        private void SetMsgBoxTitle()
        {
            if (Case == null)
                return;

            switch (Case.ApplicationName)
            {
                case "LanroVex":
                    _msgBoxTitle = "LanroVex";
                    break;
                case "Hysys":
                    _msgBoxTitle = "RensaVex";
                    break;
            }
        }

        /// <summary>
        /// Reacts to the property setters. A new RunningCase drops the current case and reattaches
        /// when a path or application name is known. A new path or application name attempts an
        /// attach if there is no case yet and a running case exists; if a case exists, the value is
        /// pushed into that case instead of reconnecting.
        /// </summary>
        private void OnPropertyChanged(string property)
        {
            switch (property)
            {
                case "RunningCase":
                    if (_Case != null)
                        this.DisconnectFromRunningCase();

                    // Attaching needs a running case plus at least one of path or application
                    // name, and ConnectToRunningCase repeats this test.
                    if ((this._runningCase != null) && (!(string.IsNullOrEmpty(this._caseFilePath) && string.IsNullOrEmpty(this._applicationName))))
                        this.ConnectToRunningCase();
                    break;
                case "CasePath":
                    if (_Case == null)
                    {
                        if ((this._runningCase != null) && (!string.IsNullOrEmpty(this._caseFilePath)))
                            this.ConnectToRunningCase();
                    }
                    else
                        _Case.CaseFilePath = _caseFilePath;
                    break;
                case "ApplicationName":
                    if (_Case == null)
                    {
                        if ((this._runningCase != null) && (!string.IsNullOrEmpty(this._applicationName)))
                            this.ConnectToRunningCase();
                    }
                    else
                        this._Case.ApplicationRequirement = _applicationName;
                    break;
            }
            
        }

        /// <summary>
        /// Clears the field before disposing so that it never points to a disposed case, and
        /// disposes only an owned case.
        /// </summary>
        private void DisconnectFromRunningCase()
        {
            var _cxs = this._Case;
            this._Case = null;
            if (_cxs != null && _DisposeCase)
                _cxs.Dispose();
        }

        /// <summary>
        /// Builds a new owned CxsCase, configures it and attaches it to the running case. Attach
        /// exceptions are ignored, and only IsConnected decides the outcome: an unconnected case is
        /// disposed and dropped, leaving _Case null.
        /// </summary>
        private void ConnectToRunningCase()
        {
            if ((this._runningCase == null) || (string.IsNullOrEmpty(this._caseFilePath) && string.IsNullOrEmpty(this._applicationName)))
                return;

            if (_Case != null)
            {
                if (_DisposeCase)
                {
                    _Case.Dispose();
                }
                _Case = null;
            }

            try
            {
                // From here on the case is owned, so a later reconnect or disconnect disposes it.
                this._Case = new CxsCase();
                _DisposeCase = true;

                _Case.CaseFilePath = _caseFilePath;
                _Case.ApplicationRequirement = _applicationName;
                _Case.AttachToRunningCase(_runningCase);
            }
            catch (Exception)
            { }

            // The field is still null only when the constructor threw, since the old case was
            // cleared before the try.
            if (_Case == null)  
                return;

            if (_Case.IsConnected)
            {
                try
                {
                    simprocessID = _Case.SimulatorProcessId;
                    // GetProcessById throws when no process has that ID; the empty catch keeps the
                    // previous ID and name.
                    Process p = Process.GetProcessById(simprocessID);
                    if (p != null)
                    {
                        simprocessName = p.ProcessName;
                    }
                }
                catch { }
            }
            else
            {
                _Case.Dispose();
                _Case = null;
            }


        }
       
        /// <summary>
        /// Refreshes the case first, then builds one ExportTable per non-null Table2D. Each gets a
        /// sheet name, a value grid that includes the label row or column, and a path grid without
        /// it.
        /// </summary>
        private List<ExportTable> CreateTableList()
        {
            if (this._Case != null)
                this.GetCase();
            List<ExportTable> etList = new List<ExportTable>();

            List<string> sheetNames = new List<string>();
            // Counter for default names, advanced only for tables with neither a display name nor
            // a name. Two such tables become the default name followed by " 1" and " 2".
            int count = 1;
            foreach (Table2D table in Tables)
            {
                if (table == null)
                    continue;

                string name = string.Empty;
                if (string.IsNullOrWhiteSpace(table.DisplayName))
                {
                    if (string.IsNullOrWhiteSpace(table.Name))
                    {
                        name = Strings.XlExport_DefaultTableName + " " + count.ToString();
                        count++;
                    }
                    else
                    {
                        name = Global.GenerateExcelWorksheetName(table.Name, sheetNames, _msgBoxTitle);
                    }
                }
                else
                {
                    name = Global.GenerateExcelWorksheetName(table.DisplayName, sheetNames, _msgBoxTitle);
                }

                // Every chosen name, default ones included, goes into this list, which is passed
                // to each later name generation call.
                sheetNames.Add(name);

                object[,] tableValues = null;
                string[,] tablePaths = null;

                // In the horizontal layout the labels form row 0 and each record is a row. For 3
                // records and 4 labels, values is 4 by 4 and paths is 3 by 4; the vertical layout
                // transposes these to 4 by 4 and 4 by 3.
                if (table.Orientation == Orientation.Horizontal)
                {
                    tableValues = new object[table.Records.Count + 1, table.FieldLabels.Length];
                    tablePaths = new string[table.Records.Count, table.FieldLabels.Length];
                }
                else
                {
                    tableValues = new object[table.FieldLabels.Length, table.Records.Count + 1];
                    tablePaths = new string[table.FieldLabels.Length, table.Records.Count];
                }

                FillValues(table, ref tableValues, ref tablePaths, this._Case);

                ExportTable et = null;

                // The 1,0 or 0,1 pair matches where the label row or column sits in the value
                // grid, and the two counts are the path grid's dimensions.
                if (table.Orientation == Orientation.Horizontal)
                {
                    et = new ExportTable(name, name, 1, 0, table.Records.Count, table.FieldLabels.Length, tableValues, tablePaths);
                }
                else
                {
                    et = new ExportTable(name, name, 0, 1, table.FieldLabels.Length, table.Records.Count, tableValues, tablePaths);
                }

                if (et != null)
                {
                    // Every export table shares the same case instance, which is null when no
                    // connection succeeded.
                    et.Case = this._Case;
                    et.Is1D = false;
                    et.Records2D = table.Records;
                    et.Orientation = table.Orientation;
                }
                etList.Add(et);
            }

            return etList;
        }

        /// <summary>
        /// Converts a whole array of monikers in one call. Returns null when there is no case, no
        /// input, or the conversion throws, so callers must handle null.
        /// </summary>
        private string[] MonikerToPath(CxsCase cxsCase, string[] paths)
        {
            string[] newPaths = null;
            if (cxsCase != null && paths != null && paths.Length > 0)
            {
                try
                {
                    newPaths = cxsCase.ConvertMonikersToPaths(paths);
                }
                catch 
                {

                }
            }

            return newPaths;
        }


        /// <summary>
        /// Unlike the array version, falls back to the input string when there is no case, the
        /// input is blank, or the conversion throws or yields null.
        /// </summary>
        private string MonikerToPath(CxsCase cxsCase, string Path)
        {
            if (cxsCase != null && !string.IsNullOrWhiteSpace(Path))
            {
                string[] paths = new string[] { Path };

                try
                {
                    string[] newPaths = cxsCase.ConvertMonikersToPaths(paths);
                    if (newPaths[0] != null)
                        return newPaths[0];
                }
                catch 
                {

                }
            }
            return Path;
        }

        /// <summary>
        /// Fills a blank CasePath and ApplicationName from the case. Those setters run
        /// OnPropertyChanged, which, with a case present, writes the values back into the same case
        /// rather than reconnecting. The method then refreshes the simulator process ID and name.
        /// </summary>
        private void GetCase()
        {
            if (this._Case == null)
                return;

            if (string.IsNullOrWhiteSpace(this.CasePath))
                this.CasePath = this._Case.CaseFilePath;

            if (string.IsNullOrWhiteSpace(this.ApplicationName))
                this.ApplicationName = this._Case.ApplicationName;

            if (_Case.IsConnected)
            {
                try
                {
                    simprocessID = _Case.SimulatorProcessId;
                    Process p = Process.GetProcessById(simprocessID);
                    if (p != null)
                    {
                        simprocessName = p.ProcessName;
                    }
                }
                catch { }
            }
            else
            {
                try
                {
                    // An unconnected case gets one attempt to reattach. If that fails, the case is
                    // dropped (and disposed only if this object created it), and the tables are
                    // exported without path conversion.
                    _Case.AttachToRunningCase();
                    simprocessID = _Case.SimulatorProcessId;
                    Process p = Process.GetProcessById(simprocessID);
                    if (p != null)
                    {
                        simprocessName = p.ProcessName;
                    }
                }
                catch { if (_DisposeCase) _Case.Dispose(); _Case = null; }
            }
        }

        /// <summary>
        /// Writes labels at index 0 of the label axis, then each record's values at position count
        /// (1-based) and its converted paths at count - 1. For a horizontal table, the second
        /// record's third value goes to Values[2, 2] and its third path to Paths[1, 2]. Both arrays
        /// are sized by FieldLabels.Length, so a record with more values or paths than labels runs
        /// past the array bounds.
        /// </summary>
        private void FillValues(Table2D table, ref object[,] Values, ref string[,] Paths, CxsCase cxsCase = null)
        {
            
            int count = 1;
            int index = 0;
            foreach (string s in table.FieldLabels)
            {
                if (table.Orientation == Orientation.Horizontal)
                {
                    Values[(count - 1), index] = s;
                }
                else
                {
                    Values[index, (count - 1)] = s;
                }
                index++;
            }

            count = 1;

            foreach (Record r in table.Records)
            {
                index = 0;
                foreach (object v in r.Values)
                {
                    if (table.Orientation == Orientation.Horizontal)
                    {
                        Values[count, index] = v;
                    }
                    else
                    {
                        Values[index, count] = v;
                    }
                    index++;
                }

                index = 0;
                // With no case, or a failed conversion, nothing is written, so that record's path
                // cells stay null.
                string[] theseObjs = MonikerToPath(cxsCase, r.Paths) ?? new string[0];
                foreach (string s in theseObjs)
                {
                    if (table.Orientation == Orientation.Horizontal)
                    {
                        Paths[(count - 1), index] = s;
                    }
                    else
                    {
                        Paths[index, (count - 1)] = s;
                    }
                    index++;
                }
                count++;
            }
        }
        /// <summary>
        /// Maps null to an empty string and returns any other string unchanged.
        /// </summary>
        private static string Normalise(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return value;
        }
        /// <summary>
        /// Formats with the current culture, so 1.5 gives "1,5" where the decimal separator is a
        /// comma; null gives an empty string.
        /// </summary>
        private static string Normalise(double? value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return ((double)value).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds a new dictionary on every access, so changes one caller makes never reach other
        /// callers. Several keys map to an empty string.
        /// </summary>
        internal static Dictionary<string, string> AttributeConverterDictionary
        {
            get
            {                
                return new Dictionary<string, string>
                {
                    { "Basis", "basis" },
                    { "Can_Enter_Id", string.Empty },
                    { "CondQuality", string.Empty },
                    { "CondValue", string.Empty },
                    { "Child_Count", "child_count" },
                    { "Container", "container" },
                    { "Container_Category", "container_category" },
                    { "Container_Type", "container_type" },
                    { "Default", string.Empty },
                    { "Description", "description" },
                    { "Dimension", "dimension" },
                    { "DisplayName", "display_name" },
                    { "Forms", string.Empty },
                    { "Group", string.Empty },
                    { "History_Enabled", "history_enabled" },
                    { "Is_Container", "is_container" },
                    { "Islink", "islink" },
                    { "Label", string.Empty },
                    { "Lower", "lower_limit" },
                    { "LowerClamp", string.Empty },
                    { "Moniker", string.Empty},
                    { "Name", string.Empty },
                    { "ID1", "id" },
                    { "ID2", string.Empty },
                    { "ID3", string.Empty },
                    { "ID4", string.Empty },
                    { "ID5", string.Empty },
                    { "ID6", string.Empty },
                    { "ObjectName", string.Empty },
                    { "ObjectType", string.Empty },
                    { "Path", "path" },
                    { "Ranges", string.Empty },
                    { "ReadOnly", "can_enter" },
                    { "Simulation", string.Empty },
                    { "Status", "status" },
                    { "Type", "type" },
                    { "Units", "uom" },
                    { "Units_List", "uom_options" },
                    { "Upper", "upper_limit" },
                    { "UpperClamp", string.Empty },
                    { "Value", "value"},
                    { "VariableName", string.Empty }
                };
            }
        }

        /// <summary>
        /// Shows the export window as a dialog, owned by Owner when that is set. An empty Tables
        /// list, or no tables produced, shows a warning instead, and any exception along the way is
        /// swallowed.
        /// </summary>
        public void OpenDialog(string Title = "")
        {
            try
            {
                SetMsgBoxTitle();

                if (Tables.Count < 1)
                {
                    EXMessageBox.Show(Strings.XlExport_MBoxWarning, _msgBoxTitle, null, EXMessageBoxButton.OK, EXMessageBoxImage.Error);
                    return;
                }

                List<ExportTable> etList = this.CreateTableList();
                if (etList.Count > 0)
                {
                    ExcelExport newExpwindow = new ExcelExport(this, etList, simprocessID, simprocessName, this.CasePath, Title);
                    if (newExpwindow != null)
                    {
                        if (Owner != null)
                            newExpwindow.Owner = Owner;
                        if (newExpwindow.ShowDialog() == false)
                        {
                            newExpwindow.Dispose();
                        }
                    }
                }
                else
                    EXMessageBox.Show(Strings.XlExport_MBoxWarning, _msgBoxTitle, null, EXMessageBoxButton.OK, EXMessageBoxImage.Error);
            }
            catch 
            { }
  
        }

        /// <summary>
        /// Runs the export without showing the window. It sets fixed preferences (one sheet per
        /// table, tables placed from row 3 and column 3, columns auto-fitted), executes the export
        /// command, then disposes the window. Unlike OpenDialog, exceptions reach the caller.
        /// </summary>
        public void SendToExcel()
        {
            
            this.SetMsgBoxTitle();

            if (Tables.Count < 1)
            {
                EXMessageBox.Show(Strings.XlExport_MBoxWarning, _msgBoxTitle, null, EXMessageBoxButton.OK, EXMessageBoxImage.Error);
                return;
            }

            List<ExportTable> etList = this.CreateTableList();
            if (etList.Count > 0)
            {
                ExcelExport newExpwindow = new ExcelExport(this, etList, simprocessID, simprocessName, this.CasePath);

                newExpwindow.Vm.Prefs.PutAllTablesOnOneSheet = false;
                newExpwindow.Vm.Prefs.SpaceBetweenTables = 1;
                newExpwindow.Vm.Prefs.TableFormat = "";
                newExpwindow.Vm.Prefs.TopLeftCol = 3;
                newExpwindow.Vm.Prefs.TopLeftRow = 3;
                newExpwindow.Vm.Prefs.AutoFitColumns = true;
                newExpwindow.Vm.Prefs.ExportAswLinkInfoWithTables = true;
                newExpwindow.Vm.ExportToExcelWb.Execute(null);
                newExpwindow.Dispose();
            }
            else
                EXMessageBox.Show(Strings.XlExport_MBoxWarning, _msgBoxTitle, null, EXMessageBoxButton.OK, EXMessageBoxImage.Error);
        }

        /// <summary>
        /// One table to export. FieldLabels and Records must both be set, since export reads their
        /// Length and Count directly; a table with neither DisplayName nor Name gets a numbered
        /// default sheet name.
        /// </summary>
        public class Table2D
        {
            private string[] _fieldLabels;

            private List<Record> _records;

            private string _name;

            private string _displayName;

            private Orientation _orientation;

            public Table2D()
            {
                
            }

            public Orientation Orientation
            {
                get { return _orientation; }
                set { _orientation = value; }
            }

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string DisplayName
            {
                get { return _displayName; }
                set { _displayName = value; }
            }

            public string[] FieldLabels
            {
                get { return this._fieldLabels; }
                set { this._fieldLabels = value; }
            }

            public List<Record> Records
            {
                get { return this._records; }
                set { this._records = value; }
            }
        }

        /// <summary>
        /// Export code tests only for Horizontal, so every other value is laid out vertically.
        /// </summary>
        public enum Orientation
        {
            Horizontal, Vertical,
            // 195: a landscape table is laid out horizontally.
            Landscape = Horizontal
        }

        /// <summary>
        /// One row or column of a table. Values and Paths are indexed in step with the table's
        /// FieldLabels, and Paths hold monikers that are converted to paths during export when a
        /// case is connected.
        /// </summary>
        public class Record
        {
            private bool _exportThisRecord = true;

            public Record()
            {
                
            }

            public string Name { get; set; }

            public bool ExportThisRecord
            {
                get { return _exportThisRecord; }
                set { _exportThisRecord = value; }
            }

            public object[] Values { get; set; }

            public string[] Paths { get; set; }
        }

    }
   
    public static class ExtensionMethods
    {
        /// <summary>
        /// Wraps the icon's native handle in a WPF bitmap source at full size, so the icon must
        /// still be valid during the call.
        /// </summary>
        public static System.Windows.Media.ImageSource ToImageSource(this System.Drawing.Icon icon)
        {
            return System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
        }
    }
  
    #region Value Converters
    /// <summary>
    /// Inverts one way only. It throws unless the binding target is bool, and a null value fails
    /// the unbox.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(bool), typeof(bool))]
    class BooleanInverseConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(bool))
            {
                throw new InvalidOperationException("The target must be a boolean");
            }

            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [System.Windows.Data.ValueConversion(typeof(int), typeof(string))]
    class IntToStringConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Any target type other than string yields the literal "error".
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType == typeof(string))
                return ((int)value).ToString();

            return "error";
        }

        /// <summary>
        /// Trims trailing commas and periods, parses the text as a double in the current culture
        /// and rounds it to an int. So "12.7," gives 13, "2.5" gives 2 by round-to-even, and
        /// unparsable text gives 0.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int rtn = 0;
            string s = value.ToString().TrimEnd(",.".ToCharArray());
            try
            {
                rtn = System.Convert.ToInt32(System.Convert.ToDouble(s));
            }
            catch { }
            return rtn;
        }
    }

    /// <summary>
    /// The converter parameter must be set and must parse as a bool; it selects inversion. A null
    /// value counts as false, so with parameter "true" a null value becomes true.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(bool), typeof(bool?))]
    class BooleanToNullableBoolean : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
        System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(bool?))
            {
                throw new InvalidOperationException("The target must be a nullable boolean");
            }

            bool invert = bool.Parse(parameter.ToString());
            bool returnVal = false;

            if (value != null && (bool)value)
            {
                returnVal = true;
            }

            if (invert)
            {
                returnVal = !returnVal;
            }
            return returnVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool? returnVal = (bool)value;

            if (bool.Parse(parameter.ToString()))
            {
                returnVal = returnVal == null ? (bool?)null : !returnVal;
            }

            return returnVal;
        }
    }

    /// <summary>
    /// Maps StackVertical to combo index 0 and StackHorizontal to 1, and any other value to -1.
    /// Going back, any index other than 1 maps to StackVertical.
    /// </summary>
    [System.Windows.Data.ValueConversion(typeof(TableStackOrientation), typeof(int))]
    class TableStackOrientationToCmbIndex : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(int))
            {
                throw new InvalidOperationException("The target must be a TableStackOrientation");
            }
            TableStackOrientation val = (TableStackOrientation)value;
            int idx = -1;
            switch (val)
            {
                case TableStackOrientation.StackVertical:
                    idx = 0;
                    break;
                case TableStackOrientation.StackHorizontal:
                    idx = 1;
                    break;
            }
            return idx;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TableStackOrientation val = TableStackOrientation.StackVertical;
            switch ((int)value)
            {
                case 0:
                    val = TableStackOrientation.StackVertical;
                    break;
                case 1:
                    val = TableStackOrientation.StackHorizontal;
                    break;
            }
            return val;
        }
    }

   
    #endregion
}
