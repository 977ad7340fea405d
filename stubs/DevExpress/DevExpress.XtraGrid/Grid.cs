// Stand-in for DevExpress.XtraGrid: a grid control over a WinForms panel whose view reads rows from its data source
// (a list, a DataTable or a DataView), with columns and row selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class ControlNavigatorButtons
    {
        public bool Visible { get; set; } = true;
        public NavigatorButtonHelper Append { get; } = new NavigatorButtonHelper();
        public NavigatorButtonHelper Remove { get; } = new NavigatorButtonHelper();
        public NavigatorButtonHelper Edit { get; } = new NavigatorButtonHelper();
        public NavigatorButtonHelper EndEdit { get; } = new NavigatorButtonHelper();
        public NavigatorButtonHelper CancelEdit { get; } = new NavigatorButtonHelper();
    }

    public class NavigatorButtonHelper
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    public class GridControlNavigator : Control
    {
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();
        public event NavigatorButtonClickEventHandler ButtonClick;
        public void PerformClick(NavigatorButtonType type) { ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(type)); }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
    }

    /// <summary>Shows its data source through its main view.</summary>
    public class GridControl : Panel, IPrintable, ISupportInitialize
    {
        public BaseView DefaultView { get { return MainView; } }

        private object _dataSource;
        private BaseView _mainView;
        private DevExpress.XtraGrid.Registrator.InfoCollection _registrators;
        public object DataSource { get { return _dataSource; } set { _dataSource = value; _mainView?.OnDataSourceChanged(); } }
        public string DataMember { get; set; }
        public BaseView MainView { get { if (_mainView == null) MainView = CreateDefaultView(); return _mainView; } set { _mainView = value; if (value != null) { value.GridControl = this; value.OnDataSourceChanged(); } } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public BaseView FocusedView { get { return _mainView; } }
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        /// <summary>A new view of the registered kind of that name; null when no kind has it.</summary>
        public virtual BaseView CreateView(string name)
        {
            if (_registrators == null)
            {
                _registrators = new DevExpress.XtraGrid.Registrator.InfoCollection();
                RegisterAvailableViewsCore(_registrators);
            }
            DevExpress.XtraGrid.Registrator.BaseInfoRegistrator info = _registrators.Find(r => r.ViewName == name);
            return info == null ? null : info.CreateView(this);
        }

        protected virtual void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            collection.Add(new DevExpress.XtraGrid.Registrator.GridInfoRegistrator());
        }

        public void RefreshDataSource() { _mainView?.OnDataSourceChanged(); }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        /// <summary>Index of the column's field in the data source's columns, -1 for an unbound column.</summary>
        public int ColumnHandle { get { System.Data.DataView dv = (View == null ? null : View.DataSource) as System.Data.DataView; System.Data.DataTable t = dv != null ? dv.Table : (View == null ? null : View.DataSource) as System.Data.DataTable; return t == null ? -1 : t.Columns.IndexOf(FieldName); } }
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public int GetBestWidth() { return Math.Max(Width, 8 * Math.Max((Caption ?? FieldName ?? "").Length, 4)); }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int AbsoluteIndex { get; internal set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public object Tag { get; set; }
        public BaseView View { get; internal set; }
    }

    public class AppearanceObjectEx : AppearanceObject { }

    public class GridColumnReadOnlyCollection : System.Collections.Generic.List<GridColumn> { }

    public class OptionsColumn
    {
        public bool AllowSize { get; set; } = true;

        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AllowGroup { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        /// <summary>Adds a new, unbound column.</summary>
        public GridColumn Add() { GridColumn c = new GridColumn(); Add(c); return c; }

        private readonly BaseView _view;
        public GridColumnCollection(BaseView view) { _view = view; }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (GridColumn c in this) if (c.FieldName == fieldName) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in this) if (c.Name == name) return c; return null; }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        protected override void InsertItem(int index, GridColumn item) { item.View = _view; base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].AbsoluteIndex = i; }
    }
}
