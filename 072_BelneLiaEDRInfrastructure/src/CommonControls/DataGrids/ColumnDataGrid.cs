/*
 * A WPF data grid base takes its columns and data from an EDRResultsColumnDataGridViewModel set as
 * its DataContext and labels row headers with record numbers. When the DataContext changes, the
 * grid copies the view model's columns and subscribes to its unit-change event, then calls
 * Refresh, which asks the view model for data. A unit change that arrives before the grid is
 * loaded only sets _needsRefresh, and OnLoaded performs the deferred refresh. Three handlers find
 * the top-left select-all button in the visual tree and keep its width equal to the row header
 * width. Ctrl+Shift+C copies cells with headers, and Ctrl+C copies them without headers and then
 * passes the DataContext to EDRControlBase.CopyForCXS.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Resources.Localization;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public abstract class ColumnDataGrid : DataGrid
    {
        /// <summary>
        /// OnLoadingRow checks these flags in the order NumberRecords, NumberRecordsDescending,
        /// StreamNumberRecords, so only the first one that is true labels the rows.
        /// </summary>
        public static readonly DependencyProperty NumberRecordsDescendingProperty =
           DependencyProperty.Register("NumberRecordsDescending",
                                       typeof(bool),
                                       typeof(ResultsColumnDataGrid));
        public static readonly DependencyProperty NumberRecordsProperty =
           DependencyProperty.Register("NumberRecords",
                                       typeof(bool),
                                       typeof(ResultsColumnDataGrid));

        public static readonly DependencyProperty StreamNumberRecordsProperty =
            DependencyProperty.Register("StreamNumberRecords",
                                         typeof(bool),
                                         typeof(ResultsColumnDataGrid));

        /// <summary>
        /// When true, OnLoaded calls Refresh every time the grid is loaded.
        /// </summary>
        public static readonly DependencyProperty RefreshOnLoadProperty =
          DependencyProperty.Register("RefreshOnLoad",
                                      typeof(bool),
                                      typeof(ResultsColumnDataGrid));
        #region Properties
        public bool NumberRecords
        {
            get
            {
                return (bool)this.GetValue(NumberRecordsProperty);
            }
            set
            {
                this.SetValue(NumberRecordsProperty, value);
            }
        }

        public bool StreamNumberRecords
        {
            get
            {
                return (bool)this.GetValue(StreamNumberRecordsProperty);
            }
            set
            {
                this.SetValue(StreamNumberRecordsProperty, value);
            }
        }

        public bool NumberRecordsDescending
        {
            get
            {
                return (bool)this.GetValue(NumberRecordsDescendingProperty);
            }
            set
            {
                this.SetValue(NumberRecordsDescendingProperty, value);
            }
        }
        public bool RefreshOnLoad
        {
            get
            {
                return (bool)this.GetValue(RefreshOnLoadProperty);
            }
            set
            {
                this.SetValue(RefreshOnLoadProperty, value);
            }
        }



        #endregion

        #region Protected/Private Member

        /// <summary>
        /// Stays null until one of the three lookups runs while the grid has a visual child; after
        /// that it is reused.
        /// </summary>
        private Button _selectAllButton;
        /// <summary>
        /// ColumnUOMChanged sets this while the grid is not loaded; OnLoaded refreshes and then
        /// clears it.
        /// </summary>
        protected bool _needsRefresh;
        #endregion

        #region Constructors

        public ColumnDataGrid()
        {
            // AddHandler catches ScrollChanged as it bubbles up from the ScrollViewer inside the
            // template.
            this.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnScrollChanged));
            this.Loaded +=new System.Windows.RoutedEventHandler(OnLoaded);
            this.IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(ColumnDataGrid_IsVisibleChanged);
            this.DataContextChanged += OnDataContextChanged;
            this.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChanged);
            this.PreviewKeyDown += new KeyEventHandler(ResultsColumnDataGrid_PreviewKeyDown);
            // This binding routes Select All, such as Ctrl+A, to SelectAllButtonCommand.
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAllButtonCommand));

        }

        /// <summary>
        /// The grid gets focus first; cells are selected only when CanSelectMultipleItems allows
        /// more than one item.
        /// </summary>
        private void SelectAllButtonCommand(object sender, ExecutedRoutedEventArgs e)
        {
            var temp = sender as DataGrid;
            temp.Focus();
            if (this.CanSelectMultipleItems)
                temp.SelectAllCells();
        }

        private void ResultsColumnDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                // If the DataContext is not that view model, F1 does nothing here.
                var vm = this.DataContext as EDRResultsColumnDataGridViewModel;
                if (vm != null)
                    vm.DisplayHelp(this.CurrentCell);
            }
        }
        protected virtual void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.DataContext != null)
            {
                // used for syncing the selected row between grids
                (this.DataContext as EDRResultsColumnDataGridViewModel).SelectedIndex = this.SelectedIndex;
            }
        }

        /// <summary>
        /// The lookup expects the template to nest Border, then ScrollViewer, then Grid, with the
        /// button as that Grid's first child. If the grid has no visual child yet, nothing is set
        /// and a later handler tries again.
        /// </summary>
        private void ColumnDataGrid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_selectAllButton == null)
            {
                if (VisualTreeHelper.GetChildrenCount(this) > 0)
                {
                    var b = VisualTreeHelper.GetChild(this, 0) as Border;

                    var s = VisualTreeHelper.GetChild(b, 0) as ScrollViewer;

                    var g = VisualTreeHelper.GetChild(s, 0) as Grid;

                    _selectAllButton = VisualTreeHelper.GetChild(g, 0) as Button;
                    _selectAllButton.Width = RowHeaderActualWidth;
                }
            }
            else
            {
                _selectAllButton.Width = RowHeaderActualWidth;
            }
        }

        /// <summary>
        /// If RefreshOnLoad and _needsRefresh are both true, Refresh runs twice on this load.
        /// </summary>
        protected virtual void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (this.RefreshOnLoad)
            {
                this.Refresh();
            }
            if (_needsRefresh)
            {
                this.Refresh();
                _needsRefresh = false;
            }
            if (_selectAllButton == null)
            {
                if (VisualTreeHelper.GetChildrenCount(this) > 0)
                {
                    var b = VisualTreeHelper.GetChild(this, 0) as Border;

                    var s = VisualTreeHelper.GetChild(b, 0) as ScrollViewer;

                    var g = VisualTreeHelper.GetChild(s, 0) as Grid;

                    _selectAllButton = VisualTreeHelper.GetChild(g, 0) as Button;
                    _selectAllButton.Width = RowHeaderActualWidth;
                }
            }
            else
            {
                _selectAllButton.Width = RowHeaderActualWidth;
            }
        }

        /// <summary>
        /// With 10 items, the row at index 0 gets the header "1" when NumberRecords is set and "10"
        /// when NumberRecordsDescending is set. With StreamNumberRecords it gets the localized
        /// Stream text followed by " 1".
        /// </summary>
        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            if (this.NumberRecords)
                e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            else if (this.NumberRecordsDescending)
                e.Row.Header = (this.Items.Count - e.Row.GetIndex()).ToString();
            else if (this.StreamNumberRecords)
                e.Row.Header = InfrastructureResources.Stream + " " + (e.Row.GetIndex() + 1).ToString();

            // The select-all button's width is updated on every row load so it keeps following
            // RowHeaderActualWidth as the headers widen.
            if (_selectAllButton == null)
            {
                if (VisualTreeHelper.GetChildrenCount(this) > 0)
                {
                    var border = VisualTreeHelper.GetChild(this, 0) as Border;

                    var scrollviewer = VisualTreeHelper.GetChild(border, 0) as ScrollViewer;

                    var grd = VisualTreeHelper.GetChild(scrollviewer, 0) as Grid;

                    _selectAllButton = VisualTreeHelper.GetChild(grd, 0) as Button;
                    _selectAllButton.Width = RowHeaderActualWidth;
                }
            }
            else
            {
                _selectAllButton.Width = RowHeaderActualWidth;
            }
        }

        protected void OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Vertical-only scrolls end here.
            if (e.HorizontalChange == 0)
            {
                return;
            }
            if (this.Columns.Count() > 0)
            {
                // The first column's width is raised by one and lowered by one, so its value ends
                // unchanged. Setting it still makes WPF lay the columns out again after a
                // horizontal scroll.
                var col = this.Columns.ElementAt(0);
                col.Width = col.Width.Value + 1;
                col.Width = col.Width.Value - 1;
            }

        }

        protected virtual void ColumnUOMChanged(object sender, ColumnUOMChangedEventArgs e)
        {
            // A unit change is deferred by setting the flag, and OnLoaded refreshes the data
            // later.
            if (!this.IsLoaded)
            {
                _needsRefresh = true;
                return;
            }
            var viewModel = this.DataContext as EDRResultsColumnDataGridViewModel;
            // For the changed property number, the column source is refreshed first and the unit
            // change is applied after it.
            viewModel.RefreshColumnSource(e.PropertyNumber);
            viewModel.ChangeColumnUOM(e.PropertyNumber);
        }

        protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // When BindByName returns true, the handler stops here, so no columns are copied and
            // no unit-change subscription is made.
            if (GridViewModelLookup.BindByName<EDRResultsColumnDataGridViewModel>(this, e.NewValue))
                return;

            var oldObj = e.OldValue as EDRResultsColumnDataGridViewModel;
            var newObj = e.NewValue as EDRResultsColumnDataGridViewModel;

            // unsubscribe
            if (oldObj != null)
            {
                // Removing the old handler stops a view model that is no longer shown from
                // triggering refreshes of this grid.
                oldObj.ColumnUOMChanged -= ColumnUOMChanged;
            }

            if (newObj != null)
            {
                // Clearing first means columns from the previous view model do not stay. The added
                // columns are the view model's own column objects. If the new value is null or
                // another type, the existing columns are kept.
                this.Columns.Clear();
                newObj.ColumnUOMChanged += ColumnUOMChanged;
                foreach (DataGridColumn dataGridColumn in newObj.Columns)
                {
                    this.Columns.Add(dataGridColumn);
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// The grid holds no data of its own; UpdateData(true) on the view model supplies it.
        /// </summary>
        public void Refresh()
        {
            var viewModel = this.DataContext as EDRResultsColumnDataGridViewModel;
            viewModel.UpdateData(true);
        }
        /// <summary>
        /// Sets native tool tips to the cells showing text from valueGroup.Description
        /// </summary>
        protected virtual void CellCreatedEvent(object sender, RoutedEventArgs e)
        {
            // This is meant as a DataGridCell.Loaded handler. It detaches itself, so the style and
            // tooltip are set only on the cell's first load.
            var cell = sender as DataGridCell;
            cell.Style = Resources["LoadedStyle"] as Style;
            cell.Loaded -= CellCreatedEvent;
            SetToolTip(cell);
            // The show duration is given in milliseconds.
            ToolTipService.SetShowDuration(cell, 6000000);
            _selectAllButton.Width = RowHeaderActualWidth;
        }

        protected virtual void SetToolTip(DataGridCell cell)
        {
            var vm = this.DataContext as EDRResultsColumnDataGridViewModel;

            ToolTip newTip = new ToolTip();
            // The tooltip's data is the entry in the view model's Descriptions dictionary keyed by
            // the column's SortMemberPath.
            newTip.DataContext = vm.Descriptions[cell.Column.SortMemberPath];
            cell.ToolTip = newTip;
            newTip.Style = Application.Current.Resources["ResultsColDataGridControlToolTip"] as Style;
        }

        #endregion

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // The grid takes focus before the base handling, so copy shortcuts pressed after a
            // right-click reach this grid.
            this.Focus();
            base.OnMouseRightButtonDown(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Ctrl+Shift+C is tested first because the Ctrl+C test below would also match it. It
            // is marked handled even when no cells are selected, so the plain copy path does not
            // run.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    if (this.SelectedCells.Count > 0)
                    {
                        this.CopywDescMenuItem_PreviewMouseDown(this, null);
                    }
                    e.Handled = true;
                    return;
                }
            }


            // Plain Ctrl+C is handled only when cells are selected.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                if (this.SelectedCells.Count > 0)
                {
                    this.CopyMenuItem_PreviewMouseDown(this, null);
                    e.Handled = true;
                }
            }
        }

        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            // A double-click whose original source is a Border is marked handled, so routes that
            // check Handled take no action on it.
            if (e.OriginalSource is Border)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copy with headers: the clipboard mode is set before DoCopy, so the built-in Copy command
        /// picks it up.
        /// </summary>
        protected void CopywDescMenuItem_PreviewMouseDown(object sender, RoutedEventArgs e)
        {
            this.ClipboardCopyMode = DataGridClipboardCopyMode.IncludeHeader;
            this.DoCopy(true);
        }
        protected void CopyMenuItem_PreviewMouseDown(object sender, RoutedEventArgs e)
        {
            this.ClipboardCopyMode = DataGridClipboardCopyMode.ExcludeHeader;
            this.DoCopy(false);

            // The keyboard path passes null for e, so Handled is set only for a menu click.
            if (e != null)
                e.Handled = true;
        }

        protected virtual void DoCopy(bool withDesc)
        {
            if (this.DataContext != null)
            {
                var vm = this.DataContext as EDRResultsColumnDataGridViewModel;
                if (vm != null)
                {
                    try
                    {
                        // The view model gets the current selection before the copy runs.
                        vm.SelectedCells = this.SelectedCells;
                        Clipboard.Clear();
                        // The built-in Copy command writes the selected cells using the
                        // ClipboardCopyMode set by the caller. A COMException raised while using
                        // the clipboard is caught and ignored.
                        if (ApplicationCommands.Copy.CanExecute(null, this))
                        {
                            ApplicationCommands.Copy.Execute(null, this);
                        }

                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {
                        ////do nothing for now
                    }


                    // Only the copy without headers also hands the DataContext to CopyForCXS,
                    // after the clipboard step.
                    if (withDesc == false)
                    {
                        EDRControlBase.CopyForCXS(this.DataContext);
                    }
                }
            }
        }
    }
}
