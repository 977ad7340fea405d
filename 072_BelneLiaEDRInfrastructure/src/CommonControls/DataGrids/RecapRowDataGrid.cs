/*
 * Read-only, cell-selection recap grid where one column at a time is the selected case. Clicking a
 * column header or moving the current cell into a column calls SetSelectedColumn, which stores the
 * index in the view model, restyles that column, sets SelectedCase from the header caption and
 * raises CaseChanged. _selectedColumn holds the previously highlighted column so its style can be
 * reset. Header click handlers move from the old view model's columns to the new one's when the
 * DataContext changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class RecapRowDataGrid : ResultsRowDataGrid
    {
        #region Fields

        /// <summary>
        /// Holds the header caption of the selected column; no metadata is given, so it starts as
        /// null.
        /// </summary>
        public static readonly DependencyProperty SelectedCaseProperty = DependencyProperty.Register("SelectedCase", typeof(string), typeof(RecapRowDataGrid));
        /// <summary>
        /// Last column given the selected style, reset when another column is chosen.
        /// </summary>
        private DataGridColumn _selectedColumn = null;

        #endregion

        #region Constructors
        
        public RecapRowDataGrid()
        {
            SelectionMode = DataGridSelectionMode.Extended;
            SelectionUnit = DataGridSelectionUnit.Cell;
            CurrentCellChanged += RecapRowDataGrid_CurrentCellChanged;
            CellStyle = ResultsDataGridStyles.RecapCellStyle;
            IsReadOnly = true;
        }

        #endregion

        #region Properties
        
        public event EventHandler<SelectedCaseChangedEventArgs> CaseChanged;

        /// <summary>
        /// Column indexes at or beyond Columns.Count are ignored.
        /// </summary>
        public void SetSelectedColumn(int col)
        {
            if(col >= Columns.Count)
            {
                return;
            }
            if (DataContext != null)
            {
                var viewModel = DataContext as EDRResultsRowDataGridViewModelBase;
                if (viewModel != null)
                {
                    viewModel.SelectedIndex = col;
                }
            }
            // Restores the normal style on the previous column first; choosing the same column
            // again resets and then reapplies the selected style.
            if (_selectedColumn != null)
            {
                _selectedColumn.CellStyle = ResultsDataGridStyles.RecapCellStyle;
            }
            // The header must be a RecapDataGridColumnHeader so that its HeaderCaption can become
            // SelectedCase.
            var selectedCasecolumnHeader = Columns[col].Header as RecapDataGridColumnHeader;

            Columns[col].CellStyle = ResultsDataGridStyles.SelectedRecapCellStyle;
            _selectedColumn = Columns[col] as DataGridColumn;
            SelectedCase = selectedCasecolumnHeader.HeaderCaption;
            // Subscribers receive both the column index and the case caption.
            if (CaseChanged != null)
            {
                CaseChanged(this, new SelectedCaseChangedEventArgs(col, SelectedCase));
            }
        }

        public string SelectedCase
        {
            get { return (string)GetValue(SelectedCaseProperty); }
            set { SetValue(SelectedCaseProperty, value); }
        }

        #endregion

        #region Event Handlers

        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);
            EDRResultsRowDataGridViewModelBase oldVM = e.OldValue as EDRResultsRowDataGridViewModelBase;
            EDRResultsRowDataGridViewModelBase newVM = e.NewValue as EDRResultsRowDataGridViewModelBase;

            if (oldVM != null)
            {
                // Unhooks the old view model's headers so their clicks no longer select columns in
                // this grid.
                foreach (DataGridColumn column in oldVM.Columns)
                {
                    if (column.Header is RecapDataGridColumnHeader header)
                    {
                        header.PreviewMouseLeftButtonDown -= ColumnClicked;
                    }
                }
            }

            if (newVM != null)
            {
                foreach (DataGridColumn column in newVM.Columns)
                {
                    if (column.Header is RecapDataGridColumnHeader header)
                    {
                        header.PreviewMouseLeftButtonDown += ColumnClicked;
                    }
                }
            }

        }

        /// <summary>
        /// Walks the template tree Border, ScrollViewer, Grid and collapses that Grid's first
        /// child, a Button, to zero height, then asks the view model to refresh its data; this
        /// relies on that exact template layout.
        /// </summary>
        protected override void ResultsRowDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(this, 0) as Border, 0) as ScrollViewer, 0) as Grid, 0) as Button).Height = 0;
            (DataContext as EDRResultsRowDataGridViewModelBase).UpdateData();
        }

        /// <summary>
        /// The header's ColumnNumber is used directly as an index into Columns.
        /// </summary>
        private void ColumnClicked(object sender, EventArgs e) 
        {
            RecapDataGridColumnHeader header = sender as RecapDataGridColumnHeader;
            if (header != null)
            { 
                SetSelectedColumn(header.ColumnNumber);
            }
        }

        private void RecapRowDataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            // The current cell can have no column, for example when it is cleared; nothing changes
            // then.
            if (CurrentCell.Column == null)
            {
                return;
            }
            var header = CurrentCell.Column.Header as RecapDataGridColumnHeader;

            // The current cell's header is expected to be a RecapDataGridColumnHeader, and its
            // ColumnNumber picks the column to select.
            SetSelectedColumn(header.ColumnNumber); 
        }
        #endregion

    }
}
