using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The grid part shared by the scroll areas: a templated control around a XamDataGrid (PART_DataGrid)
    /// that wires the grid's events to overridable handlers, keeps the MM enabled state and the field sizing.
    /// </summary>
    [TemplatePart(Name = "PART_DataGrid", Type = typeof(XamDataGrid))]
    public abstract partial class MMScrollAreaBase : Control, IDisposable
    {
        public static readonly DependencyProperty IsMMEnabledProperty =
            DependencyProperty.Register("IsMMEnabled", typeof(bool), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(MMScrollAreaBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((MMScrollAreaBase)d).OnDataPropertyChanged(e.NewValue)));

        public static readonly DependencyProperty FieldWidthModeProperty =
            DependencyProperty.Register("FieldWidthMode", typeof(FieldSizeMode), typeof(MMScrollAreaBase),
                new FrameworkPropertyMetadata(default(FieldSizeMode), (d, e) => ((MMScrollAreaBase)d).SetFieldWidthMode((FieldSizeMode)e.NewValue)));

        private XamDataGrid _dataGrid;

        public bool IsMMEnabled
        {
            get { return (bool)GetValue(IsMMEnabledProperty); }
            set { SetValue(IsMMEnabledProperty, value); }
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public FieldSizeMode FieldWidthMode
        {
            get { return (FieldSizeMode)GetValue(FieldWidthModeProperty); }
            set { SetValue(FieldWidthModeProperty, value); }
        }

        /// <summary>The grid of the template (PART_DataGrid).</summary>
        public XamDataGrid DataGrid
        {
            get { return _dataGrid; }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (_dataGrid != null)
                UnregisterEvents();
            _dataGrid = GetTemplateChild("PART_DataGrid") as XamDataGrid;
            if (_dataGrid != null)
            {
                RegisterEvents();
                InitScrollAreaContextMenu();
            }
        }

        /// <summary>True when the editor of a cell takes input (is not read-only and is enabled).</summary>
        public static bool IsCellEditable(FrameworkElement editor)
        {
            if (editor == null || !editor.IsEnabled)
                return false;
            var readOnly = editor.GetValue(TextBoxBase.IsReadOnlyProperty);
            return !(readOnly is bool && (bool)readOnly);
        }

        protected virtual void RegisterEvents()
        {
            _dataGrid.Loaded += DataGrid_Loaded;
            _dataGrid.PreviewKeyDown += DataGrid_PreviewKeyDown;
        }

        protected virtual void UnregisterEvents()
        {
            _dataGrid.Loaded -= DataGrid_Loaded;
            _dataGrid.PreviewKeyDown -= DataGrid_PreviewKeyDown;
        }

        protected virtual void InitScrollAreaContextMenu()
        {
        }

        protected virtual void OnDataPropertyChanged(object newValue)
        {
            InitFields();
        }

        protected virtual void InitFields()
        {
        }

        protected virtual void RefreshAllFieldsBinding()
        {
        }

        protected virtual void SetFieldWidthMode(FieldSizeMode mode)
        {
        }

        protected virtual bool ShouldHighlightHeaderOnSelection
        {
            get { return true; }
        }

        protected virtual Brush SelectedRecordSelectorBrush
        {
            get { return SystemColors.HighlightBrush; }
        }

        /// <summary>The key the grid customizations of this scroll area are saved under.</summary>
        protected virtual string CustomizationKey
        {
            get { return Name; }
        }

        protected virtual string GetFieldKey(UnboundField field)
        {
            return field.Name;
        }

        internal virtual MMScrollAreaField GetLinkedMMField(Field field)
        {
            return null;
        }

        protected virtual object GetCellDataSource(Cell cell)
        {
            return cell?.Record?.DataItem;
        }

        protected virtual bool? GetCellStatus(Cell cell, string status)
        {
            return null;
        }

        protected virtual bool NotComboOrHasOptions(Cell cell)
        {
            return true;
        }

        /// <summary>Clears the value of one cell.</summary>
        protected virtual void DoClearCell(Cell cell)
        {
            if (cell != null && !cell.Field.IsReadOnly)
                cell.Value = null;
        }

        /// <summary>Clears the grid's selection: selected records, fields and cells.</summary>
        public virtual void ClearSelection()
        {
            if (DataGrid == null)
                return;
            DataGrid.SelectedItems.Records.Clear();
            DataGrid.SelectedItems.Fields.Clear();
            DataGrid.SelectedItems.Cells.Clear();
        }

        /// <summary>Clears the selected cells (or, unless cellOnly, the selected records' cells too).</summary>
        internal virtual void ClearSelectedCells(bool cellOnly)
        {
            foreach (Cell cell in DataGrid.SelectedItems.Cells)
                DoClearCell(cell);
            if (!cellOnly)
                foreach (Record record in DataGrid.SelectedItems.Records)
                    if (record is DataRecord dataRecord)
                        foreach (Cell cell in dataRecord.Cells)
                            DoClearCell(cell);
        }

        protected virtual void RestoreActivePositionAfterReset(bool shouldStartEditMode)
        {
        }

        protected virtual bool TabToColumnHeader()
        {
            return false;
        }

        public virtual string GetActiveScriptingPath()
        {
            return null;
        }

        protected virtual void DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        protected virtual void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void DataGrid_CellActivated(object sender, CellActivatedEventArgs e)
        {
        }

        protected virtual void DataGrid_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
        }

        protected virtual void DataGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
        }

        protected virtual void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        protected virtual void FieldLayoutInitializing(FieldLayoutInitializingEventArgs e)
        {
        }

        protected virtual void FieldLayoutInitialized(FieldLayoutInitializedEventArgs e)
        {
        }

        protected virtual void CVP_PreviewKeyDown(KeyEventArgs arg)
        {
        }

        protected virtual void CVP_PreviewMouseDown(CellValuePresenter cvp, MouseButtonEventArgs arg)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && _dataGrid != null)
                UnregisterEvents();
        }
    }
}
