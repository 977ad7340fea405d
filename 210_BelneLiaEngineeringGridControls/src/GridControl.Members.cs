using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Grid settings bound from the hosting scroll areas, column freezing and batch update notifications.
    /// </summary>
    public partial class GridControl
    {
        public static readonly DependencyProperty IsMultilineAllowedInCellProperty = DependencyProperty.Register("IsMultilineAllowedInCell", typeof(bool), typeof(GridControl), new PropertyMetadata(false));
        public static readonly DependencyProperty IsVerticalScrollDeferredProperty = DependencyProperty.Register("IsVerticalScrollDeferred", typeof(bool), typeof(GridControl),
            new PropertyMetadata(false, (d, e) => ScrollViewer.SetIsDeferredScrollingEnabled(((GridControl)d).DataGrid, (bool)e.NewValue)));
        public static readonly DependencyProperty IgnoreCellNativeClipboardActionsProperty = DependencyProperty.Register("IgnoreCellNativeClipboardActions", typeof(bool), typeof(GridControl), new PropertyMetadata(false));
        public static readonly DependencyProperty AlternatingRowBackgroundProperty = DependencyProperty.Register("AlternatingRowBackground", typeof(Brush), typeof(GridControl),
            new PropertyMetadata(null, (d, e) => ((GridControl)d).DataGrid.AlternatingRowBackground = (Brush)e.NewValue));

        public bool IsVerticalScrollDeferred { get => (bool)GetValue(IsVerticalScrollDeferredProperty); set => SetValue(IsVerticalScrollDeferredProperty, value); }
        public bool IgnoreCellNativeClipboardActions { get => (bool)GetValue(IgnoreCellNativeClipboardActionsProperty); set => SetValue(IgnoreCellNativeClipboardActionsProperty, value); }
        public Brush AlternatingRowBackground { get => (Brush)GetValue(AlternatingRowBackgroundProperty); set => SetValue(AlternatingRowBackgroundProperty, value); }

        /// <summary>True when the last row of the source stands for a row to be added.</summary>
        public bool ShowLastRowAsNewlyAdded { get; set; }

        /// <summary>The inner data grid that shows the columns.</summary>
        public GridControlDataGrid DataGridControlInstance => DataGrid;

        public event EventHandler<GridControlCanPasteEventArgs> CanPasteChecking;
        public event EventHandler<GridControlDataDroppingEventArgs> DataDropping;
        public event EventHandler BatchCellDataUpdateStarted;
        public event EventHandler BarchCellDataUpdateEnded;

        internal void OnCanPasteChecking(GridControlCanPasteEventArgs e) => CanPasteChecking?.Invoke(this, e);
        internal void OnDataDropping(GridControlDataDroppingEventArgs e) => DataDropping?.Invoke(this, e);
        internal void OnBatchCellDataUpdateStarted() => BatchCellDataUpdateStarted?.Invoke(this, System.EventArgs.Empty);
        internal void OnBatchCellDataUpdateEnded() => BarchCellDataUpdateEnded?.Invoke(this, System.EventArgs.Empty);

        public bool IsColumnFrozen(DataColumn column) => InternalFreezingHelper.IsColumnFrozen(column);
        public void FreezeColumn(DataColumn column) => InternalFreezingHelper.FreezeColumn(column);
        public void UnfreezeColumn(DataColumn column) => InternalFreezingHelper.UnfreezeColumn(column);
        public void DeselectColumn(DataColumn column) => InternalSelectionHelper.DeselectColumn(column);

        public void ScrollIntoView(DataRow row)
        {
            if (row != null)
                DataGrid.ScrollIntoView(row);
        }

        public void ScrollIntoView(DataCellInfo cell)
        {
            if (cell.IsEmpty)
                return;
            if (cell.Column.TargetGridColumn != null)
                DataGrid.ScrollIntoView(cell.Row, cell.Column.TargetGridColumn);
            else
                DataGrid.ScrollIntoView(cell.Row);
        }
    }
}
