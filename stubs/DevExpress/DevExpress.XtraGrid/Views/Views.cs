// Stand-in for DevExpress.XtraGrid (namespaces DevExpress.XtraGrid.Views.*): the grid views; a row handle is the row's index
// in the data source, selection is a set of row handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Row { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class ColumnViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFilterPanel { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }
    public class ColumnViewOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class ColumnViewOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    public class ColumnViewOptionsCustomization { public bool AllowGroup { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class ColumnViewOptionsDetail { public bool SmartDetailExpand { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; public bool AllowZoomDetail { get; set; } = true; }

    /// <summary>A view of a grid control's data source.</summary>
    public class BaseView : Component
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public object DataSource { get { return GridControl?.DataSource; } }
        public event EventHandler DataSourceChanged;
        internal protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        public virtual void RefreshData() { }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { }
        public void BeginDataChange() { }
        public void EndDataChange() { }
    }

    public class ColumnView : BaseView
    {
        public const int InvalidRowHandle = -2147483648;
        private int _focused = InvalidRowHandle;
        private readonly SortedSet<int> _selected = new SortedSet<int>();

        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public CriteriaOperator ActiveFilterCriteria { get; set; }
        public IComparer DefaultStringComparer { get; set; } = StringComparer.CurrentCulture;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>The rows of the data source: a list, or the rows of a DataTable/DataView.</summary>
        protected IList Rows
        {
            get
            {
                object ds = DataSource;
                if (ds is DataTable t) return t.DefaultView;
                if (ds is IListSource ls) return ls.GetList();
                return ds as IList ?? new object[0];
            }
        }

        public int RowCount { get { return Rows.Count; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(_focused); }
        public int FocusedRowHandle
        {
            get { return _focused; }
            set { int prev = _focused; _focused = value; if (prev != value) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value)); }
        }
        public GridColumn FocusedColumn { get; set; }
        public int SelectedRowsCount { get { return OptionsSelection.MultiSelect ? _selected.Count : (IsValidRowHandle(_focused) ? 1 : 0); } }
        public int[] GetSelectedRows()
        {
            if (OptionsSelection.MultiSelect) { int[] a = new int[_selected.Count]; _selected.CopyTo(a); return a; }
            return IsValidRowHandle(_focused) ? new[] { _focused } : new int[0];
        }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && _selected.Add(rowHandle)) RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle); }
        public void UnselectRow(int rowHandle) { if (_selected.Remove(rowHandle)) RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle); }
        public void ClearSelection() { _selected.Clear(); RaiseSelectionChanged(CollectionChangeAction.Refresh, -1); }
        public void SelectAll() { for (int i = 0; i < RowCount; i++) _selected.Add(i); RaiseSelectionChanged(CollectionChangeAction.Refresh, -1); }
        public bool IsRowSelected(int rowHandle) { return _selected.Contains(rowHandle); }
        private void RaiseSelectionChanged(CollectionChangeAction action, int row) { SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, row)); }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[fieldName];
            return pd?.GetValue(row);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = row == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            if (pd == null) return;
            pd.SetValue(row, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(_focused, column); }
        public GridColumnReadOnlyCollection VisibleColumns { get { GridColumnReadOnlyCollection l = new GridColumnReadOnlyCollection(); foreach (GridColumn c in Columns) if (c.Visible) l.Add(c); return l; } }
        public virtual void PostEditor() { }
        public virtual bool UpdateCurrentRow() { return true; }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void HideEditor() { }
        public void DestroyCustomization() { }
        public void MoveFirst() { FocusedRowHandle = RowCount > 0 ? 0 : InvalidRowHandle; }
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle < 0 ? 0 : FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
    }

    public class GridColumnReadOnlyCollection : List<GridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridViewOptionsView : ColumnViewOptionsView { }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>Rows and columns; group rows are not kept, so no row handle is a group row.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != InvalidRowHandle; }
        public int GetParentRowHandle(int rowHandle) { return InvalidRowHandle; }
        public int GetChildRowCount(int rowHandle) { return 0; }
        public int GetChildRowHandle(int rowHandle, int childIndex) { return InvalidRowHandle; }
        public void BestFitColumns() { }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public RepositoryItem GetRowCellEdit(int rowHandle, GridColumn column)
        {
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public string CardCaptionFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = DevExpress.XtraGrid.Views.Base.ColumnView.InvalidRowHandle;
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool InRow { get { return RowHandle >= 0; } }
        public bool InRowCell { get { return InRow && Column != null; } }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Registers a view type with the grid by name.</summary>
    public class InfoCollection : List<BaseInfoRegistrator> { }
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract DevExpress.XtraGrid.Views.Base.BaseView CreateView(GridControl grid);
    }
    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName { get { return "GridView"; } }
        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(GridControl grid) { return new DevExpress.XtraGrid.Views.Grid.GridView(grid); }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu { }
}

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(int id) { return ""; }
    }
}
