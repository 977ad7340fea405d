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
        public bool ShowDetailButtons { get; set; } = true;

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
    public class ColumnViewOptionsCustomization { public bool AllowColumnMoving { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class ColumnViewOptionsDetail { public bool SmartDetailExpand { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; public bool AllowZoomDetail { get; set; } = true; }

    /// <summary>A view of a grid control's data source.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public object DataSource { get { return GridControl?.DataSource; } }
        public event EventHandler DataSourceChanged;
        internal protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        public virtual void RefreshData() { }
        public virtual object GetRow(int rowHandle) { return null; }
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

        /// <summary>A view that has no columns gets one per field of its new data source, as the grid populates them.</summary>
        internal protected override void OnDataSourceChanged()
        {
            if (Columns.Count == 0 && DataSource != null)
                foreach (PropertyDescriptor pd in System.Windows.Forms.ListBindingHelper.GetListItemProperties(DataSource))
                    Columns.AddField(pd.Name);
            base.OnDataSourceChanged();
        }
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
        public override object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null; }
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
    public class GridViewMenuOptions { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }

    public class GridView : ColumnView
    {
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event EventHandler ColumnFilterChanged;
        public void RaiseKeyDown(System.Windows.Forms.KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        public void RaiseKeyPress(System.Windows.Forms.KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        public void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        public GridViewMenuOptions OptionsMenu { get; } = new GridViewMenuOptions();
        /// <summary>Raised when the view is clicked.</summary>
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
        /// <summary>The column chooser while it is open.</summary>
        public System.Windows.Forms.Form CustomizationForm { get; private set; }
        /// <summary>Opens the column chooser: a list of the columns, checked when visible.</summary>
        public void ColumnsCustomization()
        {
            System.Windows.Forms.Form form = new System.Windows.Forms.Form { Text = "Customization", Width = 220, Height = 300 };
            System.Windows.Forms.CheckedListBox list = new System.Windows.Forms.CheckedListBox { Dock = System.Windows.Forms.DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn c in Columns) list.Items.Add(c.Caption ?? c.FieldName, c.Visible);
            list.ItemCheck += delegate(object s, System.Windows.Forms.ItemCheckEventArgs e) { Columns[e.Index].Visible = e.NewValue == System.Windows.Forms.CheckState.Checked; };
            form.Controls.Add(list);
            form.FormClosed += delegate { CustomizationForm = null; };
            CustomizationForm = form;
            form.Show();
        }
        public void ClearGrouping() { GroupedColumns.Clear(); }
        public void ClearSorting() { foreach (GridColumn c in Columns) c.SortOrder = DevExpress.Data.ColumnSortOrder.None; }
        /// <summary>What is under a point; this view lays nothing out, so it is never a row.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(System.Drawing.Point pt) { return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo(); }
        /// <summary>The row shown at a position (rows are not grouped, so the same number).</summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) { return rowVisibleIndex; }

        /// <summary>Raised while a cell edit is pending, before the value is stored.</summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) { CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value)); }
        /// <summary>The columns grouped on (this view does not group).</summary>
        public GridColumnReadOnlyCollection GroupedColumns { get; } = new GridColumnReadOnlyCollection();
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void SetFocusedValue(object value) { if (FocusedColumn != null) SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }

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
    public enum GridHitTest { None, Row, RowCell, EmptyRow, Column, GroupPanel }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get { return InRowCell ? GridHitTest.RowCell : InRow ? GridHitTest.Row : GridHitTest.EmptyRow; } }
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

    /// <summary>The images of the grid's column and group panel menus (plain 16x16 squares here).</summary>
    public static class GridMenuImages
    {
        public static DevExpress.Utils.ImageCollection Column { get; } = Make(12);
        public static DevExpress.Utils.ImageCollection GroupPanel { get; } = Make(12);

        private static DevExpress.Utils.ImageCollection Make(int count)
        {
            DevExpress.Utils.ImageCollection images = new DevExpress.Utils.ImageCollection();
            images.ImageSize = new System.Drawing.Size(16, 16);
            for (int i = 0; i < count; i++)
                images.Images.Add(new System.Drawing.Bitmap(16, 16));
            return images;
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(int id) { return ""; }
    }
}
