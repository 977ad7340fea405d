using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.CydaRa.SummaryGrid.GridInternals;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// One tab of the tabbed summary grid: a data grid with a record per summary grid row and a
    /// field per column, whose cells read and edit the case. Set the columns, rows and options
    /// between BeginInit and EndInit.
    /// </summary>
    public class SummaryGridControl : UserControl
    {
        internal XamDataGrid _summaryGrid;
        private CxsCase _case;
        private GridCache _gridCache;

        public SummaryGridControl()
        {
            SummaryColumns = new SummaryGridColumnCollection();
            SummaryRows = new SummaryGridRowCollection();
            Resources["ColumnHeaderBrush"] = new SolidColorBrush(Color.FromRgb(0xCF, 0xDD, 0xEE));
            _summaryGrid = new XamDataGrid();
            Content = _summaryGrid;
        }

        /// <summary>
        /// The summary grid control that holds the given data grid, or null.
        /// </summary>
        public static SummaryGridControl GetSummaryGridControl(XamDataGrid grid)
        {
            DependencyObject current = grid;
            while (current != null && !(current is SummaryGridControl))
            {
                current = LogicalTreeHelper.GetParent(current) ?? (current is Visual ? VisualTreeHelper.GetParent(current) : null);
            }
            return current as SummaryGridControl;
        }

        public SummaryGridColumnCollection SummaryColumns { get; private set; }

        public SummaryGridRowCollection SummaryRows { get; private set; }

        /// <summary>
        /// Rows run across (records as columns) when true.
        /// </summary>
        public bool UseHorizontalOrientation { get; set; }

        public bool ExcludeGroupProperty { get; set; }

        public bool ExcludeNameProperty { get; set; }

        public TabbedSummaryGrid TabbedSummaryGrid { get; set; }

        public XamDataGrid XamDataGrid => _summaryGrid;

        internal GridCache GridCache => _gridCache;

        public CxsCase Case
        {
            get { return _case; }
            set
            {
                if (!ReferenceEquals(_case, value))
                {
                    _case = value;
                    if (_gridCache != null)
                    {
                        _gridCache.Case = value;
                        RefreshDisplay(true);
                    }
                }
            }
        }

        public event EventHandler SelectedItemsChanged;

        internal void OnSelectedItemsChanged()
        {
            if (SelectedItemsChanged != null)
            {
                SelectedItemsChanged(this, EventArgs.Empty);
            }
        }

        public override void EndInit()
        {
            base.EndInit();
            var columns = SummaryColumns.Where(c => c != null && !c.Hidden
                && !(ExcludeNameProperty && c.Path == "#Name") && !(ExcludeGroupProperty && c.Path == "#Group"));
            _gridCache = new GridCache(columns.ToList(), SummaryRows.Where(r => r != null).ToList()) { Case = _case };
            _summaryGrid.ViewSettings.Orientation = UseHorizontalOrientation ? Orientation.Horizontal : Orientation.Vertical;
            _summaryGrid.DataSource = _gridCache;
        }

        /// <summary>
        /// Drops the cached values so the grid reads them again; with resetValues, reads them now.
        /// </summary>
        public void RefreshDisplay(bool resetValues)
        {
            if (_gridCache == null)
            {
                return;
            }
            _gridCache.ResetValues();
            if (resetValues)
            {
                _gridCache.UpdateValues();
            }
            foreach (RowProxy row in _gridCache)
            {
                row.RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));
            }
        }

        private IEnumerable<RowProxyPropertyDescriptor> Properties
        {
            get { return _gridCache == null ? Enumerable.Empty<RowProxyPropertyDescriptor>() : _gridCache.Properties.Cast<RowProxyPropertyDescriptor>(); }
        }

        private static string ColumnLabel(SummaryGridColumn column)
        {
            return !string.IsNullOrEmpty(column.Caption) ? column.Caption : !string.IsNullOrEmpty(column.Name) ? column.Name : column.Path;
        }

        /// <summary>
        /// Paths of the rows whose records are selected.
        /// </summary>
        public string[] SelectedRows
        {
            get
            {
                return _summaryGrid.SelectedItems.Records.OfType<DataRecord>().Select(r => r.DataItem).OfType<RowProxy>()
                    .Select(p => p.GridRow.Path).ToArray();
            }
        }

        /// <summary>
        /// Case paths of the selected cells.
        /// </summary>
        public string[] SelectedCells
        {
            get
            {
                var paths = new List<string>();
                foreach (Cell cell in _summaryGrid.SelectedItems.Cells)
                {
                    var row = cell.Record == null ? null : cell.Record.DataItem as RowProxy;
                    var property = _gridCache == null || cell.Field == null ? null : _gridCache.FindColumnProperty(cell.Field.Name);
                    if (row != null && property != null)
                    {
                        paths.Add(row.GridRow.CalculateColumnPath(property.GridColumn));
                    }
                }
                return paths.ToArray();
            }
        }

        /// <summary>
        /// The grid as labels and one record per row, for the export to Excel.
        /// </summary>
        public void GetSummaryGridExportData(ref string[] fieldLabels, ref List<ExportToExcel.Export2DTemplate.Record> records)
        {
            List<RowProxyPropertyDescriptor> properties = Properties.ToList();
            fieldLabels = properties.Select(p => ColumnLabel(p.GridColumn)).ToArray();
            if (records == null)
            {
                records = new List<ExportToExcel.Export2DTemplate.Record>();
            }
            if (_gridCache == null)
            {
                return;
            }
            foreach (RowProxy row in _gridCache)
            {
                records.Add(new ExportToExcel.Export2DTemplate.Record
                {
                    Name = row.GridRow.Name,
                    Values = properties.Select(p => p.GetValue(row)).ToArray(),
                    Paths = properties.Select(p => row.GridRow.CalculateColumnPath(p.GridColumn)).ToArray()
                });
            }
        }

        /// <summary>
        /// Copies the grid, a header line and a line per row, tab separated.
        /// </summary>
        public void CopyToClipboard()
        {
            List<RowProxyPropertyDescriptor> properties = Properties.ToList();
            var text = new StringBuilder();
            text.AppendLine(string.Join("\t", properties.Select(p => ColumnLabel(p.GridColumn))));
            foreach (RowProxy row in _gridCache ?? Enumerable.Empty<RowProxy>())
            {
                text.AppendLine(string.Join("\t", properties.Select(p => Convert.ToString(p.GetValue(row), CultureInfo.CurrentCulture))));
            }
            Clipboard.SetText(text.ToString());
        }

        /// <summary>
        /// Pastes tab-separated lines into the cells from the active cell on, skipping read-only cells.
        /// </summary>
        public void PasteFromClipboard()
        {
            if (_gridCache == null || !Clipboard.ContainsText())
            {
                return;
            }
            List<RowProxyPropertyDescriptor> properties = Properties.ToList();
            int firstRow = 0;
            int firstColumn = 0;
            Cell active = _summaryGrid.ActiveCell;
            if (active != null && active.Record != null && active.Record.DataItem is RowProxy)
            {
                firstRow = _gridCache.IndexOf((RowProxy)active.Record.DataItem);
                RowProxyPropertyDescriptor property = active.Field == null ? null : _gridCache.FindColumnProperty(active.Field.Name);
                firstColumn = property == null ? 0 : properties.IndexOf(property);
            }
            string[] lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            for (int i = 0; i < lines.Length && firstRow + i < _gridCache.Count; i++)
            {
                string[] values = lines[i].Split('\t');
                for (int j = 0; j < values.Length && firstColumn + j < properties.Count; j++)
                {
                    RowProxyPropertyDescriptor property = properties[firstColumn + j];
                    if (!property.IsReadOnly)
                    {
                        property.SetValue(_gridCache[firstRow + i], values[j]);
                    }
                }
            }
        }
    }
}
