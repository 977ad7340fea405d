/*
 * A horizontal grid-based editing control, built on MMScrollArea, that adds left/right scroll and
 * select-all template parts and manages cell selection across focus changes. When keyboard focus
 * is about to leave, the preview handler records the first selected cell, unless focus is moving
 * to a menu item or to a context menu opened over a selected cell. The focus-within handler then
 * clears the selection only if that same cell is still first selected. After a records Reset, the
 * records-in-view handler moves the active cell following Return or Tab, then empties the cell
 * selection.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// OnApplyTemplate looks these parts up by name, and a template must supply PART_SelectAll
    /// because its Click event is subscribed directly.
    /// </summary>
    [TemplatePart(Name = "PART_DataGrid", Type = typeof(XamDataGrid))]
    [TemplatePart(Name = "PART_ScrollLeft", Type = typeof(RepeatButton))]
    [TemplatePart(Name = "PART_ScrollRight", Type = typeof(RepeatButton))]
    [TemplatePart(Name = "PART_SelectAll", Type = typeof(Button))]
    public class MMHorizontalListEdit : MMScrollArea
    {
        #region Properties

        public static readonly DependencyProperty IsSelectAllVisiableProperty = DependencyProperty.Register(
            "IsSelectAllVisiable", typeof(Visibility), typeof(MMHorizontalListEdit),
            new PropertyMetadata(Visibility.Collapsed));
        /// <summary>
        /// Set by DataGrid_RecordsInViewChanged to true whenever the scroll extent is wider than
        /// the viewport.
        /// </summary>
        public static readonly DependencyProperty IsScrollLeftRightButtonVisibleProperty =
            DependencyProperty.Register("IsScrollLeftRightButtonVisible", typeof(bool), typeof(MMScrollArea),
                new PropertyMetadata(false));

        public Visibility IsSelectAllVisiable
        {
            get => (Visibility)GetValue(IsSelectAllVisiableProperty);
            set => SetValue(IsSelectAllVisiableProperty, value);
        }

        protected override bool ShouldHighlightHeaderOnSelection => false;
        public bool IsScrollLeftRightButtonVisible
        {
            get => (bool)(GetValue(IsScrollLeftRightButtonVisibleProperty));
            set => SetValue(IsScrollLeftRightButtonVisibleProperty, value);
        }

        #endregion

        #region Fields

        RepeatButton _btnScrollLeft, _btnScrollRight;
        Button _btnSelectAll;
        /// <summary>
        /// Becomes true once the grid has loaded, and gates the branch that activates a newly
        /// appended record.
        /// </summary>
        bool _isDataGridLoaded;
        /// <summary>
        /// The record count seen the last time a Return or Tab followed a Reset, used to tell
        /// whether records were added since then.
        /// </summary>
        private int recordsCount;
        /// <summary>
        /// The first selected cell captured as focus leaves, compared later to decide whether the
        /// selection is still the same.
        /// </summary>
        private Cell _lastSelectedCell;
        /// <summary>
        /// Set to false for one focus change only, because the focus-within handler always sets it
        /// back to true.
        /// </summary>
        private bool shouldClearSelection = true;
        #endregion

        #region Constructor

        static MMHorizontalListEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMHorizontalListEdit),
                    new FrameworkPropertyMetadata(typeof(MMHorizontalListEdit)));
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Focus handlers are attached only here, so the selection-clearing logic does not run
        /// before the grid has loaded.
        /// </summary>
        protected override void DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            base.DataGrid_Loaded(sender, e);
            DataGrid.BindToSampleData = false;
            _isDataGridLoaded = true;
            this.IsKeyboardFocusWithinChanged += MMHorizontalListEdit_IsKeyboardFocusWithinChanged;
            this.PreviewLostKeyboardFocus += MMHorizontalListEdit_PreviewLostKeyboardFocus;
        }

        private void MMHorizontalListEdit_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focus moving to a context menu keeps the selection only if the mouse lies inside a
            // selected cell's presenter; for an 80x20 presenter, a point at (10,5) is inside and
            // the selection is kept.
            if (e.NewFocus is ContextMenu)
            {
                foreach (Cell selectionCell in this.DataGrid.SelectedItems.Cells)
                {
                    var presenter = CellValuePresenter.FromCell(selectionCell);
                    if (presenter != null)
                    {
                        var position = Mouse.GetPosition(presenter);
                        if (position.X <= presenter.ActualWidth && position.Y <= presenter.ActualHeight && position.X >= 0 && position.Y >= 0)
                        {
                            shouldClearSelection = false;
                        }
                    }
                }
            }
            else if (e.NewFocus is MenuItem)
            {
                shouldClearSelection = false;
            }
            // The snapshot is taken only when the selection may be cleared; otherwise it is
            // dropped so the later equality check cannot match.
            if (shouldClearSelection)
            {
                _lastSelectedCell = this.DataGrid.SelectedItems.Cells.Cast<Cell>().FirstOrDefault();
            }
            else
            {
                _lastSelectedCell = null;
            }
            base.OnPreviewLostKeyboardFocus(e);
        }

        private void MMHorizontalListEdit_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Clears only when focus has left the control entirely and the first selected cell
            // still equals the snapshot, so a selection the user changed in between survives.
            if (!(bool)e.NewValue && shouldClearSelection && IsEqualCells(this.DataGrid.SelectedItems.Cells.Cast<Cell>().FirstOrDefault(), _lastSelectedCell))
            {
                ClearSelection();
                _lastSelectedCell = null;
            }
            shouldClearSelection = true;
        }

        /// <summary>
        /// Two nulls count as equal; otherwise cells match if they are the same instance or share
        /// both field and record.
        /// </summary>
        private static bool IsEqualCells(Cell first, Cell second)
        {
            if (first == null && second == null)
            {
                return true;
            }
            if (first == null || second == null)
            {
                return false;
            }
            return first == second || first.Field == second.Field && first.Record == second.Record;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _btnScrollLeft = GetTemplateChild("PART_ScrollLeft") as RepeatButton;
            _btnScrollRight = GetTemplateChild("PART_ScrollRight") as RepeatButton;
            _btnSelectAll = GetTemplateChild("PART_SelectAll") as Button;
            _btnSelectAll.Click += _btnSelectAll_Click;
            SetDataBinding();
        }

        protected override void OnDataPropertyChanged(object newValue)
        {
            base.OnDataPropertyChanged(newValue);
            SetDataBinding();
        }

        /// <summary>
        /// Only Reset is handled: an open editor leaves edit mode and _isJustReset marks the next
        /// records-in-view event for repositioning.
        /// </summary>
        protected override void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    if (_currentEditor != null && _currentEditor.IsInEditMode)
                        _currentEditor.EndEditMode(true, true);
                    _isJustReset = true;
                    break;
            }
        }

        /// <summary>
        /// Nothing happens unless IsMMEnabled, including the scroll-button visibility update.
        /// </summary>
        protected override void DataGrid_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
            if (!IsMMEnabled)
                return;

            IsScrollLeftRightButtonVisible =
                DataGrid.ScrollInfo.ScrollOwner.ExtentWidth > DataGrid.ScrollInfo.ScrollOwner.ViewportWidth;
            if (_isJustReset)
            {
                //Specialized DataPresenter code for Horizontal Action Area
                if (LastKeyPressed == Key.Return || LastKeyPressed == Key.Tab)
                {
                    // When the record count did not grow, the previous active position is clamped
                    // into range; with 2 records left and a previous RecordId of 2, Math.Min(1, 2)
                    // gives 1.
                    if (recordsCount >= DataGrid.Records.Count)
                    {
                        var recordId = Math.Min(DataGrid.Records.Count - 1, CurrentActivePosition.RecordId);
                        var fieldId = Math.Min(DataGrid.DefaultFieldLayout.Fields.Count - 1, CurrentActivePosition.FieldId);
                        if (recordId >= 0 && fieldId >= 0)
                            DataGrid.ActiveCell = (DataGrid.Records[recordId] as DataRecord).Cells[fieldId];
                    }
                    else if (_isDataGridLoaded && CurrentActivePosition.RecordId >= 0 && DataGrid.Records != null && DataGrid.Records.Count > 0)
                    {
                        // When records grew and the previous active record was the first or the
                        // second-to-last, the first cell of the last record becomes active.
                        if (CurrentActivePosition.RecordId == DataGrid.Records.Count - 2 || CurrentActivePosition.RecordId == 0)
                        {
                            // The flag is raised only while the active cell is set and brought
                            // into view, and is lowered again afterward; any exception from
                            // selecting or scrolling is swallowed before that.
                            SuppressPreviewGotKeyboardFocus = true;
                            DataGrid.ActiveCell = (DataGrid.Records[DataGrid.Records.Count - 1] as DataRecord).Cells[0];
                            if (DataGrid.ActiveCell != null)
                            {
                                try
                                {
                                    DataGrid.ActiveCell.IsSelected = true;
                                    DataGrid.BringCellIntoView(DataGrid.ActiveCell);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            SuppressPreviewGotKeyboardFocus = false;
                        }
                    }
                    // Stored after repositioning so the next Reset compares against the current
                    // count.
                    recordsCount = DataGrid.Records.Count;

                    // Repositioning leaves no cells selected, and _isJustReset is cleared so it
                    // runs once per Reset.
                    DataGrid.SelectedItems.Cells.Clear();
                    _isJustReset = false;
                }
            }
        }

        /// <summary>
        /// Does nothing while the active editor is in edit mode, so a value being typed is not
        /// cleared.
        /// </summary>
        internal override void ClearSelectedCells(bool cellOnly)
        {
            Infragistics.Windows.Editors.ValueEditor currentActiveEditor = GetActiveEditor();
            if (currentActiveEditor != null && currentActiveEditor.IsInEditMode)
            {
                return;
            }
            // DataContext must be a CxvViewModel, otherwise the cast yields null and reading
            // ResolvedCxsProvider throws before the try block.
            var cxsDataProvider = (DataContext as CxvViewModel).ResolvedCxsProvider;
            if (cxsDataProvider != null)
            {
                cxsDataProvider.SuspendNotifications();
            }

            try
            {
                if (DataGrid.ActiveCell != null)
                {
                    // Marks the active cell as selected so its record is included in the set being
                    // cleared.
                    DataGrid.ActiveCell.IsSelected = true;
                }
                // Records are processed from the highest index down, so that if clearing removes a
                // record, the lower indices still point at the right rows. Indices are
                // deduplicated, and only the first cell of each record is cleared.
                foreach (var i in DataGrid.SelectedItems.Cells.Cast<Cell>().Cast<Cell>().OrderByDescending(c => c.Record.Index).Select(c => c.Record.Index).Distinct().ToList())
                {
                    DoClearCell((DataGrid.Records[i] as DataRecord).Cells[0]);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when clearing throws, so notifications are always resumed after being
                // suspended above.
                if (cxsDataProvider != null)
                {
                    cxsDataProvider.ResumeNotifications();
                }
            }
        }

        #endregion

        #region Event Handling

        void _btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            DoSelectAll();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Adds the scroll-left and scroll-right command bindings only when the grid exists and
        /// DataProperty is non-empty; it is called from both OnApplyTemplate and
        /// OnDataPropertyChanged.
        /// </summary>
        void SetDataBinding()
        {
            if (DataGrid == null)
                return;
            if (!string.IsNullOrEmpty(DataProperty))
            {
                CommandBindings.Add(new CommandBinding(MMScrollAreaCommand.ScrollLeftCommand, MMScrollAreaCommand.OnScrollLeftCommand));
                CommandBindings.Add(new CommandBinding(MMScrollAreaCommand.ScrollRightCommand, MMScrollAreaCommand.OnScrollRightCommand));
            }
        }
        #endregion
    }
}
