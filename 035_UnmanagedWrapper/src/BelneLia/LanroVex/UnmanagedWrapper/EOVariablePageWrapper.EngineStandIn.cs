// Stand-in for the engine's EO variable page (the native grid behind EOVariablePageWrapper.cs, which stays out): the
// sheets of a block's EO variables, parameters or equations, read from the block's node. Each row is a child node of
// EO\VARIABLES, EO\PARAMETERS or EO\EQUATIONS below the block, its fields are children named by their engine names
// (NAME, VALUE, UOM...), and a MODIFIED child lists the fields the user changed (e.g. "VALUE,SPEC").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// A saved sheet of an EO variable page: its name and the engine's handle for it.
    /// </summary>
    public class StyleSheetInfo
    {
        public StyleSheetInfo()
        {
        }

        public StyleSheetInfo(string name, long handle)
        {
            Name = name;
            Handle = handle;
        }

        public string Name { get; set; }

        public long Handle { get; set; }
    }

    /// <summary>
    /// Which rows a sheet shows, as the int GetSheetView/SetSheetView pass.
    /// </summary>
    public enum StyleSheetViewStatus
    {
        Showall = 0,
        Showvariables = 1,
        Showparameters = 2
    }

    /// <summary>
    /// One column of an EO sheet: the engine's field name and how the grid shows it.
    /// </summary>
    public class EOVariableField
    {
        public string Header { get; set; }
        public string EngineName { get; set; }
        public Type DataType { get; set; }
        public bool IsKeyField { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsFrozen { get; set; }
        public bool IsVisible { get; set; }
        public bool CanQuery { get; set; }
        public bool CanModify { get; set; }
        public bool UseComboBoxForBoolValue { get; set; }
        public IEnumerable ItemsSource { get; set; }
        public string DoubleValueFormat { get; set; }
        public double InitialWidth { get; set; }
    }

    /// <summary>
    /// One cell of an EO sheet; transparent colours mean the engine sets no colour.
    /// </summary>
    public class EOVariableCellValue
    {
        public EOVariableCellValue()
        {
            BackgroundColor = Colors.Transparent;
            ForegroundColor = Colors.Transparent;
        }

        public object Value { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsManuallyChanged { get; set; }
        public bool IsComboBox { get; set; }
        public IEnumerable ItemsSource { get; set; }
        public Color BackgroundColor { get; set; }
        public Color ForegroundColor { get; set; }
        public string TopRightWarningTooltip { get; set; }
        public string BottomRightWarningTooltip { get; set; }
    }

    /// <summary>
    /// Outcome of writing one cell to the engine; ErrorNumber is set when it failed.
    /// </summary>
    public class CellValueUpdateResult
    {
        public bool IsUpdateSucceeded { get; set; }
        public int ErrorNumber { get; set; }
    }

    /// <summary>
    /// Keeps the sheets of one EO variable page. The default sheet (handle 0) always exists; added sheets get handles
    /// from 1 on.
    /// </summary>
    public class EOVariablePageWrapperManager : BasePageWrapperManager
    {
        internal class SheetState
        {
            public StyleSheetInfo Info;
            public int? SheetType;
            public int SheetView;
            public string QueryString;
            public bool AutoSave;
            public bool IsDefault;
        }

        private readonly List<SheetState> _sheets = new List<SheetState>();

        public EOVariablePageWrapperManager()
        {
            _sheets.Add(new SheetState { Info = new StyleSheetInfo("Default", 0), IsDefault = true });
        }

        public IEnumerable<StyleSheetInfo> GetSavedSheets()
        {
            return _sheets.Select(s => s.Info).ToList();
        }

        public EOVariablePageWrapper CreatePageWrapper(StyleSheetInfo sheetInfo)
        {
            return new EOVariablePageWrapper(this, _sheets.FirstOrDefault(s => s.Info.Handle == sheetInfo.Handle) ?? AddSheet(sheetInfo));
        }

        /// <summary>
        /// Returns the new sheet's handle.
        /// </summary>
        public long CreateStyleSheet(string sheetName)
        {
            return AddSheet(new StyleSheetInfo(sheetName, 0)).Info.Handle;
        }

        public void RemoveStyleSheet(StyleSheetInfo sheetInfo)
        {
            _sheets.RemoveAll(s => s.Info.Handle == sheetInfo.Handle && s.Info.Handle != 0);
        }

        /// <summary>
        /// The target gets a new handle and the source's type, view and query.
        /// </summary>
        public void CopyStyleSheet(StyleSheetInfo sourceSheet, StyleSheetInfo targetSheet)
        {
            var target = AddSheet(targetSheet);
            var source = _sheets.FirstOrDefault(s => s.Info.Handle == sourceSheet.Handle);
            if (source != null)
            {
                target.SheetType = source.SheetType;
                target.SheetView = source.SheetView;
                target.QueryString = source.QueryString;
            }
        }

        private SheetState AddSheet(StyleSheetInfo info)
        {
            info.Handle = _sheets.Max(s => s.Info.Handle) + 1;
            var sheet = new SheetState { Info = info };
            _sheets.Add(sheet);
            return sheet;
        }
    }

    public partial class EOVariablePageWrapper : IDisposable
    {
        private static readonly EOVariableField[] VariableFields =
        {
            new EOVariableField { Header = "Name", EngineName = "NAME", DataType = typeof(string), IsKeyField = true, IsReadOnly = true, IsFrozen = true },
            new EOVariableField { Header = "Value", EngineName = "VALUE", DataType = typeof(double), CanModify = true },
            new EOVariableField { Header = "Units", EngineName = "UOM", DataType = typeof(string) },
            new EOVariableField { Header = "Physical Type", EngineName = "PHYSICAL_TYPE", DataType = typeof(string), IsReadOnly = true },
            new EOVariableField { Header = "Spec", EngineName = "SPEC", DataType = typeof(string), CanModify = true },
            new EOVariableField { Header = "Lower", EngineName = "LOWER", DataType = typeof(double), CanModify = true },
            new EOVariableField { Header = "Upper", EngineName = "UPPER", DataType = typeof(double), CanModify = true },
        };

        private static readonly EOVariableField[] ParameterFields =
        {
            new EOVariableField { Header = "Number", EngineName = "NUMBER", DataType = typeof(int), IsReadOnly = true },
            new EOVariableField { Header = "Name", EngineName = "NAME", DataType = typeof(string), IsKeyField = true, IsReadOnly = true, IsFrozen = true },
            new EOVariableField { Header = "Value", EngineName = "VALUE", DataType = typeof(double), CanModify = true },
        };

        private static readonly EOVariableField[] EquationFields =
        {
            new EOVariableField { Header = "Name", EngineName = "NAME", DataType = typeof(string), IsKeyField = true, IsReadOnly = true, IsFrozen = true },
            new EOVariableField { Header = "Residual", EngineName = "VALUE", DataType = typeof(double), IsReadOnly = true },
        };

        private readonly EOVariablePageWrapperManager _manager;
        private readonly EOVariablePageWrapperManager.SheetState _sheet;
        private List<IHNode> _rows;

        internal EOVariablePageWrapper(EOVariablePageWrapperManager manager, EOVariablePageWrapperManager.SheetState sheet)
        {
            _manager = manager;
            _sheet = sheet;
        }

        /// <summary>
        /// Set by the grid around reloads of row data.
        /// </summary>
        public bool SaveRowData { get; set; }

        private string Folder
        {
            get { return IsParameterGrid() ? @"EO\PARAMETERS" : IsEquationsGrid() ? @"EO\EQUATIONS" : @"EO\VARIABLES"; }
        }

        public int GetSheetType()
        {
            if (_sheet.SheetType.HasValue)
                return _sheet.SheetType.Value;
            // The page's data type (GridForms.DataType as a number): Parameter 2, CapeParameter 5 and AcmParameter 10
            // give parameter sheets, Eqn 3 and AcmEqn 11 equation sheets, the others variable sheets.
            switch (_manager.DataType)
            {
                case "2":
                case "5":
                case "10":
                    return 1;
                case "3":
                case "11":
                    return 2;
                default:
                    return 0;
            }
        }

        public void SetSheetType(int sheetType)
        {
            _sheet.SheetType = sheetType;
            _rows = null;
        }

        public bool IsVariableGrid() { return GetSheetType() == 0; }

        public bool IsParameterGrid() { return GetSheetType() == 1; }

        public bool IsEquationsGrid() { return GetSheetType() == 2; }

        public bool IsVariableMode() { return IsVariableGrid(); }

        /// <summary>
        /// CAPE-OPEN parameters are the parameters of a CAPE-OPEN block (its data type CapeParameter, 5).
        /// </summary>
        public bool IsCapeOpenParameters() { return IsParameterGrid() && _manager.DataType == "5"; }

        public int GetSheetView() { return _sheet.SheetView; }

        public void SetSheetView(int sheetView) { _sheet.SheetView = sheetView; }

        public bool IsSetAsDefault() { return _sheet.IsDefault; }

        public void SetDefaultFlag(bool isDefault) { _sheet.IsDefault = isDefault; }

        public bool IsStyleSheetAutoSaveFlagged() { return _sheet.AutoSave; }

        public void SetStyleSheetAutoSaveFlag(bool autoSave) { _sheet.AutoSave = autoSave; }

        public void RenameStyleSheet(string newName) { _sheet.Info.Name = newName; }

        /// <summary>
        /// Keeps the sheet's query with the block, in its EO\QUERY node.
        /// </summary>
        public void SaveProperties()
        {
            var node = _manager.MainNode == null ? null : _manager.MainNode.FindNode(@"EO\QUERY");
            if (node != null)
                node.Value = _sheet.QueryString ?? string.Empty;
        }

        public bool CanQuery() { return !IsParameterGrid(); }

        public string GetQueryString() { return _sheet.QueryString; }

        public void SetQueryString(string queryString)
        {
            _sheet.QueryString = queryString;
            _rows = null;
        }

        public IList<EOVariableField> GetColumnHeaders()
        {
            var fields = IsParameterGrid() ? ParameterFields : IsEquationsGrid() ? EquationFields : VariableFields;
            return fields.Select(f => new EOVariableField
            {
                Header = f.Header, EngineName = f.EngineName, DataType = f.DataType, IsKeyField = f.IsKeyField,
                IsReadOnly = f.IsReadOnly, IsFrozen = f.IsFrozen, IsVisible = true, CanQuery = true, CanModify = f.CanModify
            }).ToList();
        }

        /// <summary>
        /// Reads the rows again, so the count follows runs and edits elsewhere.
        /// </summary>
        public int GetRowCount()
        {
            _rows = null;
            return Rows.Count;
        }

        public IList<EOVariableCellValue> GetRowDataAt(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count)
                return null;
            var row = Rows[rowIndex];
            return GetColumnHeaders().Select(f => new EOVariableCellValue
            {
                Value = ConvertValue(BasePageWrapperManager.NodeText(row, f.EngineName), f.DataType),
                IsReadOnly = f.IsReadOnly,
                IsManuallyChanged = IsModified(row, f.EngineName),
                IsComboBox = f.EngineName == "UOM",
            }).ToList();
        }

        public string GetValueAsStringOfCell(int rowIndex, int fieldIndex)
        {
            var fields = GetColumnHeaders();
            if (rowIndex < 0 || rowIndex >= Rows.Count || fieldIndex < 0 || fieldIndex >= fields.Count)
                return null;
            return BasePageWrapperManager.NodeText(Rows[rowIndex], fields[fieldIndex].EngineName);
        }

        public IList<string> GetAllValuesInColumn(int fieldIndex, int rowCount)
        {
            var engineName = GetColumnHeaders()[fieldIndex].EngineName;
            return Rows.Take(rowCount).Select(r => BasePageWrapperManager.NodeText(r, engineName)).Where(v => v != null).Distinct().ToList();
        }

        /// <summary>
        /// A unit cell offers the units listed below the variable's UOM node; other cells offer none.
        /// </summary>
        public IList<string> GetCellItemsSource(int rowIndex, int fieldIndex)
        {
            var fields = GetColumnHeaders();
            if (rowIndex < 0 || rowIndex >= Rows.Count || fieldIndex < 0 || fieldIndex >= fields.Count)
                return new List<string>();
            return BasePageWrapperManager.Children(Rows[rowIndex], fields[fieldIndex].EngineName)
                .Select(n => Convert.ToString(n.Value, CultureInfo.InvariantCulture)).ToList();
        }

        /// <summary>
        /// rowNumber starts at one. A read-only or unknown field, or a row without that field, fails with error
        /// number 1 and leaves the row as it was; a change marks the field as modified.
        /// </summary>
        public CellValueUpdateResult UpdateCellData(int rowNumber, string engineName, object oldValue, object newValue)
        {
            var field = GetColumnHeaders().FirstOrDefault(f => f.EngineName == engineName);
            var row = rowNumber >= 1 && rowNumber <= Rows.Count ? Rows[rowNumber - 1] : null;
            var node = field == null || field.IsReadOnly || row == null ? null : row.FindNode(engineName);
            if (node == null)
                return new CellValueUpdateResult { IsUpdateSucceeded = false, ErrorNumber = 1 };

            node.Value = Convert.ToString(newValue, CultureInfo.InvariantCulture);
            var modified = row.FindNode("MODIFIED");
            if (modified != null && !IsModified(row, engineName))
                modified.Value = string.Join(",", (BasePageWrapperManager.NodeText(row, "MODIFIED") ?? string.Empty)
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Concat(new[] { engineName }));
            return new CellValueUpdateResult { IsUpdateSucceeded = true };
        }

        /// <summary>
        /// The rows of the sheet that match its view (modified or unmodified variables) and its query.
        /// </summary>
        private List<IHNode> Rows
        {
            get
            {
                if (_rows == null)
                {
                    _rows = BasePageWrapperManager.Children(_manager.MainNode, Folder)
                        .Where(r => MatchesView(r) && MatchesQuery(r, _sheet.QueryString)).ToList();
                }
                return _rows;
            }
        }

        private bool MatchesView(IHNode row)
        {
            switch (_manager.ViewRange)
            {
                case "1":
                    return IsModified(row, "VALUE");
                case "2":
                    return !IsModified(row, "VALUE");
                default:
                    return true;
            }
        }

        /// <summary>
        /// A query is conditions "FIELD = text", "FIELD &lt;&gt; text", "FIELD &lt; number" or "FIELD &gt; number"
        /// joined by AND; an empty query matches every row.
        /// </summary>
        internal static bool MatchesQuery(IHNode row, string query)
        {
            if (string.IsNullOrWhiteSpace(query))
                return true;
            foreach (var condition in query.Split(new[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = condition.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 3)
                    throw new FormatException("Incomplete query condition '" + condition + "'.");
                var text = BasePageWrapperManager.NodeText(row, parts[0]);
                double left, right;
                bool numbers = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out left)
                               & double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out right);
                bool match;
                switch (parts[1])
                {
                    case "=": match = numbers ? left == right : string.Equals(text, parts[2], StringComparison.OrdinalIgnoreCase); break;
                    case "<>": match = numbers ? left != right : !string.Equals(text, parts[2], StringComparison.OrdinalIgnoreCase); break;
                    case "<": match = numbers && left < right; break;
                    case ">": match = numbers && left > right; break;
                    default: throw new FormatException("Unknown operator '" + parts[1] + "'.");
                }
                if (!match)
                    return false;
            }
            return true;
        }

        private static bool IsModified(IHNode row, string engineName)
        {
            var modified = BasePageWrapperManager.NodeText(row, "MODIFIED");
            return modified != null && modified.Split(',').Contains(engineName, StringComparer.OrdinalIgnoreCase);
        }

        private static object ConvertValue(string text, Type type)
        {
            double d;
            int i;
            if (type == typeof(double) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            if (type == typeof(int) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                return i;
            return text;
        }

        public void Dispose()
        {
            _rows = null;
        }
    }
}
