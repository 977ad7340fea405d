// Stand-in for the layout objects of Infragistics.Win.UltraWinGrid: display layout, override settings,
// group-by box, bands, columns, rows and cells, and the grid's enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum TipStyle { Default, Show, Hide }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum RowSelectorNumberStyle { Default, None, RowIndex, VisibleIndex, ListIndex }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton, ColumnChooserButtonFixedSize }
    public enum MultiCellSelectionMode { Default, Standard, Snaking }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum FixedRowIndicator { Default, None, Button }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowAddNew { Default, Yes, No, TemplateOnTop, TemplateOnBottom, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum GridRowType { DataRow, GroupByRow }

    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public MultiCellSelectionMode MultiCellSelectionMode { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public TipStyle TipStyleScroll { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Bands = new BandsCollection();
            Override = new UltraGridOverride();
            GroupByBox = new GroupByBox();
        }

        public BandsCollection Bands { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
    }

    /// <summary>The columns and rows of one level of the bound data.</summary>
    public class UltraGridBand
    {
        private readonly UltraGrid _grid;

        internal UltraGridBand(UltraGrid grid)
        {
            _grid = grid;
            Columns = new ColumnsCollection(grid);
        }

        public ColumnsCollection Columns { get; private set; }

        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowType)
        {
            return rowType == GridRowType.DataRow ? _grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => _grid.GetRow(r)) : Enumerable.Empty<UltraGridRow>();
        }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        private readonly UltraGrid _grid;

        internal ColumnsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        /// <summary>Adds an unbound column.</summary>
        public UltraGridColumn Add(string key, string caption)
        {
            var gridColumn = new DataGridViewTextBoxColumn { Name = key, HeaderText = caption };
            _grid.Columns.Add(gridColumn);
            var column = new UltraGridColumn(gridColumn);
            Add(column);
            return column;
        }

        public UltraGridColumn this[string key] => this.FirstOrDefault(c => c.Key == key);
    }

    public class UltraGridColumn
    {
        internal UltraGridColumn(DataGridViewColumn column)
        {
            GridColumn = column;
            Header = new ColumnHeader(column);
        }

        internal DataGridViewColumn GridColumn { get; private set; }

        public string Key => GridColumn.Name;

        public ColumnHeader Header { get; private set; }

        public bool Hidden
        {
            get { return !GridColumn.Visible; }
            set { GridColumn.Visible = !value; }
        }

        public int Width
        {
            get { return GridColumn.Width; }
            set { GridColumn.Width = value; }
        }

        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
    }

    public class ColumnHeader
    {
        private readonly DataGridViewColumn _column;

        internal ColumnHeader(DataGridViewColumn column)
        {
            _column = column;
        }

        public string Caption
        {
            get { return _column.HeaderText; }
            set { _column.HeaderText = value; }
        }

        public int VisiblePosition
        {
            get { return _column.DisplayIndex; }
            set
            {
                if (_column.DataGridView != null)
                {
                    _column.DisplayIndex = Math.Max(0, Math.Min(value, _column.DataGridView.Columns.Count - 1));
                }
            }
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
        {
            GridRow = row;
            Cells = new CellsCollection(grid, row);
        }

        internal DataGridViewRow GridRow { get; private set; }

        /// <summary>The list item the row shows.</summary>
        public object ListObject => GridRow.DataBoundItem;

        public int Index => GridRow.Index;

        public bool Selected
        {
            get { return GridRow.Selected; }
            set { GridRow.Selected = value; }
        }

        public CellsCollection Cells { get; private set; }
    }

    public class CellsCollection
    {
        private readonly UltraGrid _grid;
        private readonly DataGridViewRow _row;
        private readonly Dictionary<string, UltraGridCell> _cells = new Dictionary<string, UltraGridCell>();

        internal CellsCollection(UltraGrid grid, DataGridViewRow row)
        {
            _grid = grid;
            _row = row;
        }

        /// <summary>The cell of the column with the key; throws for an unknown key.</summary>
        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridCell cell;
                if (!_cells.TryGetValue(key, out cell))
                {
                    if (!_grid.Columns.Contains(key))
                    {
                        throw new ArgumentException("Key not found: " + key, "key");
                    }
                    cell = new UltraGridCell(_row.Cells[key]);
                    _cells[key] = cell;
                }
                return cell;
            }
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(DataGridViewCell cell)
        {
            GridCell = cell;
            Appearance = new Appearance();
        }

        internal DataGridViewCell GridCell { get; private set; }

        public Appearance Appearance { get; private set; }

        public object Value
        {
            get { return GridCell.Value; }
            set { GridCell.Value = value; }
        }
    }

    public class SelectedRowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal SelectedRowsCollection(IList<UltraGridRow> rows) : base(rows)
        {
        }
    }

    public class Selected
    {
        private readonly UltraGrid _grid;

        internal Selected(UltraGrid grid)
        {
            _grid = grid;
        }

        public SelectedRowsCollection Rows
        {
            get
            {
                return new SelectedRowsCollection(_grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => _grid.GetRow(r)).ToList());
            }
        }
    }
}
