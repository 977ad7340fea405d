using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Grid whose columns come from the view model and whose row headers are looked up by each row
    /// item's Name; adds F1 help and two clipboard copy forms.
    /// </summary>
    public class RowDataGrid : DataGrid
    {
        /// <summary>
        /// Results Row Data Grid Ctor
        /// </summary>
        public RowDataGrid()
        {
            Loaded += ResultsRowDataGrid_Loaded;
            DataContextChanged += OnDataContextChanged;
            MouseRightButtonDown += ResultsRowDataGrid_MouseRightButtonDown;
            PreviewKeyDown += ResultsRowDataGrid_PreviewKeyDown;
            CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAllButtonCommand));
        }

        private void SelectAllButtonCommand(object sender, ExecutedRoutedEventArgs e)
        {
            var senderItem = sender as DataGrid;
            // Focus is needed so the select-all command acts on this grid.
            senderItem.Focus();
            senderItem.SelectAllCells();
        }

        /// <summary>
        /// Handles the preview key down event for the data grid
        /// </summary>
        /// <param name="sender">ResultsRowDataGrid</param>
        /// <param name="e">Event Args</param>
        void ResultsRowDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+C is tested before plain Ctrl+C, because the Ctrl+C test also matches
            // when Shift is held.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift //current key is c and shift is being held down
                && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) //control is being held down
            {
                // if the data grid has a selected cell, do a copy
                if (this.SelectedCells.Count > 0)
                {
                    CopywDescMenuItem_PreviewMouseDown(this, null);
                }

                // Marked handled even with no selection, so the key combination never reaches the
                // default copy.
                e.Handled = true;
                return;

            }
            // With no selected cell, Ctrl+C is left unhandled and the grid's own handling runs.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) //copy keyboard shortcut press
            {
                // if the data grid has a selected cell, do a copy
                if (this.SelectedCells.Count > 0)
                {
                    CopyMenuItem_PreviewMouseDown(this, null);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Key == Key.F1)
            {
                var model = DataContext as EDRResultsRowDataGridViewModel;
                if (model != null)
                {
                    model.DisplayHelp(CurrentCell);
                }
            }
        }

        protected virtual void OnDataGridContextMenuOpened(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the mouse right button down for the data grid
        /// </summary>
        /// <param name="sender">ResultsRowDataGrid</param>
        /// <param name="e">Event Args</param>
        void ResultsRowDataGrid_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Must focus control to get context menu
            Focus();
        }

        /// <summary>
        /// Handles the data context changed event for the data grid
        /// </summary>
        /// <param name="sender">ResultsRowDataGrid</param>
        /// <param name="e">Event Args</param>
        protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (GridViewModelLookup.BindByName<EDRResultsRowDataGridViewModelBase>(this, e.NewValue))
                return;

            var oldContext = e.OldValue as EDRResultsRowDataGridViewModelBase;
            var newContext = e.NewValue as EDRResultsRowDataGridViewModelBase;

            // Remove the old EDRResultsRowDataGridColumn
            if (oldContext != null)
            {
                // The old model is unhooked before the new one is hooked, so a replaced model does
                // not keep refreshing this grid.
                oldContext.RowUOMChanged -= RowUOMChanged;
                LoadingRow -= ResultsRowDataGrid_LoadingRow;
                // The columns belong to the model, so they are cleared and taken again from the
                // new model instead of kept.
                Columns.Clear();
            }

            // Add the new EDRResultsRowDataGridColumn
            if (newContext != null)
            {
                newContext.RowUOMChanged += RowUOMChanged;
                LoadingRow += ResultsRowDataGrid_LoadingRow;
                foreach (DataGridColumn column in newContext.Columns)
                {
                    Columns.Add(column);
                }
            }
        }

        /// <summary>
        /// Handles when the loading row has completed
        /// </summary>
        /// <param name="sender">ResultsRowDataGrid</param>
        /// <param name="e">Event Args</param>
        void ResultsRowDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var model = DataContext as EDRResultsRowDataGridViewModelBase;
            dynamic source = e.Row.Item;
            // Late binding reads Name from whatever item type the row holds; an item without Name,
            // or a name missing from RowHeaders, throws here.
            EDRDataGridRowHeader header = model.RowHeaders[source.Name];
            e.Row.Header = header;
        }
        /// <summary>
        /// Handles the loaded event for the data grid
        /// </summary>
        /// <param name="sender">ResultsRowDataGrid</param>
        /// <param name="e">Event Args</param>
        protected virtual void ResultsRowDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Before the template is applied the grid has no visual children, so sizing and the
            // data update are skipped then.
            if(VisualTreeHelper.GetChildrenCount(this)>0)
            {
                // Assumes the default template's nesting (Border, ScrollViewer, Grid, then the
                // select-all Button as first child); a changed template makes a cast yield null
                // and this throws.
                Button button = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(this, 0) as Border, 0) as ScrollViewer, 0) as Grid, 0) as Button;
                EDRResultsRowDataGridViewModelBase model = this.DataContext as EDRResultsRowDataGridViewModelBase;
                button.Height = model.ColumnHeaderHeight;
                // Widens the select-all button past the row header width by a fixed 101 so it
                // spans the extra header column.
                button.Width = model.RowHeaderWidth + 101;
                model.UpdateData();
            }
        }

        /// <summary>
        /// Handles the row UOM's changed event
        /// </summary>
        /// <param name="sender">ResultsRowDataGrid</param>
        /// <param name="args">ResultsRowDataGrid Event Args</param>
        protected virtual void RowUOMChanged(object sender, RowUOMChangedEventArgs args)
        {
            // Unit changes that arrive before the grid is loaded are ignored.
            if (!this.IsLoaded) { return; }

            EDRResultsRowDataGridViewModelBase edrResultsRowDataGridViewModel = this.DataContext as EDRResultsRowDataGridViewModelBase;

            // The row is refreshed before its unit is changed; this order is kept as given.
            edrResultsRowDataGridViewModel.RefreshRow(args.Item);

            edrResultsRowDataGridViewModel.ChangeRowUOM(args.Item);
        }

        /// <summary>
        /// Grid data grid cell created event to recalculate the value of the grid cell
        /// </summary>
        /// <param name="sender">RowDataGrid</param>
        /// <param name="e">routed event arguments</param>
        protected virtual void CellCreatedEvent(object sender, RoutedEventArgs e)
        {
            var cell = sender as DataGridCell;

            cell.Style = Resources["LoadedStyle"] as Style;

            // Unhooks itself so the style and tooltip are set only the first time the cell loads.
            cell.Loaded -= CellCreatedEvent;
            SetToolTip(cell);
            // A very long show duration keeps the tooltip up as long as the pointer stays on the
            // cell.
            ToolTipService.SetShowDuration(cell, 6000000);
        }

        /// <summary>
        ///  set cell's tool tip
        /// </summary>
        protected virtual void SetToolTip(DataGridCell cell)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.DataContext = cell.DataContext;
            cell.ToolTip = toolTip;           
            toolTip.Style = Application.Current.Resources["ResultsDataGridControlToolTip"] as Style;
        }

        protected void CopywDescMenuItem_PreviewMouseDown(object sender, RoutedEventArgs e)
        {
            ClipboardCopyMode = DataGridClipboardCopyMode.ExcludeHeader;
            // The plain copy must run first, since the text with headings is built from its
            // clipboard result and then overwrites it.
            DoCopy(true);//need the actual copy

            // Reads back the plain copy just placed on the clipboard and splits it into one entry
            // per row; the split leaves a trailing empty entry after the last line break.
            string[] clipValues = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.None);
            string clipText = string.Empty;
            var model = DataContext as EDRResultsRowDataGridViewModelBase;

            var columnVisibilities = model.GetSelectedColumnVisibilities(SelectedCells);
            var selSuperColHeaders = model.GetSelectedSuperColumnHeaders(SelectedCells);
            var selColHeaders = model.GetSelectedColumnHeaders(SelectedCells);
            var selRowHeaders = model.GetSelectedRowHeaders(SelectedCells);

            // add the super headers and descriptions to the text
            if(selSuperColHeaders.Any())
            {
               
                // account for row headers
                if (selRowHeaders.Count > 0)
                {
                    // Two tabs line the headers up past the row header text, which each data line
                    // below starts with.
                    clipText += "\t\t";
                }

                // add the super headers
                for (int i = 0; i < selSuperColHeaders.Count; i++)
                {
                    // check that the item is not hidden
                    if (columnVisibilities[i] == Visibility.Visible)
                    {
                        clipText += selSuperColHeaders[i];
                    }
                }

                clipText += "\r\n";
            }

            // add the headers and descriptions to the text
            if (selColHeaders.Any())
            {
                // account for row headers
                if (selRowHeaders.Count > 0)
                {
                    clipText += "\t\t";
                }

                // add the headers
                for (int i = 0; i < selColHeaders.Count; i++)
                {
                    if (columnVisibilities[i] == Visibility.Visible)
                    {
                        clipText += selColHeaders[i];
                    }
                }

                clipText += "\r\n";
               
            }

            // add the row headers and descriptions to the text
            for (int i = 0; i < clipValues.Length - 1; i++)
            {
                //(index row of selected cell) + tab + (value clipValues[]) + next line
                clipText += selRowHeaders[i] + "\t" + clipValues[i] + "\r\n";

            }
            Clipboard.SetText(clipText);
        }
        protected void CopyMenuItem_PreviewMouseDown(object sender, RoutedEventArgs e)
        {
            // Headings are left out; the descriptive form adds its own.
            ClipboardCopyMode = DataGridClipboardCopyMode.ExcludeHeader;
            DoCopy(false);
            // Null when called from the key handler, which sets Handled itself.
            if (e != null)
                e.Handled = true;
        }

        private void DoCopy(bool withDesc)
        {
            if(this.DataContext != null)
            {
                EDRResultsRowDataGridViewModelBase edrResultsRow = this.DataContext as EDRResultsRowDataGridViewModelBase;
                if (edrResultsRow != null)
                {
                    try
                    {
                        // The model is given the selection before the copy command runs.
                        edrResultsRow.SelectedCells = SelectedCells;
                        // Clearing first means a failed copy leaves an empty clipboard rather than
                        // older text.
                        Clipboard.Clear();
                        if (ApplicationCommands.Copy.CanExecute(null, this))
                        {
                            ApplicationCommands.Copy.Execute(null, this);
                        }
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {
                        //This prevents the failure of copy when the data object on the clipboard cannot be accessed because another application is using it. 
                        //An easiser repro:  Copy something from the grid, go to another application (Excel) and hold down ctrl-c (keeps the clipboard busy).  Go back to the application and try the copy operations from the grid again.  It will fail now. 
                        ;//just don't event attempt to really do anything with the error, especially not flip the clipboard format!
                    }

                    if (!withDesc) // On wbcopy keyboard combination the copied text should not contain description.
                    {
                        // Only the plain copy also hands the data context to this extra copy step;
                        // the descriptive copy skips it.
                        EDRControlBase.CopyForCXS(DataContext);
                        
                    }
                }
            }
        }
    }
}
