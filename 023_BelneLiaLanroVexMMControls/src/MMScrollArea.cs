using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.Plotting;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.Properties;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A scroll area serves as the main container for MMControls.
    /// </summary>
    [System.Windows.Markup.ContentProperty("MMFields")]
    [TemplatePart(Name = "PART_DataGrid", Type = typeof(XamDataGrid))]
    public class MMScrollArea : MMScrollAreaBase,
                                IAesControlContainer,
                                IMMScrollAreaPlot,
                                ISimulatorStatusReceiver
    {
        #region Control headers
        /// <summary>
        /// Set to true when Tab or a mouse press moves focus into a control hosted in a column
        /// header. RestoreActivePositionAfterReset reads it and clears it, then refocuses that
        /// header control instead of a grid cell. CVP_PreviewKeyDown clears it as soon as a key is
        /// pressed inside a cell, so that the cell path of the restore is used again.
        /// </summary>
        private bool _isFocusingToColumnHeader;
        #region ColumnHeaderWidthProperty
        /// <summary>
        /// Identifies the <see cref="ColumnHeaderWidth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ColumnHeaderWidthProperty =
            DependencyProperty.Register("ColumnHeaderWidth", typeof(double?), typeof(MMScrollArea), new UIPropertyMetadata(null));
        #endregion ColumnHeaderWidthProperty
        #region IsColumnHeaderSortingEnabledProperty
        /// <summary>
        /// Identifies the <see cref="IsColumnHeaderSortingEnabled"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsColumnHeaderSortingEnabledProperty =
            DependencyProperty.Register("IsColumnHeaderSortingEnabled", typeof(bool), typeof(MMScrollArea), new PropertyMetadata(true));
        #endregion IsColumnHeaderSortingEnabledProperty
        /// <summary>
        /// Gets or sets the width of the column header, in screen pixels.
        /// </summary>
        /// <value>The width of the column header, in screen pixels.</value>
        /// <remarks>
        /// The <see cref="ColumnHeaderWidth"/> property lets you specify the width to be shared by all field labels on all records.
        /// </remarks>
        public double? ColumnHeaderWidth {
            // Null means no shared header width has been given; the default metadata value is
            // null.
            get { return (double?)GetValue(ColumnHeaderWidthProperty); }
            set { SetValue(ColumnHeaderWidthProperty, value); }
        }
        /// <summary>
        /// Gets or sets whether column header's sorting via click is enabled.
        /// </summary>
        /// <value>True if column header's sorting via click is enabled; false otherwise.</value>
        /// <remarks>
        /// If IsColumnHeaderSortingEnabled is false, column header's sorting via click is disabled.
        /// </remarks>
        public bool IsColumnHeaderSortingEnabled {
            get { return (bool)GetValue(IsColumnHeaderSortingEnabledProperty); }
            set { SetValue(IsColumnHeaderSortingEnabledProperty, value); }
        }
        /// <summary>
        /// An intenal variable to keep track of LabelPresenter and the controls in the header.
        /// </summary>
        public Dictionary<LabelPresenter, List<FrameworkElement>> ControlInColumnHeader {
            // The same dictionary instance is returned on every call, so callers add to and remove
            // from the live registry that the Tab navigation reads.
            get { return _ControlInColumnHeader; }
        }
        /// <summary>
        /// Registry of controls placed inside column headers, keyed by the LabelPresenter that
        /// hosts them. OnControlInHeaderLoaded fills it. RefreshContrlInHeader prunes entries whose
        /// presenter has left the scroll area's tree. Tab navigation orders each list by the
        /// numeric Tag of its controls.
        /// </summary>
        private Dictionary<LabelPresenter, List<FrameworkElement>> _ControlInColumnHeader = new Dictionary<LabelPresenter, List<FrameworkElement>>();
        /// <summary>
        /// Internal mehtod to handle framework control's Loaded event for fetching all controls inside the header area.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="arg">Arg.</param>
        internal static void OnControlInHeaderLoaded(object sender, RoutedEventArgs arg) {
            if (sender == null) { return; }
            FrameworkElement senderAsFE = sender as FrameworkElement;
            if (senderAsFE == null) { return; }
            // The ancestor search starts at the loaded control. A control that is not inside a
            // LabelPresenter is not a header control, and it is ignored.
            LabelPresenter labelPresenter = Utilities.GetAncestorFromType(senderAsFE, typeof(LabelPresenter), false) as LabelPresenter;
            if (labelPresenter == null) { return; }

            // The owning scroll area is found from the label presenter's DataPresenter, not from
            // the control itself. A grid that is not nested inside an MMScrollArea therefore
            // registers nothing.
            MMScrollArea scrollArea = Utilities.GetAncestorFromType(labelPresenter.DataPresenter, typeof(MMScrollArea), false) as MMScrollArea;
            if (scrollArea == null) { return; }
            // The list is created when the first control of a header loads. Later controls of the
            // same header are appended to it.
            if (!scrollArea.ControlInColumnHeader.ContainsKey(labelPresenter)) {
                scrollArea.ControlInColumnHeader.Add(labelPresenter, new List<FrameworkElement>());
            }
            // Loaded can fire again when an element is re-added to the tree, so the Contains check
            // keeps each control listed only once per header.
            if (!scrollArea.ControlInColumnHeader[labelPresenter].Contains(senderAsFE)) {
                scrollArea.ControlInColumnHeader[labelPresenter].Add(senderAsFE);
            }
        }
        /// <summary>
        /// Converts a control's Tag into its Tab order inside a header. Null tags and tags whose
        /// text is not an integer map to Int32.MaxValue, so they sort after every numbered control.
        /// Examples: Tag "2" gives 2, Tag "x" gives 2147483647. TabToColumnHeader also passes boxed
        /// column numbers through it, which round-trip unchanged: column 4 gives 4.
        /// </summary>
        private static int GetTagId(object tag) {
            if (tag == null) { return Int32.MaxValue; }
            int parsedInt;
            if (Int32.TryParse(tag.ToString(), out parsedInt) == true) {
                return parsedInt;
            }
            return Int32.MaxValue;
        }
        /// <summary>
        /// Internal method to handle the PreviewKeyDown event and switch to next control wihtin a header area or jump to cell in a grid with tab pressed.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="arg">The event argument.</param>
        internal static void OnControlInHeaderPreviewKeyDown(object sender, KeyEventArgs arg) {
            // Only Tab is handled here. Any other key reaches the hosted control untouched.
            if (arg.Key != Key.Tab) { return; }
            if (sender == null) { return; }
            FrameworkElement senderAsFE = sender as FrameworkElement;
            if (senderAsFE == null) { return; }
            LabelPresenter labelPresenter = Utilities.GetAncestorFromType(senderAsFE, typeof(LabelPresenter), false) as LabelPresenter;
            if (labelPresenter == null) { return; }
            MMScrollArea msa = Utilities.GetAncestorFromType(labelPresenter.DataPresenter, typeof(MMScrollArea), false) as MMScrollArea;
            if (msa == null) { return; }
            // Selection and the active cell are cleared so that the grid does not keep a
            // highlighted cell while a header control holds focus. Stale header entries are pruned
            // before any search runs.
            msa.ClearSelection();
            msa.DataGrid.ActiveCell = null;
            msa.RefreshContrlInHeader();
            // Shift held during Tab means backward navigation.
            bool tabBackward = ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift);
            FrameworkElement controlToFocus = null;
            if (msa.ControlInColumnHeader.ContainsKey(labelPresenter)) {
                // Looks for the next or previous control in the same header, by Tag order relative
                // to the sender.
                controlToFocus = GetNextControlToFocus(senderAsFE, msa.ControlInColumnHeader[labelPresenter], !tabBackward);
            }
            // Shift+Tab from the first control of a header returns here without marking the event
            // handled. The default WPF focus navigation then takes over, so the backward path
            // never reaches FocusToNextColumn.
            if ((controlToFocus == null) && (tabBackward == true)) {
                return;
            }
            // The flag, the key and the position are recorded so that a later
            // RestoreActivePositionAfterReset can put focus back into the header. RecordId holds
            // the target control's Tag id, or 0 when focus leaves this header. FieldId holds this
            // header's column. Example: a control tagged 3 under column 5 gives CellLocation(3,
            // 5).
            msa._isFocusingToColumnHeader = true;
            msa.LastKeyPressed = arg.Key;
            msa.CurrentActivePosition = new CellLocation((controlToFocus == null) ? 0 : GetTagId(controlToFocus.Tag), labelPresenter.Field.ActualPosition.Column, null);
            // must guard against tab got pressed but control is not in focus yet.
            if (controlToFocus == null) {
                // No later control exists in this header, so focus moves on to the next column
                // that has header controls, or into the grid.
                FocusToNextColumn(arg, labelPresenter, msa, !tabBackward);
                return;
            }
            // Focuses the control and starts editing. The event is marked handled, so the default
            // Tab handling does not also move focus.
            FocusControlInHeaderAndStartEdit(controlToFocus, arg);
        }
        /// <summary>
        /// Internal method to handle PreviewMouseDown event and so to focus to clicked control within the header area.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="arg">The event argument.</param>
        internal static void OnControlInHeaderPreviewMouseDown(object sender, MouseButtonEventArgs arg) {
            // Only MMComboEdit senders are tracked for mouse presses; any other sender returns at
            // once.
            MMComboEdit senderControl = sender as MMComboEdit;
            if (senderControl == null) { return; }
            LabelPresenter labelPresenter = Utilities.GetAncestorFromType(senderControl, typeof(LabelPresenter), false) as LabelPresenter;
            if (labelPresenter == null) { return; }
            MMScrollArea msa = Utilities.GetAncestorFromType(labelPresenter.DataPresenter, typeof(MMScrollArea), false) as MMScrollArea;
            if (msa == null) { return; }
            msa.ClearSelection();
            msa.DataGrid.ActiveCell = null;
            msa.RefreshContrlInHeader();
            msa._isFocusingToColumnHeader = true;
            // Records the clicked combo's Tag id and column, so that a reset of the records
            // restores focus to this combo instead of a cell.
            msa.CurrentActivePosition = new CellLocation(GetTagId(senderControl.Tag), labelPresenter.Field.ActualPosition.Column, null);
        }
        /// <summary>
        /// Returns the control with the nearest larger Tag id when moving forward, or the nearest
        /// smaller one when moving backward, or null when none exists. With a null current control,
        /// a forward search starts above -1 and so picks the lowest non-negative id, and a backward
        /// search starts below Int32.MaxValue and so picks the highest numbered id. Untagged
        /// controls are never chosen backward. Example: ids 1, 2 and 4 with the current id 2 give 4
        /// forward and 1 backward.
        /// </summary>
        private static FrameworkElement GetNextControlToFocus(FrameworkElement currentControl, List<FrameworkElement> controlsInHeader, bool tabForward) {
            FrameworkElement controlToFocus = null;
            int currentControlId = -1;
            if (currentControl != null) {
                currentControlId = GetTagId(currentControl.Tag);
            } else {
                if (tabForward == false) {
                    currentControlId = Int32.MaxValue;
                }
            }
            IOrderedEnumerable<FrameworkElement> matched = null;
            if (tabForward == true) {
                matched = controlsInHeader.Where(ctl => (GetTagId(ctl.Tag) > currentControlId)).OrderBy(ctl => GetTagId(ctl.Tag));
            } else {
                matched = controlsInHeader.Where(ctl => (GetTagId(ctl.Tag) < currentControlId)).OrderByDescending(ctl => GetTagId(ctl.Tag));
            }
            List<FrameworkElement> matchedList = matched.ToList();
            if ((matchedList != null) && (matchedList.Count > 0)) {
                controlToFocus = matchedList[0];
            }
            return controlToFocus;
        }
        /// <summary>
        /// Removes header entries whose LabelPresenter no longer has an MMScrollArea ancestor, as
        /// happens when presenters are detached or recycled. The loop works on a snapshot of the
        /// keys, because removing from the dictionary while enumerating it would throw. The index
        /// only advances when nothing was removed at that position.
        /// </summary>
        private void RefreshContrlInHeader() {
            List<LabelPresenter> keys = ControlInColumnHeader.Keys.ToList();
            for (int i = 0; i < keys.Count; ) {
                if (Utilities.GetAncestorFromType(keys[i], typeof(MMScrollArea), false) == null) {
                    ControlInColumnHeader.Remove(keys[i]);
                    keys.RemoveAt(i);
                } else {
                    i++;
                }
            }
        }
        /// <summary>
        /// Picks the closest column, by ActualPosition.Column, in the travel direction that has
        /// registered header controls: the smallest greater column going forward, or the largest
        /// smaller column going backward. The only caller shown reaches this method for forward Tab
        /// only.
        /// </summary>
        private static void FocusToNextColumn(KeyEventArgs arg, LabelPresenter lp, MMScrollArea sa, bool tabForward) {
            //get next column having controls in header
            IOrderedEnumerable<LabelPresenter> matched = null;
            if (tabForward == true) {
                matched = sa.ControlInColumnHeader.Keys.Where(labelPresenter => labelPresenter.Field.ActualPosition.Column > lp.Field.ActualPosition.Column).OrderBy(labelPresenter => labelPresenter.Field.ActualPosition.Column);
            } else {
                matched = sa.ControlInColumnHeader.Keys.Where(labelPresenter => labelPresenter.Field.ActualPosition.Column < lp.Field.ActualPosition.Column).OrderByDescending(labelPresenter => labelPresenter.Field.ActualPosition.Column);
            }
            List<LabelPresenter> matchedList = matched.ToList();
            if ((matchedList != null) && (matchedList.Count > 0)) {
                LabelPresenter next = matchedList[0];
                if (sa.ControlInColumnHeader[next].Count > 0) {
                    // Enters the chosen header at its first control, because GetNextControlToFocus
                    // receives a null current control.
                    FocusControlInHeaderAndStartEdit(GetNextControlToFocus(null, sa.ControlInColumnHeader[next], tabForward), arg);
                    return;
                }
            } else {
                // No later header column exists, so Tab leaves the header area for the grid. The
                // first cell of the first record is activated and MoveToNextCell is called toward
                // the right. Empty grids or records without cells leave the event unhandled.
                if (sa.DataGrid.Records.Count > 0) {
                    DataRecord firstRecord = sa.DataGrid.Records[0] as DataRecord;
                    if (firstRecord.Cells.Count > 0) {
                        firstRecord.Cells[0].IsActive = true;
                        sa.MoveToNextCell(MoveDirection.Right, true);
                        arg.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Focus is only moved when keyboard focus is not already inside the control, which avoids
        /// a redundant focus change. The first ValueEditor found below the control is then put into
        /// edit mode, so typing goes straight into it. Restore paths pass a null argument because
        /// there is no key event to mark as handled.
        /// </summary>
        private static void FocusControlInHeaderAndStartEdit(FrameworkElement controlToFocus, KeyEventArgs arg) {
            if (controlToFocus.IsKeyboardFocusWithin == false) {
                controlToFocus.Focus();
            }
            ValueEditor valueEditor = Utilities.GetDescendantFromType(controlToFocus, typeof(ValueEditor), true) as ValueEditor;
            if (valueEditor != null) {
                valueEditor.StartEditMode();
            }

            if (arg != null) { arg.Handled = true; }
        }
        /// <summary>
        /// Horizontal layouts skip restoring entirely. When the last focus went to a header
        /// control, that control is found again by column and Tag id and refocused. In a
        /// hierarchical grid, Tab advances one field and Return advances one child record from the
        /// saved position; any other key restores nothing. All remaining cases go to the base
        /// restore.
        /// </summary>
        protected override void RestoreActivePositionAfterReset(bool shouldStartEditMode) {
            if (DataOrientation == Orientation.Horizontal) {
                return;
            }
            if (_isFocusingToColumnHeader == true) {
                _isFocusingToColumnHeader = false;
                // Header presenters can be recreated by the reset, so stale entries are pruned
                // before the lookup.
                RefreshContrlInHeader();
                int targetFieldId = CurrentActivePosition.FieldId;
                // Tab with a recorded id of 0 stands for leaving a header with no further control,
                // where the old column was recorded. The target therefore moves one column right.
                // Example: a saved position (0, 2) restores into the control tagged 0 under column
                // 3.
                if ((LastKeyPressed == Key.Tab) && (CurrentActivePosition.RecordId == 0)) {
                    targetFieldId += 1;
                }
                LabelPresenter labelPresenterToFocus = ControlInColumnHeader.Keys.Where(lp => (lp.Field.ActualPosition.Column == targetFieldId)).FirstOrDefault();
                if (labelPresenterToFocus == null) { return; }
                FrameworkElement matchedControlInList = ControlInColumnHeader[labelPresenterToFocus].Where(ctl => GetTagId(ctl.Tag) == CurrentActivePosition.RecordId).FirstOrDefault();
                if (matchedControlInList == null) { return; }
                FocusControlInHeaderAndStartEdit(matchedControlInList, null);
            } else {
                // The hierarchical branch needs a saved parent record. Without one, the base
                // restore handles flat grids.
                if ((ContainsHierachy == true) && (CurrentActivePosition.ParentRecord != null)) {
                    if (LastKeyPressed == Key.Tab) {
                        CurrentActivePosition.FieldId += 1;
                    } else if (LastKeyPressed == Key.Return) {
                        CurrentActivePosition.RecordId += 1;
                    } else {
                        return;
                    }
                    // The cell is activated only when the grandparent record is still among the
                    // top-level records and the new child index exists. Example: Return on child 1
                    // moves to child 2 only when the parent has at least 3 children, and the field
                    // index must also be below that record's cell count.
                    if ((DataGrid.Records.Contains(CurrentActivePosition.ParentRecord.ParentRecord) == true) && (CurrentActivePosition.ParentRecord.ChildRecords.Count > CurrentActivePosition.RecordId)) {
                        DataRecord dr = CurrentActivePosition.ParentRecord.ChildRecords[CurrentActivePosition.RecordId] as DataRecord;
                        if (dr.Cells.Count > CurrentActivePosition.FieldId) {
                            dr.Cells[CurrentActivePosition.FieldId].IsActive = true;
                        }
                    }
                } else {
                    base.RestoreActivePositionAfterReset(shouldStartEditMode);
                }
            }
        }
        /// <summary>
        /// Moves focus into the header area from the grid. The header with the greatest column
        /// number is chosen, and inside it the control with the greatest Tag id, which is the last
        /// control in Tab order. Returns false when no header controls are registered or the chosen
        /// header's list is empty.
        /// </summary>
        protected override bool TabToColumnHeader() {
            LabelPresenter lpFrom = null;
            foreach (KeyValuePair<LabelPresenter, List<FrameworkElement>> pair in ControlInColumnHeader) {
                if (lpFrom == null) {
                    lpFrom = pair.Key;
                    continue;
                }
                if (GetTagId(pair.Key.Field.ActualPosition.Column) > GetTagId(lpFrom.Field.ActualPosition.Column)) {
                    lpFrom = pair.Key;
                }
            }
            if (lpFrom == null) { return false; }
            FrameworkElement controlToFocus = ControlInColumnHeader[lpFrom].OrderByDescending(ctl => GetTagId(ctl.Tag)).FirstOrDefault();
            if (controlToFocus == null) { return false; }
            FocusControlInHeaderAndStartEdit(controlToFocus, null);
            return true;
        }
        #endregion

        #region Column Sets
        /// <summary>
        /// Gets column sets in this scroll area. MMScrollAreaColumnSet object to send to class, or from XAML.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaColumnSetCollection MMColumnSets {
            // The collection is created by a field initializer, where this is not yet available,
            // so its parent scroll area is attached on the first access instead.
            get {
                if (_MMColumnSets.ParentScrollArea == null) {
                    _MMColumnSets.ParentScrollArea = this;
                }
                return _MMColumnSets;
            }
        }
        /// <summary>
        /// Column sets are looked up by name through this collection in DoInitFields when
        /// DefaultColumnSet is set.
        /// </summary>
        private MMScrollAreaColumnSetCollection _MMColumnSets = new MMScrollAreaColumnSetCollection();
        #region DefaultColumnSetProperty
        /// <summary>
        /// Identifies the <see cref="DefaultColumnSet"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultColumnSetProperty =
            DependencyProperty.Register("DefaultColumnSet", typeof(string), typeof(MMScrollArea), new UIPropertyMetadata(null));
        #endregion DefaultColumnSetProperty
        /// <summary>
        /// Gets or sets the default column set for this scroll area.
        /// </summary>
        public string DefaultColumnSet {
            get { return (string)this.GetValue(DefaultColumnSetProperty); }
            set { this.SetValue(DefaultColumnSetProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="SelectedColumnSet"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedColumnSetProperty =
            DependencyProperty.Register("SelectedColumnSet", typeof(MMScrollAreaColumnSet), typeof(MMScrollArea), new PropertyMetadata(null, new PropertyChangedCallback(SelectedColumnSetChanged)));

        /// <summary>
        /// Gets or sets the selected column set for this scroll area.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnSet {
            get { return (MMScrollAreaColumnSet)GetValue(SelectedColumnSetProperty); }
            set { SetValue(SelectedColumnSetProperty, value); }
        }

        /// <summary>
        /// Every change of SelectedColumnSet reapplies the visibility and column order at once.
        /// </summary>
        private static void SelectedColumnSetChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            (d as MMScrollArea).SetSelectedColumnSet();
        }
        /// <summary>
        /// Shows the fields named by the selected column set in that order and hides the rest. It
        /// does nothing until the default layout has fields, and DoInitFields calls it again after
        /// each build so the set survives a rebuild.
        /// </summary>
        private void SetSelectedColumnSet() {
            if (DataGrid.DefaultFieldLayout.Fields.Count <= 0) { return; }
            if (SelectedColumnSet == null) { return; }
            string[] columns = null;
            // FieldNames is a comma-separated list compared exactly, without trimming. Every field
            // is hidden first, then listed used fields are shown and given consecutive columns in
            // list order. Listed unused fields stay hidden but still take a column slot when they
            // have a grid field. Unknown names are skipped, and unlisted fields keep their old
            // column while hidden. Example: "B,A" with both used gives B column 0 and A column 1.
            if (String.IsNullOrEmpty(SelectedColumnSet.FieldNames) == false) {
                columns = SelectedColumnSet.FieldNames.Split(',');
                foreach (MMScrollAreaField field in MMFields) {
                    field.IsVisible = false;
                }
                int columnId = 0;
                foreach (string colName in columns) {
                    MMScrollAreaField matched = MMFields.Where(p => (p.FieldName == colName)).FirstOrDefault();
                    if ((matched != null) && matched.IsUsed) {
                        matched.IsVisible = true;
                        matched.Field.Column = columnId;
                        ++columnId;
                    } else if ((matched != null) && (matched.IsUsed == false)) {
                        matched.IsVisible = false;
                        if (matched.Field != null) {
                            matched.Field.Column = columnId;
                            ++columnId;
                        }
                    }
                }
            } else {
                // An empty list shows every used field and renumbers columns in MMFields order;
                // unused fields are left as they are.
                int columnId = 0;
                foreach (MMScrollAreaField field in MMFields) {
                    if (field.IsUsed == true) {
                        field.IsVisible = true;
                        if (field.Field != null) {
                            field.Field.Column = columnId;
                            ++columnId;
                        }
                    }
                }
            }
        }
        #endregion Column Sets
        #region Delete & Inset Column
        internal DataObjectLateGen ClipboardDataObject { get; set; }
        internal bool CanDeleteField {
            // Set from the repeated vector's IBindingList.AllowRemove during field expansion. It
            // is the first gate checked by CanDeleteSelectedField, and it defaults to false.
            get { return _canDeleteField; }
            set { _canDeleteField = value; }
        }
        private bool _canDeleteField = false;

        internal bool CanInsertField {
            // Set from the repeated vector's IBindingList.AllowNew during field expansion.
            // CanInsertSelectedField starts from this value.
            get { return _canInsertField; }
            set { _canInsertField = value; }
        }
        private bool _canInsertField = false;

        internal bool CanReorderRow { get; set; }
        #region LabelWidthProperty
        /// <summary>
        /// Identifies the <see cref="LabelWidth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register("LabelWidth", typeof(double?), typeof(MMScrollArea));
        #endregion LabelWidthProperty
        #region FieldWidthProperty
        /// <summary>
        /// Identifies the <see cref="FieldWidth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FieldWidthProperty =
            DependencyProperty.Register("FieldWidth", typeof(double?), typeof(MMScrollArea));
        #endregion FieldWidthProperty

        /// <summary>
        /// Gets or sets the width of the field label, in screen pixels.
        /// </summary>
        /// <value>The width of the field label, in screen pixels.</value>
        public double? LabelWidth {
            // Applied to each field's label width only in horizontal orientation, inside
            // AddFields.
            get { return (double?)this.GetValue(LabelWidthProperty); }
            set { this.SetValue(LabelWidthProperty, value); }
        }
        /// <summary>
        /// Gets or sets the width of the field content, in screen pixels.
        /// </summary>
        /// <value>The width of the field content, in screen pixels.</value>
        public double? FieldWidth {
            // Applied as each field's minimum cell width only in horizontal orientation, inside
            // AddFields.
            get { return (double?)this.GetValue(FieldWidthProperty); }
            set { this.SetValue(FieldWidthProperty, value); }
        }
        /// <summary>
        /// The flag of whether resetting value right after value comparison in which the values equivalent but not synced yet.
        /// </summary>
        private bool _resettingValue = false;
        #endregion Delete & Inset Column

        #region Focus Immediately Extra
        protected override bool ShouldHighlightHeaderOnSelection {
            // Header highlighting for a selection is turned off whenever the grid shows
            // hierarchical child layouts.
            get { return (ContainsHierachy == false); }
        }
        #endregion

        #region Load/Save Layout
        /// <summary>
        /// Save current column layout.
        /// </summary>
        public void SaveLayout() {
            // FileMode.Create truncates any existing layout file, so every save replaces the
            // earlier one for this tab page and name.
            using (FileStream sw = new FileStream(this.GetLayoutFilePath(), FileMode.Create, FileAccess.Write)) {
                this.DataGrid.SaveCustomizations(sw, false);
            }
        }
        /// <summary>
        /// Load and restore column layout if any was saved.
        /// </summary>
        public bool LoadLayout() {
            // Returns false and leaves the grid untouched when no saved layout file exists for
            // this tab page and name.
            String filePath = this.GetLayoutFilePath();
            if (File.Exists(filePath)) {
                using (FileStream sr = new FileStream(filePath, FileMode.Open, FileAccess.Read)) {
                    this.DataGrid.LoadCustomizations(sr);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Construction and events
        static MMScrollArea() {
            // The default style key makes WPF pick this control's own theme style and template,
            // which supplies PART_DataGrid.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MMScrollArea), new FrameworkPropertyMetadata(typeof(MMScrollArea)));
            // Class-level bindings send plot and paste commands raised inside any MMScrollArea to
            // static handlers, which cast the sender back to the instance.
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollArea), new CommandBinding(PlotCommands.SetIndependentVariable, SetIndependentVariable_Executed, SetIndependentVariable_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollArea), new CommandBinding(PlotCommands.SetDefaultIndependentVariable, SetDefaultIndependentVariable_Executed, SetDefaultIndependentVariable_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollArea), new CommandBinding(PlotCommands.SetDependentVariable, SetDependentVariable_Executed, SetDependentVariable_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollArea), new CommandBinding(PlotCommands.SetParametricVariable, SetParametricVariable_Executed, SetParametricVariable_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollArea), new CommandBinding(MMScrollAreaCommand.PasteCommand, MMScrollAreaCommand.OnPasteCommand, MMScrollAreaCommand.CanPasteCommand));
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollArea), new CommandBinding(MMScrollAreaCommand.PasteFieldCommand, MMScrollAreaCommand.OnPasteField, MMScrollAreaCommand.CanPasteField));
            // The Visibility override adds VisibilityChanged, so an area that was hidden when its
            // grid loaded still builds its fields once it becomes visible.
            UIElement.VisibilityProperty.OverrideMetadata(typeof(MMScrollArea), new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(VisibilityChanged)));
            // Both minimum dimensions default to 20 device-independent pixels.
            FrameworkElement.MinWidthProperty.OverrideMetadata(typeof(MMScrollArea), new FrameworkPropertyMetadata(20d));
            FrameworkElement.MinHeightProperty.OverrideMetadata(typeof(MMScrollArea), new FrameworkPropertyMetadata(20d));
        }
        /// <summary>
        /// InitFields runs here only when all four conditions hold: the area has not been
        /// initialized, the new value is Visible, the grid has loaded, and the sender is an
        /// MMScrollArea. Later visibility changes after a successful build do nothing here.
        /// </summary>
        private static void VisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            MMScrollArea msa = d as MMScrollArea;
            if ((msa == null) || msa._hasInitialized || ((Visibility)args.NewValue != Visibility.Visible) || (msa._isDataGridLoaded == false)) {
                return;
            }
            msa.InitFields();
        }
        /// <summary>
        /// The base applies the mode first, then every top-level field recomputes its own width
        /// from it.
        /// </summary>
        protected override void SetFieldWidthMode(FieldSizeMode mode) {
            base.SetFieldWidthMode(mode);
            foreach (MMScrollAreaField field in MMFields) {
                field.SetFieldWidth();
            }
        }
        /// <summary>
        /// Subscribed after the base registrations. The selected-fields collection handler
        /// propagates a group header's selection to its child fields.
        /// </summary>
        protected override void RegisterEvents() {
            base.RegisterEvents();
            this.DataGrid.SelectedItemsChanged += (s, args) => OnSelectionChanged();
            this.DataGrid.EditModeStarting += DataGrid_EditModeStarting;
            this.DataGrid.CellChanged += DataGrid_CellChanged;
            this.DataGrid.AssigningFieldLayoutToItem += DataGrid_AssigningFieldLayoutToItem;
            this.DataGrid.FieldChooserOpening += DataGrid_FieldChooserOpening;
            this.DataGrid.SelectedItems.Fields.CollectionChanged += Fields_CollectionChanged;
            this.DataGrid.RecordsDeleting += DataGrid_RecordsDeleting;
            MMFields.CollectionChanged += MMFields_CollectionChanged;
        }
        private void DataGrid_RecordsDeleting(object sender, RecordsDeletingEventArgs e) {
        }
        /// <summary>
        /// When a header-only group field is selected, every child field under it is selected too,
        /// so picking a group header picks its columns. The selection is copied to a list first,
        /// because setting IsSelected changes the collection that would otherwise be enumerated.
        /// </summary>
        private void Fields_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            foreach (Field selectedField in this.DataGrid.SelectedItems.Fields.Cast<Field>().ToList()) {
                MMScrollAreaHeaderOnlyField holder = GetLinkedMMField(selectedField) as MMScrollAreaHeaderOnlyField;
                if (holder != null) {
                    foreach (MMScrollAreaField subField in holder.MMFields) {
                        if (subField.Field.IsSelected == false) {
                            subField.Field.IsSelected = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the field chooser's filters with one filter. It hides fixed fields and fields
        /// whose linked MMField has neither a Label nor a HeaderTypeProperty; grid fields with no
        /// linked MMField stay listed. The last field group becomes current and the group selector
        /// is hidden. The chooser is expected to have at least one group.
        /// </summary>
        private void DataGrid_FieldChooserOpening(object sender, FieldChooserOpeningEventArgs e) {
            e.FieldChooser.FieldFilters.Clear();
            Predicate<FieldItem> labelFilter = new Predicate<FieldItem>(field => {
                if (field.IsFixed) {
                    return false;
                }
                MMScrollAreaField mmField = GetLinkedMMField(field as Field);
                return (mmField == null) || !String.IsNullOrEmpty(mmField.Label) || !String.IsNullOrEmpty(mmField.HeaderTypeProperty);
            });
            FieldChooserFilter filter = new FieldChooserFilter("emptyLabel", labelFilter, "Fields with label");
            e.FieldChooser.FieldFilters.Add(filter);
            e.FieldChooser.CurrentFieldGroup = e.FieldChooser.FieldGroups[e.FieldChooser.FieldGroups.Count - 1];
            e.FieldChooser.FieldGroupSelectorVisibility = Visibility.Collapsed;
        }
        /// <summary>
        /// For hierarchical grids, each item gets the layout whose Key equals the item's runtime
        /// type name. AddFields keys child layouts with InnerDataItemType, so that value must equal
        /// the short type name of the child items. Flat grids keep the layout the grid assigns.
        /// </summary>
        private void DataGrid_AssigningFieldLayoutToItem(object sender, AssigningFieldLayoutToItemEventArgs e) {
            if (ContainsHierachy == false) { return; }
            string itemTypeName = e.Item.GetType().Name;
            foreach (FieldLayout fieldLayout in this.DataGrid.FieldLayouts) {
                if (fieldLayout.Key.ToString() == itemTypeName) {
                    e.FieldLayout = fieldLayout;
                    return;
                }
            }
        }
        #endregion

        #region Commands section
        #region Custom Command
        /// <summary>
        /// Identifies the <see cref="DeleteRowCommand"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DeleteRowCommandProperty =
            DependencyProperty.Register("DeleteRowCommand", typeof(ICommand), typeof(MMScrollArea), new UIPropertyMetadata(null));
        /// <summary>
        /// Identifies the <see cref="ReorderRowCommand"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ReorderRowCommandProperty =
            DependencyProperty.Register("ReorderRowCommand", typeof(ICommand), typeof(MMScrollArea), new UIPropertyMetadata(null));
        /// <summary>
        /// Gets or sets the command for deleting a row.
        /// </summary>
        /// <value>The command for deleting a row.</value>
        public ICommand DeleteRowCommand {
            // Null by default; no row deletion command is bound until one is supplied.
            get { return (ICommand)GetValue(DeleteRowCommandProperty); }
            set { SetValue(DeleteRowCommandProperty, value); }
        }


        /// <summary>
        /// Gets or sets the command for reordering all rows.
        /// </summary>
        /// <value>The command for reordering all rows.</value>
        public ICommand ReorderRowCommand {
            // Null by default; no reorder command is bound until one is supplied.
            get { return (ICommand)GetValue(ReorderRowCommandProperty); }
            set { SetValue(ReorderRowCommandProperty, value); }
        }
        #endregion  Custom commands
        #endregion MMScrollArea specific commands

        #region MM Binding
        #region DataProperty
        /// <summary>
        /// Identifies the <see cref="DataProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DataPropertyProperty =
            DependencyProperty.Register("DataProperty", typeof(string), typeof(MMScrollArea), new PropertyMetadata(null, new PropertyChangedCallback(DataPropertyChanged)));
        #endregion DataProperty
        /// <summary>
        /// Gets or sets source property of MMScrollArea).
        /// </summary>
        public string DataProperty {
            get { return (string)GetValue(DataPropertyProperty); }
            set { SetValue(DataPropertyProperty, value); }
        }

        /// <summary>
        /// Every change, including a change to null, rebuilds the grid's data bindings through
        /// OnDataPropertyChanged.
        /// </summary>
        private static void DataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            (d as MMScrollArea).OnDataPropertyChanged(args.NewValue);
        }

        /// <summary>
        /// Called when the value of the <see cref="DataProperty"/> dependency property is changed.
        /// </summary>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnDataPropertyChanged(object newValue) {
            SetDataBinding();
        }

        /// <summary>
        /// Rebuilds every binding derived from DataProperty, relative to the DataContext. It
        /// returns until the template has supplied the grid; OnApplyTemplate calls it again for
        /// that reason. The Records handler is detached first so repeated calls never subscribe
        /// twice. An empty DataProperty leaves the grid with no data source binding.
        /// </summary>
        private void SetDataBinding() {
            if (this.DataGrid == null) { return; }
            if (this.DataGrid.Records != null) {
                this.DataGrid.Records.CollectionChanged -= this.Records_CollectionChanged;
            }
            BindingOperations.ClearBinding(this.DataGrid, DataPresenterBase.DataSourceProperty);
            if (!string.IsNullOrEmpty(this.DataProperty)) {
                // Example: DataProperty "Rows" binds DataSource to DataContext.Rows.
                BindingOperations.SetBinding(this.DataGrid, DataPresenterBase.DataSourceProperty, new Binding(DataProperty));
                if (BindingOperations.GetBindingExpression(this, IsMMEnabledProperty) == null) {
                    // set IsMMEnabled implicitly by data property (only when IsMMEnabled wasn't set,
                    //  either explicitly by value or by binding, which case GetBindingExpression returns null).
                    MultiBinding mb = new MultiBinding();
                    // Both the vector's IsEnabled and its Count feed the converter, so the enabled
                    // state also reacts when items are added or removed.
                    mb.Bindings.Add(new Binding(DataProperty + ".IsEnabled"));
                    mb.Bindings.Add(new Binding(DataProperty + ".Count"));
                    mb.Converter = ScrollareaIsEnabledConverter.Converter;
                    BindingOperations.SetBinding(this, MMScrollAreaBase.IsMMEnabledProperty, mb);
                }
                // using source to the underlying control - DataGrid.
                BindingOperations.SetBinding(DataGrid, UIElement.VisibilityProperty,
                        new Binding(DataProperty + ".IsVisible") {
                            Converter = IsVisibleConverter.Converter
                        });
                this.DataGrid.Records.CollectionChanged += this.Records_CollectionChanged;
                // The prompt binding is only created when no multi-binding is already on
                // PromptProperty, so a prompt given in markup is kept. The converter receives the
                // variable prompt, the disabled prompt, both enabled states and the control
                // itself. A failed path yields an empty string.
                if (BindingOperations.GetMultiBinding(this, PromptProperty) == null) {
                    BindingOperations.SetBinding(this, PromptProperty,
                            new MultiBinding() {
                                Bindings = {
                                           new Binding(DataProperty + ".VariablePrompt"),
                                           new Binding(DataProperty + ".DisabledPrompt"),
                                           new Binding("IsEnabled") { Source= this },
                                           new Binding("IsMMEnabled") { Source= this },
                                           new Binding() { Source = this }
                                        },
                                Converter = new AesControlPromptConverter(),
                                Mode = BindingMode.OneWay,
                                FallbackValue = String.Empty
                            });
                }
            }
        }

        /// <summary>
        /// This method is called right after the <see cref="DataGrid" />.Records' changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        protected virtual void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Removing records clears the selection. A reset is handled only once the grid has
            // loaded, and then clears all selected records, fields and cells, flags the reset for
            // later restoring, and keeps the new record count. Add, Replace and Move are ignored.
            if (e == null) { return; }
            switch (e.Action) {
            case NotifyCollectionChangedAction.Remove:
                SetSelection(null);
                break;
            case NotifyCollectionChangedAction.Reset:
                if (this._isDataGridLoaded) {
                    this._isJustReset = true;

                    // Horizontal layouts redraw their record selectors after a reset.
                    if (DataOrientation == Orientation.Horizontal) {
                        RefreshRecordSelectors(true);
                    }

                    this.DataGrid.SelectedItems.Records.Clear();
                    this.DataGrid.SelectedItems.Fields.Clear();
                    this.DataGrid.SelectedItems.Cells.Clear();
                    BindingExpression sri = BindingOperations.GetBindingExpression(this, MMScrollArea.SelectedRowIndexesProperty);
                    // A two-way bound SelectedRowIndexes is pushed back into the grid instead of
                    // cleared. The next RecordsInViewChanged then skips its active-cell restore
                    // once.
                    if ((sri != null) && (sri.ParentBinding.Mode == BindingMode.TwoWay)) {
                        SetSelectedRow();
                        //Workaround: regarding how XamDataCarousel manages to highlight and focus current cell
                        //  when navigating Scroll Area using key, if the selected rows (SelectedRows) is two way
                        //  binded to vm, should avoid calling SetSelection() which will clear selected rows causing
                        //  the two way binding source (vm property) also being cleared up. When this happens, the
                        //  binding in the XAML will go changing the property target (ScrollArea) to null aka no SelectedRows
                        //  Related methods: RestoreActivePositionAfterReset, RestoreSelection, SetSelection, SetSelectedRow
                        _shouldRestoreActiveCellOnReset = false;
                    } else {
                        SetSelection(null);
                    }

                    if (ContainsHierachy == true) {
                        // Child records are collapsed after a reset of a hierarchical grid.
                        this.DataGrid.Records.CollapseAll(false);
                    }
                    _recordCountBeforeReset = this.DataGrid.Records.Count;
                }
                break;
            }

        }
        #endregion MM Bindings

        #region Scroll area options
        /// <summary>
        /// Identifies the <see cref="AllowUserMovingField"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowUserMovingFieldProperty =
            DependencyProperty.Register("AllowUserMovingField", typeof(bool), typeof(MMScrollArea), new PropertyMetadata(true, new PropertyChangedCallback(AllowUserMovingFieldPropertyChanged)));
        /// <summary>
        /// Identifies the <see cref="AllowReorder"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowReorderProperty =
            DependencyProperty.Register("AllowReorder", typeof(bool?), typeof(MMScrollArea), new UIPropertyMetadata(null));
        /// <summary>
        /// Identifies the <see cref="AllowChooseFields"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowChooseFieldsProperty =
            DependencyProperty.Register("AllowChooseFields", typeof(bool), typeof(MMScrollArea), new PropertyMetadata(true));
        /// <summary>
        /// Identifies the <see cref="AllowSorting"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowSortingProperty =
            DependencyProperty.Register("AllowSorting", typeof(bool), typeof(MMScrollArea), new PropertyMetadata(true));
        /// <summary>
        /// Identifies the <see cref="AllowCopyRow"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowCopyRowProperty =
            DependencyProperty.Register("AllowCopyRow", typeof(bool), typeof(MMScrollArea), new PropertyMetadata(true));
        /// <summary>
        /// Identifies the <see cref="AllowUserInsertRecord"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowUserInsertRecordProperty =
            DependencyProperty.Register("AllowUserInsertRecord", typeof(bool), typeof(MMScrollArea), new PropertyMetadata(true));
        /// <summary>
        /// Identifies the <see cref="RecordFilteringMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RecordFilteringModeProperty =
            DependencyProperty.Register("RecordFilteringMode", typeof(RecordFilteringMode), typeof(MMScrollArea), new PropertyMetadata(RecordFilteringMode.Manual, new PropertyChangedCallback(RecordFilteringModeChanged)));

        /// <summary>
        /// Gets or sets whether the user can move fields.
        /// </summary>
        public bool AllowUserMovingField {
            get { return (bool)GetValue(AllowUserMovingFieldProperty); }
            set { SetValue(AllowUserMovingFieldProperty, value); }
        }
        /// <summary>
        /// Ignored when the target is not an MMScrollArea.
        /// </summary>
        private static void AllowUserMovingFieldPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            MMScrollArea msa = d as MMScrollArea;
            if (msa != null) {
                msa.SetAllowUserMovingField();
            }
        }
        /// <summary>
        /// Applied only once a field layout exists. Until then SetFieldLayoutSetting applies the
        /// same rule when the layout initializes. True allows moving within the logical row; false
        /// forbids moving.
        /// </summary>
        private void SetAllowUserMovingField() {
            if ((this.DataGrid != null) && (this.DataGrid.FieldLayouts.Count > 0)) {
                this.DataGrid.DefaultFieldLayout.Settings.AllowFieldMoving = (AllowUserMovingField == true) ? AllowFieldMoving.WithinLogicalRow : AllowFieldMoving.No;
            }
        }
        /// <summary>
        /// Gets or sets whether rows can be reordered; null lets the data source decide.
        /// </summary>
        public bool? AllowReorder {
            get { return (bool?)GetValue(AllowReorderProperty); }
            set { SetValue(AllowReorderProperty, value); }
        }
        /// <summary>
        /// Gets whether rows can be reordered, resolved from <see cref="AllowReorder"/> or the data source.
        /// </summary>
        public bool AllowReorderResolved {
            // An explicit AllowReorder value wins. Otherwise the view model resolves DataProperty
            // + ".AllowReorder" and converts it to a Boolean. The result is false when there is no
            // MMViewModel, no DataProperty, or no convertible value. Example: AllowReorder null
            // and "Rows.AllowReorder" resolving to true gives true.
            get {
                if (AllowReorder.HasValue) {
                    return AllowReorder.Value;
                }
                MMViewModel mvm = this.DataContext as MMViewModel;
                if ((mvm != null) && (DataProperty != null)) {
                    bool? allowReorder = CxsConverter.ValueToBoolean(mvm.ResolveViewPropertyPath(DataProperty + ".AllowReorder"));
                    if (allowReorder.HasValue) {
                        return allowReorder.Value;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Gets or sets whether the user can choose fields.
        /// </summary>
        public bool AllowChooseFields {
            get { return (bool)GetValue(AllowChooseFieldsProperty); }
            set { SetValue(AllowChooseFieldsProperty, value); }
        }
        /// <summary>
        /// Gets or sets whether sorting is allowed.
        /// </summary>
        public bool AllowSorting {
            get { return (bool)GetValue(AllowSortingProperty); }
            set { SetValue(AllowSortingProperty, value); }
        }
        /// <summary>
        /// Gets or sets whether copying rows is allowed.
        /// </summary>
        public bool AllowCopyRow {
            get { return (bool)GetValue(AllowCopyRowProperty); }
            set { SetValue(AllowCopyRowProperty, value); }
        }
        /// <summary>
        /// Gets or sets whether the user can insert records.
        /// </summary>
        public bool AllowUserInsertRecord {
            get { return (bool)GetValue(AllowUserInsertRecordProperty); }
            set { SetValue(AllowUserInsertRecordProperty, value); }
        }
        /// <summary>
        /// Gets or sets the record filtering mode.
        /// </summary>
        public RecordFilteringMode RecordFilteringMode {
            get { return (RecordFilteringMode)GetValue(RecordFilteringModeProperty); }
            set { SetValue(RecordFilteringModeProperty, value); }
        }
        /// <summary>
        /// Only RecordFilteringMode.Auto turns filtering on, and it is applied to every field of
        /// the default layout. The change is ignored while no layout exists.
        /// </summary>
        private static void RecordFilteringModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            MMScrollArea msa = d as MMScrollArea;
            if ((msa == null) || (msa.DataGrid.FieldLayouts.Count == 0)) { return; }
            bool allowFiltering = ((RecordFilteringMode)args.NewValue == RecordFilteringMode.Auto);
            foreach (Field field in msa.DataGrid.DefaultFieldLayout.Fields) {
                field.Settings.AllowRecordFiltering = allowFiltering;
            }
        }
        #endregion Scroll area options

        #region Base overrides
        /// <summary>
        /// The brush is looked up once and cached. The resource key depends on the orientation at
        /// first use: vertical uses the record selector brush and horizontal uses the column brush.
        /// A later change of orientation keeps the cached brush.
        /// </summary>
        protected override Brush SelectedRecordSelectorBrush {
            get {
                if (_SelectedRecordSelectorBrush == null) {
                    if (DataOrientation == Orientation.Vertical) {
                        _SelectedRecordSelectorBrush = this.FindResource("SelectedRecordSelectorBrush") as Brush;
                    } else {
                        _SelectedRecordSelectorBrush = this.FindResource("SelectedColumnBrush") as Brush;
                    }
                }
                return _SelectedRecordSelectorBrush;
            }
        }
        protected override void InitScrollAreaContextMenu() {
            base.InitScrollAreaContextMenu();
            // The base menu items are built first, then the scroll-area-specific items are added.
            MMScrollAreaContextMenu.AddScrollAreaMenuItems(this);
        }
        /// <summary>
        /// Disposes every top-level field that implements IDisposable and every column set, then
        /// drops both collections. Once disposed, MMFields returns null, so InitFields and
        /// RefreshAllFieldsBinding return early. The dependency watch is also cleared and released.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if (disposing) {
                if (MMFields != null) {
                    foreach (MMScrollAreaField field in MMFields) {
                        IDisposable disposable = field as IDisposable;
                        if (disposable != null) {
                            disposable.Dispose();
                        }
                    }
                    _MMFields = null;
                }
                if (_MMColumnSets != null) {
                    foreach (MMScrollAreaColumnSet columnSet in MMColumnSets) {
                        columnSet.Dispose();
                    }
                    _MMColumnSets = null;
                }
                if (_expandedFieldDependencies != null) {
                    _expandedFieldDependencies.PropertyDependencyChanged -= (a, b) => this.ReInitFields();
                    _expandedFieldDependencies.Clear();
                    _expandedFieldDependencies = null;
                }
            }
        }
        /// <summary>
        /// Resolves the view-model object behind a cell through the path
        /// DataProperty[recordIndex].fieldPath; for example record 3 of "Rows" with field path
        /// "Temp" gives "Rows[3].Temp". Returns null without an MMViewModel or a cell.
        /// </summary>
        protected override object GetCellDataSource(Cell cell) {
            if (cell == null) { return null; }
            MMViewModel mvm = this.DataContext as MMViewModel;
            if (mvm != null) {
                return mvm.ResolveViewPropertyPath(String.Concat(DataProperty, "[", cell.Record.Index, "].", GetFieldPropertyPath(cell)), null);
            }
            return null;
        }
        /// <summary>
        /// Appends the status name to the cell's path and converts the resolved value to a Boolean.
        /// Example: "Rows[3].Temp.IsReadOnly". Null is returned when the cell or the DataContext is
        /// missing, or when the value cannot be converted.
        /// </summary>
        protected override bool? GetCellStatus(Cell cell, string status) {
            if ((cell == null) || (this.DataContext == null)) {
                return null;
            }
            return CxsConverter.ValueToBoolean((this.DataContext as MMViewModel).ResolveViewPropertyPath(String.Concat(DataProperty, "[", cell.Record.Index, "].", GetFieldPropertyPath(cell), ".", status), null));
        }
        /// <summary>
        /// Non-combo cells and cells with no linked MMField count as true. A combo cell counts as
        /// true only when its item list path resolves to a non-null value, for example
        /// "Rows[1].Mode." followed by the combo's items path.
        /// </summary>
        protected override bool NotComboOrHasOptions(Cell cell) {
            if (cell == null) { return false; }
            MMScrollAreaField mmField = GetLinkedMMField(cell.Field);
            if (mmField == null) { return true; }
            MMScrollAreaComboValueField comboField = mmField as MMScrollAreaComboValueField;
            if (comboField == null) { return true; }
            return (this.DataContext as MMViewModel).ResolveViewPropertyPath(String.Concat(DataProperty, "[", cell.Record.Index, "].", GetFieldPropertyPath(cell), ".", GetComboItemsPath(comboField)), null) != null;
        }
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            // The grid is a template part, so bindings and the field-moving rule that needed it
            // are set again once the template exists.
            SetDataBinding();
            SetAllowUserMovingField();
        }
        protected override void OnPreviewMouseUp(MouseButtonEventArgs e) {
            // The area's prompt is raised both on mouse release and when focus enters, so clicking
            // into the area or tabbing into it shows the prompt.
            OnPromptDisplayed(Prompt);
            base.OnPreviewMouseUp(e);
        }
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
            OnPromptDisplayed(Prompt);
            base.OnPreviewGotKeyboardFocus(e);
        }
        /// <summary>
        /// Identifies this area's saved customizations as formProgId/Name/indexBasisPath. The index
        /// basis path is the expanded data path of a child-count index basis, or empty. Example:
        /// "FormA/Grid1/" with no index basis. Null is returned, and nothing is cached, while the
        /// data source is not vector data or the form id is unavailable, so a later call tries
        /// again.
        /// </summary>
        protected override string CustomizationKey {
            get {
                if (_CustomizationKey == null) {
                    CxvVectorPropertyData vectorData = this.DataGrid.DataSource as CxvVectorPropertyData;
                    if (vectorData == null) { return null; }
                    CxvChildCountIndexBasisData indexBasis = vectorData.IndexBasis as CxvChildCountIndexBasisData;
                    string indexBasisPath = "";
                    if (indexBasis != null) {
                        MMViewModel mvm = this.DataContext as MMViewModel;
                        if (mvm != null) {
                            indexBasisPath = mvm.ExpandDataPath(indexBasis.IndexBasis.DataPath, null);
                        }
                    }
                    string formProgId = GetFormProgId();
                    if (formProgId == null) { return null; }
                    if (this.Name == null) { return null; }
                    _CustomizationKey = formProgId + "/" + this.Name + "/" + indexBasisPath;
                }
                return _CustomizationKey;
            }
        }
        protected override string GetFieldKey(UnboundField field) {
            // The field's binding path text serves as its customization key; fields without a
            // binding path have no key.
            if ((field == null) || (field.BindingPath == null)) { return null; }
            return field.BindingPath.Path;
        }
        #endregion Base overrides

        #region Property SuspendInitFields
        /// <summary>
        /// Identifies the <see cref="SuspendInitFields"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuspendInitFieldsProperty =
            DependencyProperty.Register("SuspendInitFields", typeof(bool), typeof(MMScrollArea), new UIPropertyMetadata(false));


        /// <summary>
        /// Gets or sets whether asynchronous columns re-initializing will be suspended.
        /// </summary>
        /// <value>True if asynchronous columns re-initializing will be suspended; false otherwise.</value>
        public bool SuspendInitFields {
            // While true, ReInitFields ignores every request, so dependency changes do not rebuild
            // the columns.
            get { return (bool)GetValue(SuspendInitFieldsProperty); }
            set { SetValue(SuspendInitFieldsProperty, value); }
        }
        #endregion

        #region Sorted Fields
        /// <summary>
        /// Applies SortedFields only when the default layout has no sort yet, so a sort restored
        /// from customizations or chosen by the user is not overwritten. Each entry is FieldName or
        /// FieldName/D, and only "D" in any case gives descending. Names are matched exactly,
        /// without trimming. Example: "Temp/D,Press" sorts Temp descending, then Press ascending.
        /// </summary>
        private void SetupSortedFields() {
            if (DataGrid.DefaultFieldLayout.SortedFields.Count == 0) {
                if (String.IsNullOrEmpty(SortedFields) == false) {
                    string[] sortedSetting = SortedFields.Split(',');
                    if (sortedSetting == null) { return; }
                    foreach (string setting in sortedSetting) {
                        if (String.IsNullOrEmpty(setting) == false) {
                            String[] pieces = setting.Split('/');
                            string fieldName = pieces[0];
                            string sortOrder = null;
                            // An entry with more than one slash is treated as having no direction,
                            // so it sorts ascending.
                            if (pieces.Length == 2) {
                                sortOrder = pieces[1];
                            }
                            Field setupField = null;
                            foreach (MMScrollAreaField mmField in this.MMFields) {
                                if (mmField.FieldName == fieldName) {
                                    setupField = mmField.Field;
                                    break;
                                }
                            }
                            if (setupField != null) {
                                ListSortDirection direction = ListSortDirection.Ascending;
                                if ((String.IsNullOrEmpty(sortOrder) == false) &&
                                    ((String.Compare(sortOrder, "D", StringComparison.OrdinalIgnoreCase) == 0))) {
                                    direction = ListSortDirection.Descending;
                                }
                                FieldSortDescription sortDescription = new FieldSortDescription() {
                                    Direction = direction,
                                    Field = setupField
                                };
                                // The description goes to the field's own layout, which for these
                                // fields is the default layout.
                                setupField.Owner.SortedFields.Add(sortDescription);
                            }
                        }
                    }
                }
            }
        }
        #region SortedFieldsProperty
        /// <summary>
        /// Identifies the <see cref="SortedFields"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SortedFieldsProperty =
            DependencyProperty.Register("SortedFields", typeof(string), typeof(MMScrollArea), new UIPropertyMetadata(null));
        #endregion SortedFieldsProperty

        /// <summary>
        /// Gets or sets sorted fields for this scroll area. Its format is as follows:
        /// comma(,)-delimited list, each of which is FIELDNAME/SORTDIRECTION, FIELDNAME/SORTDIRECTION, FIELDNAME/SORTDIRECTION, ...
        /// </summary>
        public string SortedFields {
            get { return (string)GetValue(SortedFieldsProperty); }
            set { SetValue(SortedFieldsProperty, value); }
        }
        #endregion Sorted Fields
        #region Fixed Fields
        /// <summary>
        /// Fixes each field named in FixedFields to the near edge. Names are trimmed and compared
        /// ignoring case, so " temp , Press" fixes the fields Temp and Press. Unknown names, empty
        /// entries and fields without a grid field are skipped.
        /// </summary>
        private void SetupFixedFields() {
            if (String.IsNullOrEmpty(FixedFields) == false) {
                string[] fixedFields = FixedFields.Split(',');
                if (fixedFields == null) { return; }
                foreach (string fieldName in fixedFields) {
                    string pureFieldName = fieldName.Trim();
                    if (String.IsNullOrEmpty(pureFieldName) == false) {
                        var matched = MMFields.Where(p => (String.Compare(p.FieldName, pureFieldName, StringComparison.OrdinalIgnoreCase) == 0)).FirstOrDefault();
                        if ((matched != null) && (matched.Field != null)) {
                            matched.Field.FixedLocation = FixedFieldLocation.FixedToNearEdge;
                        }
                    }
                }
            }
        }
        #region FixedFieldsProperty
        /// <summary>
        /// Identifies the <see cref="FixedFields"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FixedFieldsProperty =
            DependencyProperty.Register("FixedFields", typeof(string), typeof(MMScrollArea), new UIPropertyMetadata(null));
        #endregion FixedFieldsProperty

        /// <summary>
        /// Gets or sets fixed fields for this scroll area. Its format is as follows:
        /// comma(,)-delimited list, each of which is FIELDNAME, FIELDNAME, FIELDNAME, ...
        /// </summary>
        public string FixedFields {
            get { return (string)GetValue(FixedFieldsProperty); }
            set { SetValue(FixedFieldsProperty, value); }
        }
        #endregion Fixed Fields
        #region Delete/Insert Column

        /// <summary>
        /// Deletes repeated columns after the user confirms. The ids come from every selected
        /// field, or from the single selected cell when no field is selected. They are removed from
        /// the second-level vector of row 0, DataContext.DataProperty[0].SecondLevelVectorProperty,
        /// from the highest id down so earlier removals do not shift later ones. Example: ids {3,
        /// 1} are sorted to {1, 3}, and 3 is removed before 1.
        /// </summary>
        internal void DeleteSelectedField() {
            if (this.DataContext == null) { return; }
            AesMessageBoxResult result = AesMessageBox.Show(Properties.Resources.strConfirmDeleteField, Properties.Resources.strDeleteColumn, AesMessageBoxButton.YesNo,
                                                            AesMessageBoxImage.Question);
            // Both No and Cancel abort without changing anything.
            if ((result == AesMessageBoxResult.No) || (result == AesMessageBoxResult.Cancel)) {
                return;
            }

            List<int> fieldIds = new List<int>();
            MMScrollAreaFieldRepeater repeater = null;
            if (this.DataGrid.SelectedItems.Fields.Count > 0) {
                // Every selected field must be an expanded clone of the same repeater, otherwise
                // NotSupportedException is thrown. CanDeleteSelectedField checks beforehand that
                // the ids exist.
                foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                    MMScrollAreaField mmField = selectedField.Tag as MMScrollAreaField;
                    if (repeater == null) {
                        repeater = mmField.ExpandedFromRepeater;
                    } else if (repeater != mmField.ExpandedFromRepeater) {
                        throw new NotSupportedException();
                    }
                    fieldIds.Add(mmField.ExpandedId.Value);
                }
            } else if (this.DataGrid.SelectedItems.Cells.Count == 1) {
                MMScrollAreaField mmField = this.DataGrid.SelectedItems.Cells[0].Field.Tag as MMScrollAreaField;
                if (repeater == null) {
                    repeater = mmField.ExpandedFromRepeater;
                } else if (repeater != mmField.ExpandedFromRepeater) {
                    throw new NotSupportedException();
                }
                fieldIds.Add(mmField.ExpandedId.Value);
            }
            fieldIds.Sort();

            CxvPropertyWatch cpw = new CxvPropertyWatch();

            for (int i = fieldIds.Count - 1; i >= 0; i--) {
                // The list is resolved again on each pass, so every removal works on the current
                // list.
                IBindingList bl = cpw.ResolvePropertyPath(this, String.Format(CultureInfo.InvariantCulture, "DataContext.{0}[0].{1}",
                              DataProperty, repeater.SecondLevelVectorProperty)) as IBindingList;
                try {
                    // A removal that fails with InvalidOperationException or CxsException skips
                    // that id and goes on with the rest.
                    bl.RemoveAt(fieldIds[i]);
                } catch (InvalidOperationException) {
                } catch (CxsException) {
                }
            }

        }
        /// <summary>
        /// Deletion is allowed only when CanDeleteField is set, every selected field is an expanded
        /// clone, and every target passes the vector's AllowRemoveAt check for its id. Targets are
        /// all selected fields, or the single selected cell's field. An empty target list gives
        /// false. A target whose repeater or vector cannot be found is skipped rather than refused.
        /// </summary>
        internal bool CanDeleteSelectedField() {
            bool result = CanDeleteField;
            if (result == true) {
                foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                    MMScrollAreaField msaField = GetLinkedMMField(selectedField);
                    if (msaField != null) {
                        if (msaField.ExpandedId.HasValue == false) {
                            result = false;
                            break;
                        }
                    }
                }
                if (result == true) {
                    CxvPropertyWatch cpw = new CxvPropertyWatch();
                    List<MMScrollAreaField> msaFields = new List<MMScrollAreaField>();
                    if (this.DataGrid.SelectedItems.Fields.Count > 0) {
                        foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                            msaFields.Add(selectedField.Tag as MMScrollAreaField);
                        }
                    } else if (this.DataGrid.SelectedItems.Cells.Count == 1) {
                        msaFields.Add(this.DataGrid.SelectedItems.Cells[0].Field.Tag as MMScrollAreaField);
                    }
                    foreach (MMScrollAreaField msaField in msaFields) {
                        if (msaField != null) {
                            if (msaField.ExpandedId.HasValue == true) {
                                MMScrollAreaFieldRepeater repeaterControl = msaField.ExpandedFromRepeater;
                                if (repeaterControl == null) {
                                    continue;
                                }
                                CxvVectorPropertyData cpd = null;
                                if (String.IsNullOrEmpty(repeaterControl.SecondLevelVectorProperty) == false) {
                                    // The vector comes from row 0's second-level property, or else
                                    // from CountPath without ".Count"; for example
                                    // "Data.Items.Count" gives "DataContext.Data.Items".
                                    cpd = cpw.ResolvePropertyPath(this, String.Format(CultureInfo.InvariantCulture, "DataContext.{0}[0].{1}", DataProperty, repeaterControl.SecondLevelVectorProperty)) as CxvVectorPropertyData;
                                } else if (String.IsNullOrEmpty(repeaterControl.CountPath) == false) {
                                    cpd = cpw.ResolvePropertyPath(this, "DataContext." + repeaterControl.CountPath.Replace(".Count", "")) as CxvVectorPropertyData;
                                }
                                if (cpd == null) {
                                    continue;
                                }
                                if (cpd.AllowRemoveAt(msaField.ExpandedId.Value) == false) {
                                    result = false;
                                    break;
                                }
                            } else {
                                result = false;
                                break;
                            }
                        } else {
                            result = false;
                            break;
                        }
                    }
                    if (msaFields.Count == 0) {
                        result = false;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Insertion requires CanInsertField and no selected field that is not an expanded clone.
        /// With only cells selected, the result is CanInsertField itself.
        /// </summary>
        internal bool CanInsertSelectedField() {
            bool result = CanInsertField;
            if (result == true) {
                foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                    MMScrollAreaField msaField = GetLinkedMMField(selectedField);
                    if (msaField != null) {
                        if (msaField.ExpandedId.HasValue == false) {
                            result = false;
                            break;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Inserts a null item at the clicked clone's ExpandedId in the repeated vector. The field
        /// comes from the first selected field, or else the first selected cell's field, by index
        /// in the default layout. It returns when there is no DataContext, no repeater clone, no
        /// CxvViewModel or no vector.
        /// </summary>
        internal void InsertField() {
            if (this.DataContext == null) { return; }
            int index = -1;
            if (this.DataGrid.SelectedItems.Fields.Count > 0) {
                index = this.DataGrid.SelectedItems.Fields[0].Index;
            } else if (this.DataGrid.SelectedItems.Cells.Count > 0) {
                index = this.DataGrid.SelectedItems.Cells[0].Field.Index;
            }
            if (index < 0) { return; }
            MMScrollAreaField msaField = (this.DataGrid.DefaultFieldLayout.Fields[index]).Tag as MMScrollAreaField;
            if (msaField == null) { return; }
            MMScrollAreaFieldRepeater repeater = msaField.ExpandedFromRepeater;
            if (repeater == null) { return; }
            CxvPropertyWatch cpw = new CxvPropertyWatch();
            CxvViewModel cvm = this.DataContext as CxvViewModel;
            if (cvm == null) { return; }
            CxvVectorPropertyData cpd = cpw.ResolvePropertyPath(this, "DataContext." + DataProperty) as CxvVectorPropertyData;
            if (cpd == null) { return; }
            // Jagged data holds a separate child list per row, so the null item is inserted into
            // every row. The proxy row is left out when the index basis has one; for example a
            // count of 5 with a proxy row inserts into rows 0 to 3. Provider notifications are
            // suspended during the loop and resumed in finally. Any exception stops the remaining
            // rows silently.
            if (cpd.IndexBasis.IsNotJagged.HasValue) {
                if (cpd.IndexBasis.IsNotJagged.Value == false) {
                    int count = cpd.Count;
                    CxvChildCountIndexBasisData ccibd = cpd.IndexBasis as CxvChildCountIndexBasisData;
                    if (ccibd == null) { return; }
                    if (ccibd.HasProxyRow == true) {
                        count -= 1;
                    }
                    CxsDataProvider provider = cvm.ResolvedCxsProvider;
                    if (provider != null) {
                        provider.SuspendNotifications();
                    }
                    try {
                        for (int i = 0; i < count; i++) {
                            IBindingList bl = cpw.ResolvePropertyPath(this, String.Format(CultureInfo.InvariantCulture, "DataContext.{0}[{1}].{2}",
                                                       DataProperty, i.ToString(), repeater.SecondLevelVectorProperty)) as IBindingList;
                            bl.Insert((int)(msaField.ExpandedId), null);
                        }
                    } catch (Exception) {
                    } finally {
                        if (provider != null) {
                            provider.ResumeNotifications();
                        }
                    }
                    return;
                }
            }
            // Non-jagged or unspecified data inserts into row 0's list only.
            IBindingList bls = cpw.ResolvePropertyPath(this, String.Format(CultureInfo.InvariantCulture, "DataContext.{0}[0].{1}",
                                   DataProperty, repeater.SecondLevelVectorProperty)) as IBindingList;
            bls.Insert((int)(msaField.ExpandedId), null);
        }

        #endregion Delete/Insert Column

        /// <summary>
        /// Builds
        /// LocalApplicationData\BelneLia\LanroVex\SavedScrollAreaLayout\&lt;TabPageType&gt;_&lt;Name&gt;.xml,
        /// leaving out the type prefix when the area is not inside an MMTabPage. The folder is
        /// created on every call, including calls made only to load a layout.
        /// </summary>
        internal string GetLayoutFilePath() {
            StringBuilder layoutFilepath = new StringBuilder();
            layoutFilepath.Append(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).Append(@"\BelneLia\LanroVex\SavedScrollAreaLayout");
            if (!Directory.Exists(layoutFilepath.ToString())) {
                Directory.CreateDirectory(layoutFilepath.ToString());
            }

            layoutFilepath.Append(@"\");
            MMTabPage mmForm = Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
            if (mmForm != null) {
                layoutFilepath.Append(mmForm.GetType().Name).Append("_");
            }
            if (this.Name != null) {
                layoutFilepath.Append(this.Name);
            }
            layoutFilepath.Append(".xml");

            return layoutFilepath.ToString();
        }

        /// <summary>
        /// Gets the <see cref="MMScrollAreaField"/> control which is linked to the Field.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns></returns>
        internal override MMScrollAreaField GetLinkedMMField(Field field) {
            // Grid fields are created from the expanded clones whenever expansion has run, so
            // those are searched first. MMFields is searched only before the first expansion.
            MMScrollAreaFieldCollection refMMFields = _expandedFields == null ? MMFields : _expandedFields;
            return DoGetLinkedMMField(refMMFields, field);
        }
        /// <summary>
        /// Depth-first search that compares grid fields by reference and descends into the children
        /// of header-only group fields. It returns null for grid fields that AddFields did not
        /// create.
        /// </summary>
        private MMScrollAreaField DoGetLinkedMMField(MMScrollAreaFieldCollection mmfields, Field field) {
            foreach (MMScrollAreaField f in mmfields) {
                if (f.Field == field) {
                    return f;
                }
                MMScrollAreaHeaderOnlyField holder = f as MMScrollAreaHeaderOnlyField;
                if (holder != null) {
                    MMScrollAreaField found = DoGetLinkedMMField(holder.MMFields, field);
                    if (found != null) {
                        return found;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Only top-level fields and column sets are refreshed. Expanded clones get their binding
        /// refreshed when they are created in AppendExpandedField.
        /// </summary>
        protected override void RefreshAllFieldsBinding() {
            if (MMFields != null) {
                foreach (MMScrollAreaField field in MMFields) {
                    RefreshFieldBinding(field);
                }
            }
            if (this._MMColumnSets != null) {
                MMColumnSets.RefreshAllColumnSetBinding();
            }
        }

        #region Initialize scroll area fields
        /// <summary>
        /// Follows the first visual child at each level until it reaches an IPromptControl or a
        /// leaf. When no prompt control exists, the leaf itself is returned rather than null, so
        /// callers must check its type.
        /// </summary>
        static object GetPromptControl(FrameworkElement parent) {
            FrameworkElement found = parent;
            while ((found != null) && !(found is IPromptControl)) {
                if (VisualTreeHelper.GetChildrenCount(found) == 0) {
                    break;
                }
                found = VisualTreeHelper.GetChild(found, 0) as FrameworkElement;
            }
            return found;
        }

        /// <summary>
        /// Initialize scroll area fields.
        /// </summary>
        protected override void InitFields() {
            // to avoid exceptions that XamDataCarousel inituting when either its Visibility is collapsed
            //  or its DataContext is null, I added those protections.
            if ((this.DataContext == null) || (MMFields == null)) {
                return;
            }

            // check whether there are any MMScrollAreaReadOnlyValueField.
            IEnumerable<MMScrollAreaField> reaonlyFields = MMFields.Where(f => (f.GetType() == typeof(MMScrollAreaReadOnlyValueField)));
            // if there are, and the MMScrollAreaReadOnlyValueField is invisible, then re-initialization isn't required.
            if ((Visibility != Visibility.Visible) && (reaonlyFields.FirstOrDefault() != null)) {
                return;
            }

            //XamDataGrid don't provide a way to query whether ScrollArea is initialized/initializing.
            //  Replacing the mouse cursor to prevent user's conflicted works.
            Mouse.OverrideCursor = Cursors.Wait;
            // Exceptions from the rebuild are swallowed and the wait cursor is always restored.
            // _hasInitialized stays false when DoInitFields stops early or throws, so a later
            // visibility change or Reset retries the build.
            try {
                DoInitFields();
            } catch (Exception) {
                //ignoring exceptions of this.DataGrid.FieldLayouts.Clear() and AddFields()
            } finally {
                Mouse.OverrideCursor = null;
            }
        }
        /// <summary>
        /// The build order matters. Expansion comes first because AddFields consumes the expanded
        /// list. Old grid fields are collapsed, and removed only after the new ones exist. Column
        /// set, sorting and fixing are applied to the new fields, and saved customizations are
        /// restored last.
        /// </summary>
        private void DoInitFields() {
            bool fieldBinded = false;
            this._expandedFields = this.ExpandField();
            // Cleared during the rebuild, so Add events on MMFields do not append fields
            // incrementally while the full build runs.
            this._hasInitialized = false;
            this.EnsureFieldLayoutAndSettings();

            // In design mode, or before the grid has loaded, the old fields are simply discarded.
            if (DesignerProperties.GetIsInDesignMode(this) || (this._isDataGridLoaded == false)) {
                this.DataGrid.DefaultFieldLayout.Fields.Clear();
            } else {
                // Existing fields mean this is a rebuild, so the user's current customization is
                // saved before the initial layout is reapplied.
                if (this.DataGrid.DefaultFieldLayout.Fields.Count > 0) {
                    fieldBinded = true;
                    SaveCustomization(false);
                }
                LoadInitialLayout();
                if (this.DataGrid.DefaultFieldLayout.Fields.Count > 0) {
                    // Old fields are collapsed rather than removed at once; the collapsed ones are
                    // removed after the new fields have been added.
                    foreach (UnboundField field in this.DataGrid.DefaultFieldLayout.Fields) {
                        field.Visibility = Visibility.Collapsed;
                    }
                }
                this.NonHeaderOnlyFields.Clear();
                // if last DataContext change clears all fields including the dependency properties,
                //  restore MMFields from MMFieldsDP.
                if (this.MMFields.Count == 0 && this.MMFieldsDP != null && this.MMFieldsDP.Count > 0) {
                    this.SetMMFields(this.MMFieldsDP.Clone() as MMScrollAreaFieldCollection);
                    // The build stops, still uninitialized, when even the restored field list is
                    // empty.
                    if (this.MMFields == null || this.MMFields.Count == 0) { return; }
                }
            }
            // Fields start at header row 0 and column 0. The returned depth lets AfterAddingFields
            // stretch plain fields down to the bottom header row.
            int maxHeaderRows = this.AddFields(_expandedFields, 0, 0, this.DataGrid.DefaultFieldLayout);
            this.AfterAddingFields(maxHeaderRows);
            if (!string.IsNullOrEmpty(this.DefaultColumnSet)) {
                SelectedColumnSet = this.MMColumnSets[DefaultColumnSet];
            }
            SetupSortedFields();
            SetupFixedFields();
            // Rebuilds remove every collapsed field by index, advancing only when nothing was
            // removed at that position.
            if (fieldBinded == true) {
                for (int i = 0; i < this.DataGrid.DefaultFieldLayout.Fields.Count; ) {
                    if (this.DataGrid.DefaultFieldLayout.Fields[i].VisibilityResolved == Visibility.Collapsed) {
                        this.DataGrid.DefaultFieldLayout.Fields.RemoveAt(i);
                    } else {
                        ++i;
                    }
                }
            }
            SetSelectedColumnSet();
            RestoreCustomization();
            // The initial layout is captured once, on the first build with a loaded grid outside
            // design mode, after customizations are restored. LoadInitialLayout replays it at the
            // start of later rebuilds and in ResetLayout.
            if ((_initialLayout == null) && !DesignerProperties.GetIsInDesignMode(this) && (_isDataGridLoaded == true)) {
                this._initialLayout = DataGrid.SaveCustomizations(false);
            }
            this._hasInitialized = true;
        }
        /// <summary>
        /// Loads the initial layout if it was ever being saved.
        /// </summary>
        public void LoadInitialLayout() {
            // Does nothing before the first full build has captured a layout.
            if (_initialLayout != null) {
                this.DataGrid.LoadCustomizations(_initialLayout);
            }
        }
        /// <summary>
        /// Goes back to the initial column layout and builds the fields again, for when the rows and
        /// columns the grid shows may have changed.
        /// </summary>
        public void ResetLayout() {
            // The rebuild goes through the debounced ReInitFields, so it happens after a short
            // quiet period rather than immediately.
            this.LoadInitialLayout();
            this.ReInitFields();
        }

        #region AddFields
        private int VisibleFieldCount {
            // Counts fields in the default layout whose own Visibility is Visible. Collapsed old
            // fields during a rebuild are not counted.
            get { return this.DataGrid.DefaultFieldLayout.Fields.Where(f => (f.Visibility == Visibility.Visible)).Count(); }
        }
        /// <summary>
        /// Adds a grid field for each used MMField, starting at the given header row and column,
        /// and returns the deepest header row count reached. insertBefore is true when the start
        /// column is at or past the visible field count. In that case the new fields go after all
        /// existing ones and nothing is shifted; otherwise every existing field at or after each
        /// new position is shifted by that field's span. The updates are batched between
        /// BeginUpdate and EndUpdate.
        /// </summary>
        private int AddFields(IEnumerable<MMScrollAreaField> fields, int currentRow, int startingColumnId, FieldLayout fieldLayout) {
            EnsureFieldLayoutAndSettings();
            int maxHeaderRows = 1;
            int currentColumn = startingColumnId;
            bool insertBefore = startingColumnId >= VisibleFieldCount;
            fieldLayout.Fields.BeginUpdate();
            foreach (var field in fields) {
                // Parent links are set even on unused fields, before they are skipped.
                field.ParentScrollArea = this;
                field.ParentScrollAreaActions = this;
                if (!field.IsUsed) { continue; }
                UnboundField dataField = new UnboundField();
                // A plain data source gets the label text directly. Otherwise a LabelHeader
                // element becomes the label and is also kept on the MMField as its Header.
                if (this.IsBoundToPlainDataSource) {
                    dataField.Label = field.Label;
                } else {
                    LabelHeader holder = new LabelHeader();
                    field.Header = holder;
                    dataField.Label = holder;
                }
                field.Field = dataField;
                field.InitField();
                (dataField as FieldItem).Tag = field;

                if (String.IsNullOrEmpty(field.FieldName)) {
                    // Fields without a name get one from their position; for example row 1, column
                    // 4 gives "R1C4".
                    dataField.Name = "R" + currentRow.ToString(CultureInfo.InvariantCulture) + "C" + currentColumn.ToString(CultureInfo.InvariantCulture);
                } else {
                    dataField.Name = field.FieldName;
                }
                dataField.Settings.LabelClickAction = LabelClickAction.SortByMultipleFields;
                dataField.Settings.AllowCellVirtualization = true;
                // Label virtualization is turned off for headers that show units.
                dataField.Settings.AllowLabelVirtualization = String.IsNullOrEmpty(field.HeaderUnitsProperty);
                dataField.Settings.AllowFixing = AllowFieldFixing.NearOrFar;
                dataField.Settings.SortComparer = new FieldSortComparer() { MMField = field };
                // Vertical data puts the position into Column and the header depth into Row.
                // Horizontal data swaps them.
                if (DataOrientation == Orientation.Vertical) {
                    dataField.Column = currentColumn;
                    dataField.Row = currentRow;
                } else {
                    dataField.Row = currentColumn;
                    dataField.Column = currentRow;
                    if (FieldWidth.HasValue) { dataField.Settings.CellMinWidth = FieldWidth.Value; }
                    if (LabelWidth.HasValue) { dataField.Settings.LabelWidth = LabelWidth.Value; }
                }

                int columnSpan = 1;

                Type t = field.GetType();
                // Exact type match only. A header-only group shows just its label, and its
                // children are added one header row deeper starting at the same position. When no
                // child becomes visible, the group takes one column itself. Otherwise it spans the
                // number of visible fields added and the header depth grows by one. Example: a
                // group at column 2 with three used children puts them at columns 2 to 4, gives
                // the group a span of 3, and continues at column 5.
                if (t == typeof(MMScrollAreaHeaderOnlyField)) {
                    MMScrollAreaHeaderOnlyField typed = field as MMScrollAreaHeaderOnlyField;
                    dataField.Settings.CellContentAlignment = CellContentAlignment.LabelOnly;
                    int oldCount = VisibleFieldCount;
                    int maxRow = this.AddFields(typed.MMFields, currentRow + 1, currentColumn, fieldLayout);
                    if (VisibleFieldCount == oldCount) {
                        ++currentColumn;
                    } else {
                        maxHeaderRows = Math.Max(maxHeaderRows, ++maxRow);

                        columnSpan = VisibleFieldCount - oldCount;
                        currentColumn += columnSpan;
                        if (DataOrientation == Orientation.Vertical) {
                            dataField.ColumnSpan = columnSpan;
                        } else {
                            dataField.RowSpan = columnSpan;
                        }
                    }
                } else if ((t == typeof(MMScrollAreaHierarchicalField)) && (DesignerProperties.GetIsInDesignMode(this)) == false) {
                    dataField.DataType = typeof(System.Collections.IEnumerable);
                    MMScrollAreaHierarchicalField typedH = field as MMScrollAreaHierarchicalField;
                    if (String.IsNullOrEmpty(typedH.InnerDataItemType)) { throw new ArgumentNullException("InnerDataItemType"); }
                    FieldLayout childFieldLayout = new FieldLayout() { Key = typedH.InnerDataItemType };
                    DoFieldLayoutInitializing(childFieldLayout);
                    SetFieldLayoutSetting(childFieldLayout);
                    this.AddFields(typedH.MMFields, 0, 0, childFieldLayout);
                    this.DataGrid.FieldLayouts.Add(childFieldLayout);
                    ContainsHierachy = true;
                } else {
                    // A plain value field is listed in NonHeaderOnlyFields so that
                    // AfterAddingFields can extend its span down to the bottom header row.
                    if (!field.HasColumnHeader) {
                        dataField.Settings.CellContentAlignment = CellContentAlignment.ValueOnly;
                    }
                    if (NonHeaderOnlyFields != null) {
                        NonHeaderOnlyFields.Add(dataField);
                    }
                    ++currentColumn;
                }
                MMScrollAreaTemplateHelper.SetCellStyleAndFieldBinding(field);
                // MMScrollAreaHierarchicalField doesn't have Label, hence doesn't have a style for Label.
                if (t != typeof(MMScrollAreaHierarchicalField)) {
                    // Hierarchical fields get no label style.
                    MMScrollAreaTemplateHelper.SetLabelPresenterStyle(field);
                }
                // should detect and update other fields' rows or columns
                if (insertBefore == false) {
                    foreach (var otherField in fieldLayout.Fields) {
                        if ((this.DataOrientation == Orientation.Horizontal) && (otherField.Row >= dataField.Row)) {
                            otherField.Row += columnSpan;
                        }
                        if ((this.DataOrientation == Orientation.Vertical) && (otherField.Column >= dataField.Column)) {
                            otherField.Column += columnSpan;
                        }
                    }
                }
                fieldLayout.Fields.Add(dataField);
            }
            fieldLayout.Fields.EndUpdate();
            return maxHeaderRows;
        }

        /// <summary>
        /// Keeps the greatest header depth seen so far; it only grows. When it exceeds one, every
        /// plain field spans from its own header row down to that depth, so its label lines up with
        /// the grouped headers. Example: a depth of 2 gives a field at row 0 a RowSpan of 2 and a
        /// field at row 1 a RowSpan of 1, or ColumnSpan in horizontal orientation.
        /// </summary>
        private void AfterAddingFields(int maxRows) {
            _maxNumOfHeaderRows = Math.Max(maxRows, _maxNumOfHeaderRows);
            if (_maxNumOfHeaderRows > 1) {
                foreach (UnboundField extField in NonHeaderOnlyFields) {
                    if (DataOrientation == Orientation.Vertical) {
                        extField.RowSpan = _maxNumOfHeaderRows - extField.Row;
                    } else {
                        extField.ColumnSpan = _maxNumOfHeaderRows - extField.Column;
                    }
                }
            }
        }
        #endregion AddFields

        #region Field Expansion

        /// <summary>
        /// Clones the repeater's fields once per repetition. The count is the largest second-level
        /// child count when SecondLevelVectorProperty is set, otherwise the integer at CountPath
        /// under the DataContext, or 0 when that is unresolved. Counts are resolved through the
        /// shared watch, so later changes to them trigger ReInitFields. The delete and insert
        /// permissions are set from the same vector.
        /// </summary>
        private void DoExpandField(MMScrollAreaFieldCollection expandedFields, MMScrollAreaFieldRepeater repeaterField) {
            if (this.DataContext == null) { return; }
            int expandedTimes = 0;
            if (_expandedFieldDependencies == null) {
                _expandedFieldDependencies = new CxvPropertyWatch();
            }
            if (string.IsNullOrEmpty(repeaterField.SecondLevelVectorProperty) == false) {
                expandedTimes = GetMaxColumnCount(repeaterField);
                SetCanDeleteField(repeaterField);
            } else {
                Int32? expandedCount = (int?)_expandedFieldDependencies.ResolveInt32(this, "DataContext." + repeaterField.CountPath);
                if (expandedCount.HasValue) {
                    expandedTimes = expandedCount.Value;
                }
                SetCanDeleteField(repeaterField.CountPath);
            }
            // A repeater holding exactly one read-only value field is cloned by copying the listed
            // properties one by one into a new instance, rather than through Clone().
            if ((repeaterField.Fields.Count == 1) && (repeaterField.Fields[0].GetType() == typeof(MMScrollAreaReadOnlyValueField))) {
                MMScrollAreaReadOnlyValueField field = repeaterField.Fields[0] as MMScrollAreaReadOnlyValueField;
                for (int j = 0; j < expandedTimes; j++) {
                    MMScrollAreaReadOnlyValueField clone = new MMScrollAreaReadOnlyValueField();
                    clone.ColumnHeaderTextAlignment = field.ColumnHeaderTextAlignment;
                    clone.ExpandedFromRepeater = field.ExpandedFromRepeater;
                    clone.HeaderTypeProperty = field.HeaderTypeProperty;
                    clone.HeaderUnitsProperty = field.HeaderUnitsProperty;
                    clone.HelpFile = field.HelpFile;
                    clone.HelpId = field.HelpId;
                    clone.IncludeLabelWhenAutoWidth = field.IncludeLabelWhenAutoWidth;
                    clone.IsEnabled = field.IsEnabled;
                    clone.IsEnabledBindingPath = field.IsEnabledBindingPath;
                    clone.IsFieldFixed = field.IsFieldFixed;
                    clone.IsHeaderUnitsEnabled = field.IsHeaderUnitsEnabled;
                    clone.IsUsed = field.IsUsed;
                    clone.IsUsedBindingPath = field.IsUsedBindingPath;
                    clone.IsUsedBindingConverter = field.IsUsedBindingConverter;
                    clone.IsUsedBindingConverterParameter = field.IsUsedBindingConverterParameter;
                    clone.IsVisible = field.IsVisible;
                    clone.Label = field.Label;
                    clone.LabelBindingPath = field.LabelBindingPath;
                    clone.LabelDock = field.LabelDock;
                    clone.MinWidth = field.MinWidth;
                    clone.ParentScrollArea = field.ParentScrollArea;
                    clone.ParentScrollAreaActions = field.ParentScrollAreaActions;
                    clone.PropertyPath = field.PropertyPath;
                    clone.ResolvedCxsProvider = field.ResolvedCxsProvider;
                    clone.UseFieldHelp = field.UseFieldHelp;
                    clone.Width = field.Width;
                    clone.WidthMode = field.WidthMode;
                    clone.LabelTextConverter = field.LabelTextConverter;
                    clone.CharacterCasing = field.CharacterCasing;
                    clone.ColumnHeaderCopyValue = field.ColumnHeaderCopyValue;
                    clone.ColumnHeaderCopyValueBindingPath = field.ColumnHeaderCopyValueBindingPath;
                    clone.HasColumnHeader = field.HasColumnHeader;
                    clone.IsHeaderUnitsEnabled = field.IsHeaderUnitsEnabled;
                    clone.Mask = field.Mask;
                    clone.MaxLength = field.MaxLength;
                    clone.VariableDataMember = field.VariableDataMember;
                    clone.WidthFieldLength = field.WidthFieldLength;

                    AppendExpandedField(clone, expandedFields, repeaterField, j);
                }
            } else {
                // Repetition is the outer loop, so with fields A and B and a count of 3 the order
                // is A0, B0, A1, B1, A2, B2.
                for (int j = 0; j < expandedTimes; j++) {
                    foreach (MMScrollAreaField field in repeaterField.Fields) {
                        MMScrollAreaField clone = field.Clone() as MMScrollAreaField;
                        AppendExpandedField(clone, expandedFields, repeaterField, j);
                    }
                }
            }
        }
        /// <summary>
        /// Stamps a clone with its repetition index and its repeater, then resolves an optional
        /// key. KeyPath is a format string filled with the index; for example "Items[{0}].Name"
        /// with id 2 resolves DataContext.Items[2].Name through the watch. A missing key becomes an
        /// empty string. The clone then substitutes index and key into its paths, and its binding
        /// is refreshed before it is appended.
        /// </summary>
        private void AppendExpandedField(MMScrollAreaField clone, MMScrollAreaFieldCollection expandedFields, MMScrollAreaFieldRepeater repeaterField, int id) {
            clone.ExpandedId = id;
            clone.ExpandedFromRepeater = repeaterField;
            object key = null;
            if (!string.IsNullOrEmpty(repeaterField.KeyPath)) {
                string keyPath = String.Format(CultureInfo.InvariantCulture, repeaterField.KeyPath, id);
                key = _expandedFieldDependencies.ResolvePropertyPath(this, "DataContext." + keyPath);
            }
            if (key == null) { key = String.Empty; }
            clone.SubstituteIndexAndKey(id, key);
            RefreshFieldBinding(clone);
            expandedFields.Add(clone);
        }
        /// <summary>
        /// Walks the field tree recursively. Plain fields are reused as the same instances.
        /// Header-only groups are cloned, emptied and refilled with their expanded children.
        /// Repeaters are replaced by their clones.
        /// </summary>
        private void ExpandField(MMScrollAreaFieldCollection fields, MMScrollAreaFieldCollection expandedFields) {
            foreach (MMScrollAreaField field in fields) {
                MMScrollAreaFieldRepeater repeaterField = field as MMScrollAreaFieldRepeater;
                if (repeaterField == null) {
                    MMScrollAreaHeaderOnlyField holder = field as MMScrollAreaHeaderOnlyField;
                    if (holder != null) {
                        MMScrollAreaHeaderOnlyField cloned = holder.Clone() as MMScrollAreaHeaderOnlyField;
                        cloned.ResetMMFields();
                        ExpandField(holder.MMFields, cloned.MMFields);
                        expandedFields.Add(cloned);
                    } else {
                        expandedFields.Add(field);
                    }
                } else {
                    DoExpandField(expandedFields, repeaterField);
                }
            }
        }

        /// <summary>
        /// Design mode returns MMFields unexpanded. Otherwise the previous dependency watch is
        /// released first, and DoExpandField creates a new one only when a repeater needs it. After
        /// expansion, a watch with recorded dependencies is kept and hooked to ReInitFields, while
        /// an empty watch is dropped.
        /// </summary>
        private MMScrollAreaFieldCollection ExpandField() {
            if (DesignerProperties.GetIsInDesignMode(this)) {
                return MMFields;
            }
            if (_expandedFieldDependencies != null) {
                _expandedFieldDependencies.PropertyDependencyChanged -= (a, b) => this.ReInitFields();
                _expandedFieldDependencies.Clear();
                _expandedFieldDependencies = null;
            }
            MMScrollAreaFieldCollection expandedFields = new MMScrollAreaFieldCollection();
            ExpandField(this.MMFields, expandedFields);
            if (_expandedFieldDependencies != null) {
                if (_expandedFieldDependencies.IsEmpty == false) {
                    _expandedFieldDependencies.PropertyDependencyChanged -= (a, b) => this.ReInitFields();
                    _expandedFieldDependencies.PropertyDependencyChanged += (a, b) => this.ReInitFields();
                } else {
                    _expandedFieldDependencies = null;
                }
            }

            return expandedFields;
        }

        /// <summary>
        /// Initialize fields.
        /// </summary>
        public void ReInitFields() {
            if (SuspendInitFields == true) {
                return;
            }
            if (_ReInitFieldsTimer == null) {
                _ReInitFieldsTimer = new System.Windows.Threading.DispatcherTimer();
                _ReInitFieldsTimer.Tick += new EventHandler(_ReInitFieldsTimer_Tick);
                // A change in the interval takes effect after the current interval has elapsed. 
                _ReInitFieldsTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            }
            if (_ReInitFieldsTimer.IsEnabled == true) {
                _ReInitFieldsRequestCount += 1;
            } else {
                _ReInitFieldsRequestCountOld = 1;
                _ReInitFieldsRequestCount = 1;
                _ReInitFieldsTimer.Start();
            }
        }
        /// <summary>
        /// A tick with no new request since the previous tick stops the timer, rebuilds the fields
        /// and marks the records as just reset. Otherwise it takes a new snapshot of the count and
        /// waits another interval.
        /// </summary>
        private void _ReInitFieldsTimer_Tick(object sender, EventArgs e) {
            if (_ReInitFieldsRequestCount == _ReInitFieldsRequestCountOld) {
                _ReInitFieldsTimer.Stop();
                InitFields();
                _isJustReset = true;
            } else {
                _ReInitFieldsRequestCountOld = _ReInitFieldsRequestCount;
            }
        }
        private System.Windows.Threading.DispatcherTimer _ReInitFieldsTimer;
        private int _ReInitFieldsRequestCount;
        private int _ReInitFieldsRequestCountOld;
        #region Get Max Columns after Extension
        /// <summary>
        /// Returns the highest ActualPosition.Column in the default layout, or 0 when it has no
        /// fields.
        /// </summary>
        private int GetMaxColumnOfFields() {
            int maxLocColumn = 0;
            foreach (Field f in this.DataGrid.DefaultFieldLayout.Fields) {
                if (f.ActualPosition.Column > maxLocColumn) {
                    maxLocColumn = f.ActualPosition.Column;
                }
            }
            return maxLocColumn;
        }
        /// <summary>
        /// Reads the row count from DataProperty.Count and returns the largest second-level count
        /// across rows. Example: child counts 2, 5 and 3 give 5. When IsNotJagged is true, only row
        /// 0 is read, since every row then has the same count. Returns 0 without a DataContext or
        /// without a row count.
        /// </summary>
        private int GetMaxColumnCount(MMScrollAreaFieldRepeater repeaterField) {
            if (this.DataContext == null) { return 0; }
            int? sourceVarCount = _expandedFieldDependencies.ResolveInt32(this, "DataContext." + DataProperty + ".Count");
            if (sourceVarCount.HasValue == false) {
                return 0;
            }
            bool? isNotJagged = _expandedFieldDependencies.ResolveBoolean(this, "DataContext." + DataProperty + ".IsNotJagged");
            int maxChildCount = 0;
            for (int j = 0; j < sourceVarCount.Value; j++) {
                int? childCount = _expandedFieldDependencies.ResolveInt32(this,
                                        String.Format(CultureInfo.InvariantCulture, "DataContext.{0}[{1}].{2}.Count", DataProperty, j,
                                                      repeaterField.SecondLevelVectorProperty));
                if (childCount.HasValue && childCount.Value > maxChildCount) {
                    maxChildCount = childCount.Value;
                }
                if (isNotJagged.HasValue == true && isNotJagged.Value == true) {
                    break;
                }
            }
            return maxChildCount;
        }
        #endregion Get Max Columns after Extension
        #region Delete & Insert column
        /// <summary>
        /// Permissions come from row 0's second-level IBindingList. CanDeleteField is reset to
        /// false first, but CanInsertField keeps its previous value when the list cannot be
        /// resolved.
        /// </summary>
        private void SetCanDeleteField(MMScrollAreaFieldRepeater repeaterField) {
            CanDeleteField = false;
            if (this.DataContext == null) { return; }
            CxvPropertyWatch cpw = new CxvPropertyWatch();
            IBindingList bl = cpw.ResolvePropertyPath(this, String.Format(CultureInfo.InvariantCulture, "DataContext.{0}[0].{1}", DataProperty, repeaterField.SecondLevelVectorProperty)) as IBindingList;
            if (bl == null) { return; }
            CanDeleteField = bl.AllowRemove;
            CanInsertField = bl.AllowNew;
        }
        /// <summary>
        /// Sets the can delete field.
        /// </summary>
        /// <param name="countPath">The count path.</param>
        private void SetCanDeleteField(string countPath) {
            // CountPath is turned into the list path by removing ".Count"; for example
            // "Data.Items.Count" gives "DataContext.Data.Items".
            CanDeleteField = false;
            if (this.DataContext == null) { return; }
            if (String.IsNullOrEmpty(countPath)) {
                return;
            }
            CxvPropertyWatch cpw = new CxvPropertyWatch();
            IBindingList bl = cpw.ResolvePropertyPath(this, "DataContext." + countPath.Replace(".Count", "")) as IBindingList;
            if (bl == null) { return; }
            CanDeleteField = bl.AllowRemove;
            CanInsertField = bl.AllowNew;
        }
        #endregion Delete & Insert column
        #endregion FieldExtension

        /// <summary>
        /// Uses the linked MMField's PropertyPath. For grid fields without a linked MMField it
        /// takes the first segment of the binding path; for example "Temp.Value" gives "Temp". It
        /// returns null when that field has no binding path.
        /// </summary>
        private string GetFieldPropertyPath(Cell cell) {
            MMScrollAreaField mmField = GetLinkedMMField(cell.Field);
            if (mmField == null) {
                UnboundField unboundField = cell.Field as UnboundField;
                if (unboundField.BindingPath == null) {
                    return null;
                }
                return unboundField.BindingPath.Path.Split('.')[0];
            }
            return mmField.PropertyPath;
        }

        #region dependency property to store fields
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaFieldCollection MMFields {
            // Returns null after Dispose. SetMMFields can also replace the instance when
            // DoInitFields restores fields from MMFieldsDP.
            get { return _MMFields; }
        }
        private void SetMMFields(MMScrollAreaFieldCollection fields) {
            this._MMFields = fields;
        }
        private MMScrollAreaFieldCollection _MMFields = new MMScrollAreaFieldCollection();
        /// <summary>
        /// Keeps the grid in step with MMFields between full builds. Before the first build, an Add
        /// only triggers a full rebuild in the designer once more than one field exists. Reset
        /// always rebuilds everything. Replace and Move are ignored.
        /// </summary>
        private void MMFields_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch (e.Action) {
            case NotifyCollectionChangedAction.Add:
                if (this._hasInitialized) {
                    List<MMScrollAreaField> newItems = new List<MMScrollAreaField>();
                    foreach (var newItem in e.NewItems) {
                        newItems.Add(newItem as MMScrollAreaField);
                    }
                    // After initialization, new fields are appended in place, and the item's index
                    // in MMFields is used directly as their starting column.
                    int maxHeaderRows = this.AddFields(newItems, 0, e.NewStartingIndex, this.DataGrid.DefaultFieldLayout);
                    this.AfterAddingFields(maxHeaderRows);
                } else {
                    if ((DesignerProperties.GetIsInDesignMode(this) == true) && (this.MMFields.Count > 1)) {
                        InitFields();
                    }
                }
                break;
            case NotifyCollectionChangedAction.Remove:
                // Removing a field closes its gap: every field after it moves one column left, or
                // one row up in horizontal orientation, before the grid field is removed.
                foreach (var oldItem in e.OldItems) {
                    MMScrollAreaField itemField = oldItem as MMScrollAreaField;
                    if ((itemField == null) || (itemField.Field == null)) { continue; }
                    foreach (var otherField in this.DataGrid.DefaultFieldLayout.Fields) {
                        if ((this.DataOrientation == Orientation.Horizontal) && (otherField.Row > itemField.Field.Row)) {
                            --otherField.Row;
                        } else if ((this.DataOrientation == Orientation.Vertical) && (otherField.Column > itemField.Field.Column)) {
                            --otherField.Column;
                        }
                    }
                    this.DataGrid.DefaultFieldLayout.Fields.Remove(itemField.Field);
                    if (this.NonHeaderOnlyFields.Contains(itemField.Field)) {
                        this.NonHeaderOnlyFields.Remove(itemField.Field);
                    }
                }
                break;
            case NotifyCollectionChangedAction.Replace:
                break;
            case NotifyCollectionChangedAction.Move:
                break;
            case NotifyCollectionChangedAction.Reset:
                InitFields();
                break;
            }
        }

        public MMScrollAreaFieldCollection MMFieldsDP {
            // A copy of the field list that DoInitFields clones back into MMFields when a
            // DataContext change has left MMFields empty.
            get { return (MMScrollAreaFieldCollection)this.GetValue(MMFieldsDPProperty); }
        }
        public static readonly DependencyProperty MMFieldsDPProperty =
            DependencyProperty.Register("MMFieldsDP", typeof(MMScrollAreaFieldCollection), typeof(MMScrollArea));
        #endregion MMFields

        #region Styling Row
        /// <summary>
        /// Identifies the <see cref="GrayedOutRowIds"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GrayedOutRowIdsProperty =
            DependencyProperty.Register("GrayedOutRowIds", typeof(ObservableCollection<int>), typeof(MMScrollArea), new PropertyMetadata(null, new PropertyChangedCallback(GrayedOutRowIdsPropertyChanged)));
        /// <summary>
        /// Identifies the <see cref="GrayedOutRowBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GrayedOutRowBackgroundProperty =
            DependencyProperty.Register("GrayedOutRowBackground", typeof(Brush), typeof(MMScrollArea), new UIPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the record Ids which will be styled with a GrayedOutRowBackgroundProperty property's background.
        /// </summary>
        /// <value>The record Ids which will be styled with a GrayedOutRowBackgroundProperty property's background. </value>
        public ObservableCollection<int> GrayedOutRowIds {
            get { return (ObservableCollection<int>)GetValue(GrayedOutRowIdsProperty); }
            set { SetValue(GrayedOutRowIdsProperty, value); }
        }

        /// <summary>
        /// A new collection repaints the rows at once and is watched for changes; the old
        /// collection is no longer watched. Setting null only detaches the old collection.
        /// Backgrounds and alternate highlighting are restored on the next RefreshRowBackground,
        /// which runs when records scroll into view.
        /// </summary>
        private static void GrayedOutRowIdsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            var msa = d as MMScrollArea;
            if (args.NewValue != null) {
                var newCollection = args.NewValue as ObservableCollection<int>;
                msa.RefreshRowBackground();
                newCollection.CollectionChanged += msa.GrayedOutRowIds_CollectionChanged;
            }
            if (args.OldValue != null) {
                (args.OldValue as ObservableCollection<int>).CollectionChanged -= msa.GrayedOutRowIds_CollectionChanged;
            }
        }
        /// <summary>
        /// Static, so one assignment changes the default for every scroll area that has no
        /// GrayedOutRowBackground of its own.
        /// </summary>
        private static Brush _DefaultGrayedOutRowBackground = Brushes.LightGray;
        public static Brush DefaultGrayedOutRowBackground {
            get { return _DefaultGrayedOutRowBackground; }
            set { _DefaultGrayedOutRowBackground = value; }
        }

        private void GrayedOutRowIds_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            RefreshRowBackground();
        }
        /// <summary>
        /// The ids are indexes into the top-level records. The original alternate-row highlighting
        /// is saved once and switched off so that the gray stands out. Only rows that currently
        /// have a RecordPresenter are painted; the others are painted when they scroll into view,
        /// through RecordsInViewChanged. Clearing a background lets the style's background show
        /// again. With no id collection, the saved highlighting is put back.
        /// </summary>
        private void RefreshRowBackground() {
            if ((GrayedOutRowIds != null) && (this.DataGrid.Records != null)) {
                if (_originalHighlightAlternateRecords == null) {
                    _originalHighlightAlternateRecords = this.DataGrid.DefaultFieldLayout.HighlightAlternateRecordsResolved;
                }
                this.DataGrid.DefaultFieldLayout.Settings.HighlightAlternateRecords = false;
                for (int i = 0; i < this.DataGrid.Records.Count; i++) {
                    RecordPresenter rp = RecordPresenter.FromRecord(this.DataGrid.Records[i]);
                    if (rp != null) {
                        if (GrayedOutRowIds.Contains(i) == true) {
                            rp.Background = this.GrayedOutRowBackgroundResolved;
                        } else {
                            rp.ClearValue(Control.BackgroundProperty);
                        }
                    }
                }
            } else if (_originalHighlightAlternateRecords != null) {
                this.DataGrid.DefaultFieldLayout.Settings.HighlightAlternateRecords = (bool)_originalHighlightAlternateRecords;
            }
        }
        private bool? _originalHighlightAlternateRecords;

        /// <summary>
        /// Gets or sets the background for rows in GrayedOutRowIds.
        /// </summary>
        /// <value>The background for rows in GrayedOutRowIds.</value>
        public Brush GrayedOutRowBackground {
            get { return (Brush)GetValue(GrayedOutRowBackgroundProperty); }
            set { SetValue(GrayedOutRowBackgroundProperty, value); }
        }

        private Brush GrayedOutRowBackgroundResolved {
            get {
                // Falls back to the shared static default when no brush has been set on this
                // instance.
                if (this.GrayedOutRowBackground == null) { return MMScrollArea.DefaultGrayedOutRowBackground; }
                return this.GrayedOutRowBackground;
            }
        }
        #endregion Styling Row

        public event EventHandler<EventArgs> DataGridCellActivated;
        public event EventHandler<EventArgs> DataGridRecordsInViewChanged;
        /// <summary>
        /// The public event is raised before the argument check, so subscribers hear about every
        /// activation, even one with null arguments.
        /// </summary>
        protected override void DataGrid_CellActivated(object sender, CellActivatedEventArgs e) {
            if (DataGridCellActivated != null) {
                DataGridCellActivated(this, new EventArgs());
            }
            if (e == null) { return; }
            base.DataGrid_CellActivated(sender, e);
            CellValuePresenter c = CellValuePresenter.FromCell(e.Cell);
            if (c != null) {
                // prompt only being displayed when a cell is focused instead of activated.
                IPromptControl promptControl = c.Editor as IPromptControl;
                if (promptControl != null) {
                    promptControl.RaisePromptDisplayed();
                }
            }
        }

        /// <summary>
        /// Holds the editor from the most recent EditModeStarting, including editors whose edit
        /// mode was then canceled.
        /// </summary>
        protected ValueEditor _currentEditor = null;
        #region Handle XamDataGrid Events
        /// <summary>
        /// This method is invoved when DataPresenterBase Loaded event is fired.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DataGrid_Loaded(object sender, RoutedEventArgs e) {
            base.DataGrid_Loaded(sender, e);
            // Set before the tab page registration. The flag gates InitFields, VisibilityChanged
            // and the handling of record resets.
            _isDataGridLoaded = true;
            //hack for adding the data records before it's initialized (XamDataGrid.EndInit()). Will be refreshed in InitFields.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) {
                DataGrid.BindToSampleData = true;
            }
            //In order to register this MMScrollArea to the mother MMTabPage.
            MMTabPage me = Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
            // The area joins its ancestor tab page's ScrollAreas list once, even if the grid loads
            // again.
            if ((me != null) && (me.ScrollAreas.Contains(this) == false)) {
                me.ScrollAreas.Add(this);
            }
        }

        protected override void FieldLayoutInitializing(FieldLayoutInitializingEventArgs e) {
            base.FieldLayoutInitializing(e);
            SetFieldLayoutSetting(e.FieldLayout);
        }
        /// <summary>
        /// Automatic field generation and cell arrangement are turned off because AddFields places
        /// every field by explicit Row and Column. Plain data sources also get copy-only clipboard
        /// support with labels. Horizontal layouts drop alternate highlighting and size records to
        /// their content.
        /// </summary>
        private void SetFieldLayoutSetting(FieldLayout fl) {
            if (fl.Settings == null) { fl.Settings = new FieldLayoutSettings(); }
            fl.Settings.AutoGenerateFields = false;
            fl.Settings.AutoArrangeCells = AutoArrangeCells.Never;
            fl.Settings.FixedFieldUIType = Infragistics.Windows.DataPresenter.FixedFieldUIType.None;
            fl.Settings.FixedRecordUIType = Infragistics.Windows.DataPresenter.FixedRecordUIType.Button;
            fl.Settings.FixedRecordSortOrder = FixedRecordSortOrder.FixOrder;
            fl.Settings.AllowFieldMoving = (AllowUserMovingField == true) ? AllowFieldMoving.WithinLogicalRow : AllowFieldMoving.No;
            fl.Settings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.ExtendedAutoDrag;
            // for default field layout, it's data binding will be cleared every time InitFields is called.
            if (IsBoundToPlainDataSource) {
                fl.Settings.AllowClipboardOperations = Infragistics.Windows.DataPresenter.AllowClipboardOperations.Copy;
                fl.Settings.CopyFieldLabelsToClipboard = true;
            }
            fl.Settings.FilterUIType = FilterUIType.FilterRecord;
            fl.Settings.DataRecordSizingMode = DataRecordSizingMode.Fixed;
            if (this.DataOrientation == Orientation.Horizontal) {
                fl.Settings.HighlightAlternateRecords = false;
                fl.Settings.DataRecordSizingMode = DataRecordSizingMode.SizedToContentAndFixed;
            }
        }
        /// <summary>
        /// Fields are built as soon as the grid's layout is initialized. A hierarchical grid then
        /// switches off alternate highlighting on every layout.
        /// </summary>
        protected override void FieldLayoutInitialized(FieldLayoutInitializedEventArgs e) {
            InitFields();
            if (ContainsHierachy == true) {
                foreach (var childLayout in this.DataGrid.FieldLayouts) {
                    childLayout.Settings.HighlightAlternateRecords = false;
                }
            }
        }
        /// <summary>
        /// Each scroll repaints the grayed rows. After a reset with a two-way bound
        /// SelectedRowIndexes, the next active-cell restore is skipped once and the flag is
        /// re-armed; every other scroll restores the active position.
        /// </summary>
        protected override void DataGrid_RecordsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.RecordsInViewChangedEventArgs e) {
            base.DataGrid_RecordsInViewChanged(sender, e);
            RefreshRowBackground();
            if (_shouldRestoreActiveCellOnReset == true) {
                RestoreActivePositionAfterReset(false);
            } else {
                _shouldRestoreActiveCellOnReset = true;
            }
            if (this.DataGridRecordsInViewChanged != null) {
                this.DataGridRecordsInViewChanged(this, new EventArgs());
            }
        }
        /// <summary>
        /// Editing is canceled for a combo with no item list, and for a value editor that is
        /// disabled or has no variable.
        /// </summary>
        private void DataGrid_EditModeStarting(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs e) {
            _currentEditor = e.Editor;
            // if combo has no list to select, cancel the combo edit mode.
            AesXamComboEdit combo = (object)e.Editor as AesXamComboEdit;
            if ((combo != null) && (combo.ItemsSource == null)) {
                e.Cancel = true;
            }
            AesXamValueEdit valueEdit = e.Editor as AesXamValueEdit;
            if (valueEdit != null) {
                if (valueEdit.IsMMEnabled == false || valueEdit.Variable == null) {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Commits combo choices while the dropdown is open, and check box clicks, straight into
        /// the cell instead of waiting for focus to leave. The matching cell is found again in the
        /// same record by visual column, or by row in horizontal orientation, falling back to the
        /// changed cell. Hierarchical grids use the changed cell directly. When the value did not
        /// change, the cell's value is written back into the editor and a combo's selection is
        /// realigned to it. Edit mode ends only when the rules below allow it.
        /// </summary>
        private void DataGrid_CellChanged(object sender, CellChangedEventArgs e) {
            if (_resettingValue) { return; }
            // AesXamComboEdit won't close popup until focus leaves away.
            bool inEdit = false;
            if (e.Cell.Field.EditorTypeResolved == typeof(AesXamComboEdit)) {
                var cvp = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell);
                if (cvp != null) {
                    AesXamComboEdit combo = cvp.Editor as AesXamComboEdit;
                    if (combo != null) {
                        inEdit = combo.IsDropDownOpen;
                    }
                }
            } else if (e.Cell.Field.EditorTypeResolved == typeof(AesXamCheckEdit)) {
                inEdit = true;
            }
            if (inEdit == true) {
                object oldValue = e.Cell.Value;
                int row = e.Cell.Record.Index;
                // Records without an index are skipped.
                if (row < 0) { return; }
                int column = (DataOrientation == Orientation.Vertical) ? ((FieldItem)e.Cell.Field).ActualPosition.Column : ((FieldItem)e.Cell.Field).ActualPosition.Row;
                e.Cell.Value = e.Editor.Value;
                bool sholudEndEdit = e.Editor.IsInEditMode;
                Cell cell = null;
                if (ContainsHierachy) {
                    cell = e.Cell; //XListTypeC
                } else {
                    cell = (this.DataGrid.Records[row] as DataRecord).Cells.Where(c => (column == ((DataOrientation == Orientation.Vertical) ? ((FieldItem)c.Field).ActualPosition.Column : ((FieldItem)c.Field).ActualPosition.Row))).FirstOrDefault(); //XWhatIdC, XLinearC
                    if (cell == null) {
                        cell = e.Cell;
                    }
                }
                // An unchanged value after the write means the view model kept its previous value,
                // so the editor is reset to match it, guarded by _resettingValue.
                if (CxvHelpers.ValuesEquivalent(cell.Value, oldValue)) {
                    _resettingValue = true;
                    e.Editor.Value = cell.Value;
                    _resettingValue = false;
                    // close combo edit popup as soon as colliding with the view model's Field.Value setter.
                    if (e.Cell.Field.EditorTypeResolved == typeof(AesXamComboEdit)) {
                        sholudEndEdit = false;
                        try {
                            AesXamComboEdit combo = e.Editor as AesXamComboEdit;
                            // For a string value, the combo's SelectedIndex becomes the index of
                            // the first string item equal to it, and SelectedItem is set to the
                            // value if it still differs. Exceptions during this realignment are
                            // swallowed.
                            if ((combo != null) && (combo.Value != null) && (combo.Value).GetType() == typeof(String) && (combo.ItemsSource != null)) {
                                int i = 0;
                                foreach (var item in combo.ItemsSource) {
                                    if ((item != null) && (item.GetType() == typeof(String)) && ((combo.Value).ToString() == item.ToString())) {
                                        break;
                                    }
                                    i++;
                                }
                                if (combo.SelectedIndex != i) {
                                    combo.SelectedIndex = i;
                                }
                                if ((combo.SelectedItem != null) && (combo.SelectedItem).GetType() == typeof(String) && ((combo.SelectedItem).ToString() != combo.Value.ToString())) {
                                    combo.SelectedItem = combo.Value;
                                }
                            }
                        } catch (Exception) {
                        }
                    }
                }
                if (e.Cell.Field.EditorTypeResolved == typeof(AesXamComboEdit)) {
                    AesXamComboEdit combo = e.Editor as AesXamComboEdit;
                    // A combo stays in edit mode when its dropdown is closed, when it is editable,
                    // or when the committed cell was not the changed cell.
                    if (combo.IsDropDownOpen == false || combo.IsEditable) {
                        sholudEndEdit = false;
                    }
                    if (e.Cell != cell) {
                        sholudEndEdit = false;
                    }
                }
                if (sholudEndEdit == true) {
                    e.Editor.EndEditMode(true, false);
                }
            }
        }

        /// <summary>
        /// Adds one entry for each visible, non-label-only field of each visible selected record,
        /// using the record's data index and its visible index. The Contains check skips entries
        /// already in the list.
        /// </summary>
        internal void CollectSelectedCellFromRecords(List<MMScrollAreaSelectedCell> list) {
            foreach (Record selectedRecord in this.DataGrid.SelectedItems.Records) {
                if (selectedRecord.VisibilityResolved == Visibility.Visible) {
                    foreach (Field field in this.DataGrid.DefaultFieldLayout.Fields) {
                        if ((field.VisibilityResolved == Visibility.Visible) &&
                            (field.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                            MMScrollAreaSelectedCell sc = new MMScrollAreaSelectedCell() {
                                Field = GetLinkedMMField(field),
                                Record = new MMScrollAreaSelectedRecord() {
                                    Index = ((selectedRecord as DataRecord).DataItemIndex),
                                    DisplayIndex = (selectedRecord as DataRecord).VisibleIndex
                                }
                            };
                            if (list.Contains(sc) == false) {
                                list.Add(sc);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds one entry for each visible selected field crossed with each visible top-level
        /// record, skipping entries already in the list.
        /// </summary>
        internal void CollectSelectedCellFromFields(List<MMScrollAreaSelectedCell> list) {
            foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                if ((selectedField.VisibilityResolved == Visibility.Visible) &&
                    (selectedField.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                    MMScrollAreaField mmsField = GetLinkedMMField(selectedField);
                    foreach (Record selectedRecord in this.DataGrid.Records) {
                        if (selectedRecord.VisibilityResolved == Visibility.Visible) {
                            MMScrollAreaSelectedCell sc = new MMScrollAreaSelectedCell() {
                                Field = mmsField,
                                Record = new MMScrollAreaSelectedRecord() {
                                    Index = ((selectedRecord as DataRecord).DataItemIndex),
                                    DisplayIndex = (selectedRecord as DataRecord).VisibleIndex
                                }
                            };
                            if (list.Contains(sc) == false) {
                                list.Add(sc);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an entry for each visible selected cell whose field is not label-only, without
        /// checking for duplicates.
        /// </summary>
        internal void CollectSelectedCellFromCells(List<MMScrollAreaSelectedCell> list) {
            foreach (Cell selectedCell in this.DataGrid.SelectedItems.Cells) {
                if (selectedCell.Field.VisibilityResolved == Visibility.Visible && selectedCell.Record.VisibilityResolved == Visibility.Visible &&
                    (selectedCell.Field.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                    MMScrollAreaField mmsField = GetLinkedMMField(selectedCell.Field);
                    MMScrollAreaSelectedCell sc = new MMScrollAreaSelectedCell() {
                        Field = mmsField,
                        Record = new MMScrollAreaSelectedRecord() {
                            Index = (selectedCell.Record.DataItemIndex),
                            DisplayIndex = selectedCell.Record.VisibleIndex
                        }
                    };
                    list.Add(sc);
                }
            }

        }

        /// <summary>
        /// Uses the record's data index, not its display index, so sorting does not change the
        /// path. Example: "Rows[2].Temp", or "Rows[2]" when the field has no property path.
        /// </summary>
        private string GetPropPath(MMScrollAreaSelectedCell cell) {
            StringBuilder sb = new StringBuilder();
            sb.Append(DataProperty).Append("[").Append(cell.Record.Index.ToString(CultureInfo.InvariantCulture))
                                   .Append("]");
            if (String.IsNullOrEmpty(cell.Field.PropertyPath) == false) {
                sb.Append(".").Append(cell.Field.PropertyPath);
            }
            return sb.ToString();
        }
        #endregion

        #region Plotting
        /// <summary>
        /// Gathers cells from selected records, then cells, then fields, and turns each into a plot
        /// variable descriptor. Fewer than two cells leave the selection empty. Text, basis and
        /// units fields are skipped. Combo fields are exposed as Real. Value fields count only when
        /// VariableDataMember is empty or "Value", using the variable's own ExposeAs, or Real for a
        /// manual variable that has a path. Location is the descriptor's position in the selection,
        /// and Column is its grid column or -1.
        /// </summary>
        private void PlotVariablesFromSelection(List<object> selection) {
            List<MMScrollAreaSelectedCell> selectedCells = new List<MMScrollAreaSelectedCell>();
            CollectSelectedCellFromRecords(selectedCells);
            CollectSelectedCellFromCells(selectedCells);
            CollectSelectedCellFromFields(selectedCells);

            selection.Clear();
            if (selectedCells.Count < 2) { return; }
            CxvViewModel vm = this.DataContext as CxvViewModel;
            if (vm == null) { return; }
            int location = -1;
            foreach (MMScrollAreaSelectedCell cell in selectedCells) {
                Type cellType = cell.Field.GetType();
                if (cellType == typeof(MMScrollAreaTextField)) {
                    ;
                } else if (cellType == typeof(MMScrollAreaComboValueField)) {
                    CxvVariableData cci = vm.ResolveViewPropertyPath(GetPropPath(cell)) as CxvVariableData;
                    if (cci != null) {
                        MMScrollAreaComboValueField combFld = cell.Field as MMScrollAreaComboValueField;
                        if (combFld != null) {
                            ++location;
                            selection.Add(new PlotVariableDescriptor() {
                                Path = cci.DataPath,
                                CurrentValue = cci.Value,
                                ExposeAs = CxvVariableTypeCode.Real,
                                Column = ((combFld.Field) == null) ? -1 : combFld.Field.Column,
                                Location = location,
                                Dimension = cci.Dimension,
                                Units = cci.Units
                            });
                        }
                    }
                } else if ((cellType == typeof(MMScrollAreaBasisField)) ||
                           (cellType == typeof(MMScrollAreaUnitsField))) {
                    ;
                } else {
                    MMScrollAreaValueField msaVal = cell.Field as MMScrollAreaValueField;
                    if (msaVal != null) {
                        if ((String.IsNullOrEmpty(msaVal.VariableDataMember) == true) || msaVal.VariableDataMember == "Value") {
                            object cci = vm.ResolveViewPropertyPath(GetPropPath(cell));
                            CxvVariableData cd = cci as CxvVariableData;
                            if (cd != null) {
                                ++location;
                                selection.Add(new PlotVariableDescriptor() {
                                    Path = cd.DataPath,
                                    CurrentValue = cd.Value,
                                    ExposeAs = cd.ResolvedExposeAs,
                                    Column = ((msaVal.Field) == null) ? -1 : msaVal.Field.Column,
                                    Location = location,
                                    Dimension = cd.Dimension,
                                    Units = cd.Units
                                });
                            } else {
                                CxvManualVariableData cmd = cci as CxvManualVariableData;
                                if ((cmd != null) && (cmd.Path != null)) {
                                    ++location;
                                    selection.Add(new PlotVariableDescriptor() {
                                        Path = cmd.Path,
                                        CurrentValue = cmd.Value,
                                        ExposeAs = CxvVariableTypeCode.Real,
                                        Column = ((msaVal.Field) == null) ? -1 : msaVal.Field.Column,
                                        Location = location
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resolved once from the view model's Unity container and registered as IAdhocPlot under
        /// this control's Name, with an externally controlled lifetime, so others can find it by
        /// name. It stays cached for later DataContext changes.
        /// </summary>
        AdhocPlot _plotValues;
        private void EnsurePlotValue() {
            if (_plotValues == null) {
                CxvViewModel currVM = this.DataContext as CxvViewModel;
                if (currVM == null) { return; }
                _plotValues = currVM.UnityContainer.Resolve<AdhocPlot>();
                currVM.UnityContainer.RegisterInstance<IAdhocPlot>(this.Name, _plotValues, new ExternallyControlledLifetimeManager());
            }
        }
        /// <summary>
        /// Selects the field at display column 0, clearing the selection first, and uses its label
        /// as the x axis title, or an empty string when no label is found.
        /// </summary>
        private void OnSetDefaultIndependentVariable_Executed(ExecutedRoutedEventArgs e) {
            EnsurePlotValue();
            if (_plotValues != null) {
                SelectField(0, true);
                List<int> indexes = new List<int>();
                indexes.Add(0);
                List<string> strFieldLbls = GetSelectedFields(indexes);
                List<string> lst = new List<string>();
                foreach (string s in strFieldLbls) {
                    if (!lst.Contains(s)) {
                        lst.Add(s);
                    }
                }

                SetIndependentVariable(lst.Count > 0 ? lst[0] : "");
            }
            e.Handled = true;
        }

        private static void SetDefaultIndependentVariable_Executed(object sender, ExecutedRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetDefaultIndependentVariable_Executed(e);
            }
        }
        private void OnSetDefaultIndependentVariable_CanExecute(CanExecuteRoutedEventArgs e) {
            // The default independent variable command is always available.
            e.CanExecute = true;
            e.Handled = true;
        }
        private static void SetDefaultIndependentVariable_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetDefaultIndependentVariable_CanExecute(e);
            }
        }

        /// <summary>
        /// The x axis title is the label of the first distinct column among the selected variables,
        /// in selection order.
        /// </summary>
        private void OnSetIndependentVariable_Executed(ExecutedRoutedEventArgs e) {
            EnsurePlotValue();
            if (_plotValues != null) {
                CxvViewModel currVM = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);

                List<int> columns = new List<int>();
                foreach (object o in selection) {
                    int col = ((PlotVariableDescriptor)o).Column;
                    if (!columns.Contains(col)) {
                        columns.Add(col);
                    }
                }

                List<string> names = GetSelectedFields(columns);
                string xName = names.Count > 0 ? names[0] : "";
                _plotValues.SetIndependentVariable(currVM, selection, xName);
            }
            e.Handled = true;
        }
        private static void SetIndependentVariable_Executed(object sender, ExecutedRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetIndependentVariable_Executed(e);
            }
        }
        /// <summary>
        /// When none of the conditions hold, CanExecute stays false and the event stays unhandled,
        /// so it keeps routing. The conditions are exactly one selected field, any selected record,
        /// or more than two selected cells.
        /// </summary>
        private void OnSetIndependentVariable_CanExecute(CanExecuteRoutedEventArgs e) {
            // Only single cell or null selection can be set as independent variable.
            if ((this.DataGrid.SelectedItems.Fields.Count == 1) ||
                (this.DataGrid.SelectedItems.Records.Count > 0) || (this.DataGrid.SelectedItems.Cells.Count > 2)) {
                e.CanExecute = true;
                e.Handled = true;
            }
        }
        private static void SetIndependentVariable_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetIndependentVariable_CanExecute(e);
            }
        }

        /// <summary>
        /// The plot object is only resolved when the selection yields at least one variable. Curve
        /// names are the distinct labels of the selected fields or cells, or else the labels of the
        /// distinct columns in the selection.
        /// </summary>
        private void OnSetDependentVariable_Executed(ExecutedRoutedEventArgs e) {
            List<object> selection = new List<object>();
            PlotVariablesFromSelection(selection);
            if (selection.Count > 0) {
                EnsurePlotValue();
                if (_plotValues != null) {
                    List<string> names = GetSelectedFields();
                    List<string> curveLst = new List<string>();
                    if (names.Count == 0) {
                        List<int> columns = new List<int>();
                        foreach (object so in selection) {
                            int col = ((PlotVariableDescriptor)so).Column;
                            if (!columns.Contains(col)) {
                                columns.Add(col);
                            }
                        }
                        curveLst = GetSelectedFields(columns);
                    } else {
                        foreach (string s in names) {
                            if (!curveLst.Contains(s)) {
                                curveLst.Add(s);
                            }
                        }

                    }

                    CxvViewModel currVM = this.DataContext as CxvViewModel;
                    _plotValues.SetDependentVariable(currVM, selection, curveLst);
                }
            }
            e.Handled = true;
        }
        private static void SetDependentVariable_Executed(object sender, ExecutedRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetDependentVariable_Executed(e);
            }
        }
        private void OnSetDependentVariable_CanExecute(CanExecuteRoutedEventArgs e) {
            // Any number of selected fields, any selected record, or more than two selected cells
            // enables the dependent variable command.
            if ((this.DataGrid.SelectedItems.Fields.Count > 0) ||
                 (this.DataGrid.SelectedItems.Records.Count > 0) || (this.DataGrid.SelectedItems.Cells.Count > 2)) {
                e.CanExecute = true;
                e.Handled = true;
            }
        }
        private static void SetDependentVariable_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetDependentVariable_CanExecute(e);
            }
        }

        /// <summary>
        /// The parametric variables are taken from the current selection, like the other plot
        /// commands.
        /// </summary>
        private void OnSetParametricVariable_Executed(ExecutedRoutedEventArgs e) {
            EnsurePlotValue();
            if (_plotValues != null) {
                CxvViewModel currVM = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);
                _plotValues.SetParametricVariable(currVM, selection);
            }
            e.Handled = true;
        }
        private static void SetParametricVariable_Executed(object sender, ExecutedRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetParametricVariable_Executed(e);
            }
        }
        private void OnSetParametricVariable_CanExecute(CanExecuteRoutedEventArgs e) {
            // Only single cell or null selection can be set as independent/parametric variable.
            if ((this.DataGrid.SelectedItems.Fields.Count == 1) ||
                 (this.DataGrid.SelectedItems.Records.Count > 0) || (this.DataGrid.SelectedItems.Cells.Count > 2)) {
                e.CanExecute = true;
                e.Handled = true;
            }
        }
        private static void SetParametricVariable_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            MMScrollArea me = sender as MMScrollArea;
            if (me != null) {
                me.OnSetParametricVariable_CanExecute(e);
            }
        }
        #endregion Plotting 
        /// <summary>
        /// Becomes true only at the end of a full DoInitFields. While false, incremental additions
        /// to MMFields are not applied, and becoming visible may trigger a build.
        /// </summary>
        bool _hasInitialized = false;
        /// <summary>
        /// The expanded fields from the latest build, which the grid fields were created from. It
        /// is null before the first build, and GetLinkedMMField then searches MMFields.
        /// </summary>
        MMScrollAreaFieldCollection _expandedFields;
        private CxvPropertyWatch _expandedFieldDependencies = null;
        /// <summary>
        /// The deepest header row count seen so far, used to set the spans of plain fields.
        /// </summary>
        int _maxNumOfHeaderRows = 0;
        bool _isDataGridLoaded = false;
        /// <summary>
        /// The top-level record count right after the latest reset.
        /// </summary>
        private int _recordCountBeforeReset;
        #endregion Initialize scroll area fields

        #region Hanlde Key down
        /// <summary>
        /// A key inside a cell returns navigation to the cell path and records the key for
        /// restoring focus. Delete removes selected records when the data source allows it,
        /// otherwise selected repeated columns when allowed, before the base handler sees the key.
        /// Ctrl+C and Ctrl+V are handled only when the base left the key unhandled.
        /// </summary>
        protected override void CVP_PreviewKeyDown(KeyEventArgs arg) {
            _isFocusingToColumnHeader = false;
            LastKeyPressed = arg.Key;
            if (this.ShouldCVPRespondKeyDown(arg) == false) { return; }
            if (arg.Key == Key.Delete) {
                if ((this.DataGrid.SelectedItems.Records.Count > 0) && (this.DataGrid.RecordManager.DataSourceAllowsDelete == true)) {
                    MMScrollAreaCommand.DoDeleteRecord(this, false);
                    arg.Handled = true;
                    return;
                }
                if ((this.DataGrid.SelectedItems.Fields.Count > 0) && (this.CanDeleteSelectedField() == true)) {
                    this.DeleteSelectedField();
                    arg.Handled = true;
                    return;
                }
            }
            base.CVP_PreviewKeyDown(arg);
            if (arg.Handled == false) {//for performance issue.
                switch (arg.Key) {
                case Key.C:
                    if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) {
                        MMScrollAreaCommand.SetClipboardData(this);
                        arg.Handled = true;
                    }
                    break;
                case Key.V:
                    if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) {
                        MMScrollAreaCommand.PasteCommand.Execute(this, this);
                        arg.Handled = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Delete removes selected records when allowed, otherwise deletes repeated columns,
        /// otherwise clears the selected cells. Only record deletion marks the key handled, so the
        /// other two cases still reach the base handler. Ctrl+C copies and Ctrl+V pastes directly.
        /// </summary>
        protected override void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (this.ShouldDataGridRespondKeyDown(e) == false) { return; }
            switch (e.Key) {
            case Key.C:
                if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) {
                    MMScrollAreaCommand.SetClipboardData(this);
                    e.Handled = true;
                }
                break;
            case Key.V:
                if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) {
                    MMScrollAreaCommand.DoPaste(this);
                    e.Handled = true;
                }
                break;
            case Key.Delete:
                if ((this.DataGrid.SelectedItems.Records.Count > 0) && (this.DataGrid.RecordManager.DataSourceAllowsDelete == true)) {
                    MMScrollAreaCommand.DoDeleteRecord(this, false);
                    e.Handled = true;
                } else if ((this.DataGrid.SelectedItems.Fields.Count > 0) && this.CanDeleteSelectedField()) {
                    this.DeleteSelectedField();
                } else {
                    this.ClearSelectedCells(false);
                }
                break;
            }
            if (e.Handled == false) {
                base.DataGrid_PreviewKeyDown(sender, e);
            }
        }
        #endregion 

        public bool? TransposeHorizontalListToVerticalForPaste {
            get { return (bool?)GetValue(TransposeHorizontalListToVerticalForPasteProperty); }
            set { SetValue(TransposeHorizontalListToVerticalForPasteProperty, value); }
        }
        public static readonly DependencyProperty TransposeHorizontalListToVerticalForPasteProperty =
            DependencyProperty.Register("TransposeHorizontalListToVerticalForPasteProperty", typeof(bool?), typeof(MMScrollArea), new UIPropertyMetadata(null));

        #region Destruction
        /// <summary>
        /// Walks up from the child through visual parents, or logical parents for non-visual
        /// objects, and returns true when it reaches this control. The control itself counts as its
        /// own child.
        /// </summary>
        private bool IsVisualChild(DependencyObject child) {
            DependencyObject parent = this;

            while (child != null) {
                if (child == parent) {
                    return true;
                }

                if (child is Visual) {
                    child = VisualTreeHelper.GetParent(child);
                } else {
                    child = LogicalTreeHelper.GetParent(child);
                }
            }

            return false;
        }
        #endregion

        #region IAesControlContainer interface
        /// <summary>
        /// Null or empty prompts raise nothing. Otherwise PromptDisplayedEvent is raised as a
        /// routed event from this control, carrying the prompt text.
        /// </summary>
        protected virtual void OnPromptDisplayed(string prompt) {
            if (string.IsNullOrEmpty(prompt)) {
                return;
            }

            RoutedEventArgs<string> newEventArgs = new RoutedEventArgs<string>(prompt, AesControlBase.PromptDisplayedEvent, this);
            this.RaiseEvent(newEventArgs);
        }

        public string DisabledPrompt {
            get {
                // The prompt doubles as the disabled prompt, but only while the area is not
                // MM-enabled.
                if (!this.IsMMEnabled && this.Prompt != null) {
                    return this.Prompt;
                }
                return null;
            }
        }
        #endregion

        #region IScriptingVariableProvider
        /// <summary>
        /// The scripting path is DataProperty with no active cell. A cell inside a hierarchical
        /// field gets its nested path. Otherwise it is the data-indexed path of the cell's field,
        /// or DataProperty again when the field has no linked MMField.
        /// </summary>
        public override string GetActiveScriptingPath() {
            if ((this.DataGrid == null) || (this.DataGrid.ActiveCell == null)) {
                return DataProperty;
            }

            string indirectPath = GetPathIfInHierarchicalField();
            if (String.IsNullOrEmpty(indirectPath) == false) {
                return indirectPath;
            } else {
                MMScrollAreaSelectedCell sc = new MMScrollAreaSelectedCell() {
                    Field = GetLinkedMMField(this.DataGrid.ActiveCell.Field),
                    Record = new MMScrollAreaSelectedRecord() {
                        Index = (this.DataGrid.ActiveCell.Record.DataItemIndex),
                        DisplayIndex = (this.DataGrid.ActiveCell.Record as DataRecord).VisibleIndex
                    }
                };
                if (sc.Field == null) {
                    return DataProperty;
                } else {
                    return GetPropPath(sc);
                }
            }
        }
        /// <summary>
        /// Finds the top-level hierarchical field whose children include the active cell's field.
        /// It locates the parent item's row in the outer vector and builds
        /// Outer[row].Inner[childIndex].Property, for example "Rows[2].Stages[1].Temp". It returns
        /// null when the cell is not in a hierarchical field or the parent item is not found.
        /// </summary>
        private string GetPathIfInHierarchicalField() {
            if ((this.DataGrid == null) || (this.DataGrid.ActiveCell == null) ||
                (this.DataGrid.ActiveCell.Field == null) || (this.DataGrid.ActiveCell.Record == null ||
                this.MMFields == null)) {
                return null;
            }
            MMScrollAreaField linkedMMfield = GetLinkedMMField(this.DataGrid.ActiveCell.Field);
            MMScrollAreaHierarchicalField matchedMMField = null;
            foreach (var field in this.MMFields) {
                MMScrollAreaHierarchicalField hField = field as MMScrollAreaHierarchicalField;
                if (hField != null) {
                    int matchedCount = hField.MMFields.Where(p => (p == linkedMMfield)).Count();
                    if (matchedCount > 0) {
                        matchedMMField = hField;
                        break;
                    }
                }
            }
            if (matchedMMField != null) {
                MMViewModel mvm = this.DataContext as MMViewModel;
                if (mvm != null) {
                    CxvVectorPropertyData cvpd = mvm.ResolveViewPropertyPath(DataProperty) as CxvVectorPropertyData;
                    if (cvpd != null) {
                        MMViewModel mvm2 = this.DataGrid.ActiveCell.Record.DataItem as MMViewModel;
                        if (mvm2 != null) {
                            object me = mvm2.Parent;
                            if (me != null) {
                                int row = cvpd.IndexOf(me);
                                if (row > -1) {
                                    StringBuilder scriptingStat = new StringBuilder();
                                    scriptingStat.Append(DataProperty).Append("[").Append(row).Append("].")
                                                 .Append(matchedMMField.PropertyPath).Append("[")
                                                 .Append(this.DataGrid.ActiveCell.Record.Index).Append("].")
                                                 .Append(linkedMMfield.PropertyPath);
                                    return scriptingStat.ToString();
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region XInContext Replacement --> Plot immediately
        /// <summary>
        /// Gets information of all visible fields on the ScrollArea, each has a unique display ID.
        /// The function is moved to MMScrollAreaplot which implement IMMScrollAreaPlot interface.
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<int, string> GetVisibleFieldInfo() {
            Dictionary<int, string> result = new Dictionary<int, string>();
            return null;
        }
        #endregion XInContext Replacement - move plot to message box tests

        #region IMMScrollAreaPlot interface
        public Dictionary<int, string> GetVisibleFields() {
            // Asks for the full list of plottable fields rather than a presence check.
            return DoGetVisibleFields(true);
        }
        /// <summary>
        /// A visible field is plottable when its first non-null value, from record 0 onward, parses
        /// as a double in the current culture. With isListRequested false, the first plottable
        /// field returns an empty dictionary as a found signal, and null means none. Otherwise
        /// columns map to labels with line breaks turned into spaces. Fewer than two records, or
        /// any exception, give null. Example: a text field at column 0 and "3.5" at column 1 give
        /// {1: label}.
        /// </summary>
        public Dictionary<int, string> DoGetVisibleFields(bool isListRequested) {
            try {
                Dictionary<int, string> retVal = new Dictionary<int, string>();
                if (this.DataGrid.Records.Count <= 1) {
                    return null;
                }
                foreach (var field in this.DataGrid.DefaultFieldLayout.Fields) {
                    if (field.VisibilityResolved == Visibility.Visible) {
                        Object cellValue = (this.DataGrid.Records[0] as DataRecord).Cells[field].Value;
                        bool isCellValueValid = false;
                        if (cellValue == null) {
                            for (int i = 1; i < this.DataGrid.Records.Count; i++) {
                                cellValue = (this.DataGrid.Records[i] as DataRecord).Cells[field].Value;
                                if (cellValue != null) {
                                    isCellValueValid = true;
                                    break;
                                }
                            }
                        } else {
                            isCellValueValid = true;
                        }
                        double dCellValue;
                        if (isCellValueValid && Double.TryParse(cellValue.ToString(), out dCellValue)) {
                            if (!isListRequested) {
                                return retVal;
                            }
                            StringBuilder label = new StringBuilder();
                            List<MMScrollAreaField> matched = new List<MMScrollAreaField>();
                            matched.Add(GetLinkedMMField(field));
                            DataObjectLateGen.GetLabelOfNonHeaderOnlyFields(label, matched, this, this.DataContext as CxvViewModel, false);
                            label.Replace(System.Environment.NewLine, " ");
                            retVal.Add(field.ActualPosition.Column, label.ToString());
                        }
                    }
                }
                if ((isListRequested == false) && (retVal.Count == 0)) { return null; }
                return retVal;
            } catch (Exception) {
            }
            return null;
        }

        /// <summary>
        /// True once a second plottable visible field is found, by the same numeric test; a single
        /// record or a single numeric field gives false.
        /// </summary>
        bool IMMScrollAreaPlot.HasVisibleFieldsToCreatePlot {
            get {
                int visibleFields = 0;
                if (this.DataGrid.Records.Count > 1) {
                    foreach (var field in this.DataGrid.DefaultFieldLayout.Fields) {
                        if (field.VisibilityResolved == Visibility.Visible) {
                            Object cellValue = (this.DataGrid.Records[0] as DataRecord).Cells[field].Value;
                            bool isCellValueValid = false;
                            if (cellValue == null) {
                                for (int i = 1; i < this.DataGrid.Records.Count; i++) {
                                    cellValue = (this.DataGrid.Records[i] as DataRecord).Cells[field].Value;
                                    if (cellValue != null) {
                                        isCellValueValid = true;
                                        break;
                                    }
                                }
                            } else {
                                isCellValueValid = true;
                            }
                            double dCellValue;
                            if (isCellValueValid && Double.TryParse(cellValue.ToString(), out dCellValue)) {
                                ++visibleFields;
                                if (visibleFields > 1) {
                                    return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A lazy version of the plottable field list that yields column and label pairs as the
        /// grid is read. It applies the same numeric test and yields nothing for fewer than two
        /// records, but unlike DoGetVisibleFields it does not catch exceptions.
        /// </summary>
        public IEnumerable<Tuple<int, string>> EnumerateVisibleFields() {
            if (this.DataGrid.Records.Count <= 1) {
                yield break;
            }
            foreach (var field in this.DataGrid.DefaultFieldLayout.Fields) {
                if (field.VisibilityResolved == Visibility.Visible) {
                    Object cellValue = (this.DataGrid.Records[0] as DataRecord).Cells[field].Value;
                    bool isCellValueValid = false;
                    if (cellValue == null) {
                        for (int i = 1; i < this.DataGrid.Records.Count; i++) {
                            cellValue = (this.DataGrid.Records[i] as DataRecord).Cells[field].Value;
                            if (cellValue != null) {
                                isCellValueValid = true;
                                break;
                            }
                        }
                    } else {
                        isCellValueValid = true;
                    }
                    double dCellValue;
                    if (isCellValueValid && Double.TryParse(cellValue.ToString(), out dCellValue)) {
                        StringBuilder label = new StringBuilder();
                        List<MMScrollAreaField> matched = new List<MMScrollAreaField>();
                        matched.Add(GetLinkedMMField(field));
                        DataObjectLateGen.GetLabelOfNonHeaderOnlyFields(label, matched, this, this.DataContext as CxvViewModel, false);
                        label.Replace(System.Environment.NewLine, " ");
                        yield return new Tuple<int, string>(field.ActualPosition.Column, label.ToString());
                    }
                }
            }
        }

        /// <summary>Gets all selected fields.</summary>
        /// <param name="filedIDs">Displayed field IDs.</param>
        /// <returns>A List of string, which carries all of the selected fields' labels.</returns>
        public List<string> GetSelectedFields(List<int> filedIDs) {
            // Each id is a display column, looked up by ActualPosition.Column. One label is
            // produced per id, in the order given, with line breaks replaced by spaces.
            List<string> valueList = new List<string>();
            foreach (int id in filedIDs) {
                StringBuilder name = new StringBuilder();
                List<MMScrollAreaField> matched = new List<MMScrollAreaField>();
                matched.Add(GetLinkedMMField(GetFieldByDisplayId(id)));
                DataObjectLateGen.GetLabelOfNonHeaderOnlyFields(name, matched, this, this.DataContext as CxvViewModel, false);
                name.Replace(System.Environment.NewLine, " ");
                valueList.Add(name.ToString());
            }
            return valueList;
        }
        public Dictionary<int, string> GetSelectedFieldsDic() {
            return new Dictionary<int, string>();
        }
        bool IMMScrollAreaPlot.HasSelectedFields {
            get {
                // Only a visible grid counts. Selected cells take precedence: when any cell is
                // selected, selected fields are not considered.
                if ((this.DataGrid != null) && (this.DataGrid.Visibility == Visibility.Visible)) {
                    if (this.DataGrid.SelectedItems.Cells.Count > 0) {
                        foreach (Cell selectedCell in this.DataGrid.SelectedItems.Cells) {
                            if ((selectedCell.Field.VisibilityResolved == Visibility.Visible) &&
                                (selectedCell.Record.VisibilityResolved == Visibility.Visible) &&
                                (selectedCell.Field.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                                return true;
                            }
                        }
                    } else if (this.DataGrid.SelectedItems.Fields.Count > 0) {
                        foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                            if ((selectedField.VisibilityResolved == Visibility.Visible) &&
                                (selectedField.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Selected cells take precedence over selected fields, as in HasSelectedFields. One label
        /// is returned per selected cell, so repeats are possible; OnSetDependentVariable_Executed
        /// removes them.
        /// </summary>
        public List<string> GetSelectedFields() {
            List<string> valueList = new List<string>();
            if (this.DataGrid.SelectedItems.Cells.Count > 0) {
                foreach (Cell selectedCell in this.DataGrid.SelectedItems.Cells) {
                    if ((selectedCell.Field.VisibilityResolved == Visibility.Visible) &&
                        (selectedCell.Record.VisibilityResolved == Visibility.Visible) &&
                        (selectedCell.Field.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                        StringBuilder name = new StringBuilder();
                        List<MMScrollAreaField> matched = new List<MMScrollAreaField>();
                        matched.Add(GetLinkedMMField(selectedCell.Field));
                        DataObjectLateGen.GetLabelOfNonHeaderOnlyFields(name, matched, this, this.DataContext as CxvViewModel, false);
                        name.Replace(System.Environment.NewLine, " ");
                        valueList.Add(name.ToString());
                    }
                }
            } else if (this.DataGrid.SelectedItems.Fields.Count > 0) {
                foreach (Field selectedField in this.DataGrid.SelectedItems.Fields) {
                    if ((selectedField.VisibilityResolved == Visibility.Visible) &&
                        (selectedField.CellContentAlignmentResolved != CellContentAlignment.LabelOnly)) {
                        StringBuilder name = new StringBuilder();
                        List<MMScrollAreaField> matched = new List<MMScrollAreaField>();
                        matched.Add(GetLinkedMMField(selectedField));
                        DataObjectLateGen.GetLabelOfNonHeaderOnlyFields(name, matched, this, this.DataContext as CxvViewModel, false);
                        name.Replace(System.Environment.NewLine, " ");
                        valueList.Add(name.ToString());
                    }
                }
            }
            return valueList;
        }
        public void SelectField(int displayId, bool clearCurrentSelection) {
            if (clearCurrentSelection == true) {
                ClearSelection();
            }
            // Ids at or beyond the field count are ignored, although the lookup itself matches on
            // ActualPosition.Column.
            if (displayId < this.DataGrid.DefaultFieldLayout.Fields.Count) {
                Field field = GetFieldByDisplayId(displayId);
                if (field != null) {
                    field.IsSelected = true;
                }
            }
        }
        public void UnSelectField(int displayId) {
            if (displayId < this.DataGrid.DefaultFieldLayout.Fields.Count) {
                Field field = GetFieldByDisplayId(displayId);
                if (field != null) {
                    field.IsSelected = false;
                }
            }
        }
        private Field GetFieldByDisplayId(int displayId) {
            // Returns null when no field sits in that display column.
            return this.DataGrid.DefaultFieldLayout.Fields.Where(f => (f.ActualPosition.Column == displayId)).FirstOrDefault();
        }
        /// <summary>
        /// Like the independent variable command, but with an x axis title supplied by the caller.
        /// </summary>
        public void SetIndependentVariable(string xAxisTitle) {
            EnsurePlotValue();
            if (_plotValues != null) {
                CxvViewModel currVM = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);
                _plotValues.SetIndependentVariable(currVM, selection, xAxisTitle);
            }
        }

        /// <summary>
        /// The plot object is not resolved when the selection yields no variables.
        /// </summary>
        public void SetDependentVariable(List<string> curveLst) {
            List<object> selection = new List<object>();
            PlotVariablesFromSelection(selection);
            if (selection.Count > 0) {
                EnsurePlotValue();
                if (_plotValues != null) {
                    CxvViewModel currVM = this.DataContext as CxvViewModel;
                    _plotValues.SetDependentVariable(currVM, selection, curveLst);
                }
            }
        }

        public void SetParametricVariable() {
            EnsurePlotValue();
            if (_plotValues != null) {
                CxvViewModel currVM = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);
                _plotValues.SetParametricVariable(currVM, selection);
            }
        }

        public string GetName() {
            return this.Name;
        }
        /// <summary>
        /// Whether the tab page may build an adhoc plot from this scroll area; true unless a form turns it off.
        /// </summary>
        public bool Plotable { get; set; } = true;
        #endregion

        #region Proxy row and column
        /// <summary>
        /// Read from the data vector's child-count index basis and cached after the first
        /// successful resolution. When the vector or its index basis cannot be resolved, false is
        /// returned without caching, so a later call tries again.
        /// </summary>
        internal bool HasProxyRow {
            get {
                if (_HasProxyRow.HasValue == false) {
                    CxvVectorPropertyData vpd = new CxvPropertyWatch().ResolvePropertyPath(this, "DataContext." + DataProperty) as CxvVectorPropertyData;
                    if (vpd == null) { return false; }
                    CxvChildCountIndexBasisData ccibd = vpd.IndexBasis as CxvChildCountIndexBasisData;
                    if (ccibd == null) { return false; }
                    _HasProxyRow = ccibd.HasProxyRow;
                }
                return _HasProxyRow.Value;
            }
        }
        private bool? _HasProxyRow;
        /// <summary>
        /// Uses the first top-level field whose exact type is a repeater, and reads its
        /// second-level vector on row 0. That vector's proxy-row flag, cached like HasProxyRow,
        /// tells whether a proxy column exists.
        /// </summary>
        internal bool HasProxyColumn {
            get {
                if (_HasProxyColumn.HasValue == false) {
                    MMScrollAreaFieldRepeater repeater = MMFields.Where(field => (field.GetType() == typeof(MMScrollAreaFieldRepeater))).FirstOrDefault() as MMScrollAreaFieldRepeater;
                    if (repeater == null) { return false; }
                    CxvVectorPropertyData vpd = new CxvPropertyWatch().ResolvePropertyPath(this, "DataContext." + DataProperty + "[0]." + repeater.SecondLevelVectorProperty) as CxvVectorPropertyData;
                    if (vpd == null) { return false; }
                    CxvChildCountIndexBasisData ccibd = vpd.IndexBasis as CxvChildCountIndexBasisData;
                    if (ccibd == null) { return false; }
                    _HasProxyColumn = ccibd.HasProxyRow;
                }
                return _HasProxyColumn.Value;
            }
        }
        private bool? _HasProxyColumn;
        #endregion

        #region ISimulatorStatusReceiver Members

        public SimulatorStatusHelperForControls SimulatorStatus {
            // Every scroll area returns the same shared default helper.
            get { return SimulatorStatusHelperForControls.Default; }
        }

        #endregion
    }
}
