using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using BelneLia.RensaVex.Infrastructure;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// One sheet of an EO variable page. It reads the node's variables (or parameters, or
    /// equations) as XML rows from the engine, e.g. &lt;Rows&gt;&lt;Row NAME="T1" VALUE="300"
    /// UOM="K" MODIFIED="VALUE" /&gt;&lt;/Rows&gt;, keeps the rows that match the sheet's query,
    /// and writes edited cells back through the node's messages.
    /// </summary>
    public class EOVariablePageWrapper : IDisposable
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
        private List<XElement> _rows;
        private string _specialQueryString;

        internal EOVariablePageWrapper(EOVariablePageWrapperManager manager, EOVariablePageWrapperManager.SheetState sheet)
        {
            _manager = manager;
            _sheet = sheet;
        }

        /// <summary>
        /// Set by the grid around reloads of row data.
        /// </summary>
        public bool SaveRowData { get; set; }

        private string Moniker
        {
            get
            {
                switch (GetSheetType())
                {
                    case SheetType.Parameter: return ":EOParameters";
                    case SheetType.Equation: return ":EOEquations";
                    default: return ":EOVariables";
                }
            }
        }

        #region Sheet

        public int GetSheetType()
        {
            if (_sheet.SheetType.HasValue)
                return _sheet.SheetType.Value;
            // The page's data type (EOGridForms.DataType as a number): Parameter 2 and AcmParameter
            // 10 give parameter sheets, Eqn 3 and AcmEqn 11 equation sheets.
            switch (_manager.DataType)
            {
                case "2":
                case "10":
                    return SheetType.Parameter;
                case "3":
                case "11":
                    return SheetType.Equation;
                default:
                    return SheetType.Variable;
            }
        }

        public void SetSheetType(int sheetType)
        {
            _sheet.SheetType = sheetType;
            _rows = null;
        }

        public bool IsVariableGrid() { return GetSheetType() == SheetType.Variable; }

        public bool IsParameterGrid() { return GetSheetType() == SheetType.Parameter; }

        public bool IsEquationsGrid() { return GetSheetType() == SheetType.Equation; }

        public bool IsVariableMode() { return IsVariableGrid(); }

        public int GetSheetView() { return _sheet.SheetView; }

        public void SetSheetView(int sheetView) { _sheet.SheetView = sheetView; }

        public bool IsSetAsDefault() { return _sheet.IsDefault; }

        public void SetDefaultFlag(bool isDefault)
        {
            _sheet.IsDefault = isDefault;
        }

        public bool IsStyleSheetAutoSaveFlagged() { return _sheet.AutoSave; }

        public void SetStyleSheetAutoSaveFlag(bool autoSave) { _sheet.AutoSave = autoSave; }

        public void RenameStyleSheet(string newName) { _sheet.Info.Name = newName; }

        /// <summary>
        /// Hands the sheet's query to the node, so the engine keeps it with the case.
        /// </summary>
        public void SaveProperties()
        {
            if (_manager.MainNode != null)
                _manager.MainNode.SendMessage(Moniker + ".Query", _sheet.QueryString ?? string.Empty);
        }

        #endregion

        #region Query

        public bool CanQuery() { return !IsParameterGrid(); }

        public string GetQueryString() { return _sheet.QueryString; }

        public void SetQueryString(string queryString)
        {
            _sheet.QueryString = queryString;
            _rows = null;
        }

        /// <summary>
        /// A query the page itself adds; rows must match it as well as the user's query.
        /// </summary>
        public void SetSpecialQueryString(string queryString)
        {
            _specialQueryString = queryString;
            _rows = null;
        }

        #endregion

        #region Data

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
        /// Reads the rows from the engine again, so the count follows imports and runs.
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
                Value = ConvertValue(GetText(row, f.EngineName), f.DataType),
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
            return GetText(Rows[rowIndex], fields[fieldIndex].EngineName);
        }

        public IList<string> GetAllValuesInColumn(int fieldIndex, int rowCount)
        {
            var engineName = GetColumnHeaders()[fieldIndex].EngineName;
            return Rows.Take(rowCount).Select(r => GetText(r, engineName)).Where(v => v != null).Distinct().ToList();
        }

        /// <summary>
        /// Units come from the engine's option list for the variable; other cells have none.
        /// </summary>
        public IList<string> GetCellItemsSource(int rowIndex, int fieldIndex)
        {
            var list = new List<string>();
            var fields = GetColumnHeaders();
            if (_manager.MainNode == null || rowIndex < 0 || rowIndex >= Rows.Count || fields[fieldIndex].EngineName != "UOM")
                return list;
            var options = _manager.MainNode.GetValue(Moniker + "." + GetText(Rows[rowIndex], "NAME") + ".UOM", ViewableReqType.Enum);
            if (!string.IsNullOrEmpty(options))
                list.AddRange(XElement.Parse(options).Descendants("Option").Select(o => o.Value));
            return list;
        }

        /// <summary>
        /// rowNumber starts at one. The engine takes the new value as text; a read-only field or a
        /// refused message fails with error number 1 and leaves the row as it was.
        /// </summary>
        public CellValueUpdateResult UpdateCellData(int rowNumber, string header, object oldValue, object newValue)
        {
            var field = GetColumnHeaders().FirstOrDefault(f => f.Header == header);
            if (field == null || field.IsReadOnly || _manager.MainNode == null || rowNumber < 1 || rowNumber > Rows.Count)
                return new CellValueUpdateResult { IsUpdateSucceeded = false, ErrorNumber = 1 };

            var row = Rows[rowNumber - 1];
            var text = Convert.ToString(newValue, CultureInfo.InvariantCulture);
            if (!_manager.MainNode.SendMessage(Moniker + "." + GetText(row, "NAME") + "." + field.EngineName, text))
                return new CellValueUpdateResult { IsUpdateSucceeded = false, ErrorNumber = 1 };

            row.SetAttributeValue(field.EngineName, text);
            if (!IsModified(row, field.EngineName))
                row.SetAttributeValue("MODIFIED", string.Join(",", ((string)row.Attribute("MODIFIED") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Concat(new[] { field.EngineName })));
            return new CellValueUpdateResult { IsUpdateSucceeded = true };
        }

        private List<XElement> Rows
        {
            get
            {
                if (_rows == null)
                {
                    _rows = new List<XElement>();
                    var text = _manager.MainNode != null ? _manager.MainNode.GetValue(Moniker, ViewableReqType.Text) : null;
                    if (!string.IsNullOrEmpty(text))
                    {
                        var query = EOVariableQuery.Parse(_sheet.QueryString);
                        var special = EOVariableQuery.Parse(_specialQueryString);
                        _rows.AddRange(XElement.Parse(text).Elements("Row").Where(r => query.IsMatch(r) && special.IsMatch(r)));
                    }
                }
                return _rows;
            }
        }

        internal static string GetText(XElement row, string engineName)
        {
            return (string)row.Attribute(engineName);
        }

        internal static bool IsModified(XElement row, string engineName)
        {
            var modified = (string)row.Attribute("MODIFIED");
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

        #endregion

        public void Dispose()
        {
            _rows = null;
        }
    }
}
