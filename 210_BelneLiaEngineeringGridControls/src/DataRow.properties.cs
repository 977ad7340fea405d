/*
 * Holds the dependency properties of a grid row and the logic that expands, collapses and indents
 * row groups. User Visibility, IsFilteredOut and IsParentGroupCollapsed all feed
 * RefreshResolvedVisibility, which writes ResolvedVisibility; a change there is reported to the
 * owning grid control. A row with a positive GroupingRowsCount heads a group made of the next that
 * many rows in DataTable.Rows, and nested headers count their own members inside that span.
 * Changing GroupingState pushes IsParentGroupCollapsed down to the covered rows. Changing
 * GroupingRowsCount switches the row between plain and header, and re-indents and redraws the
 * affected rows.
 */
using System;
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls
{
    public partial class DataRow
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Tag DependencyProperty

        public static readonly DependencyProperty TagProperty
            = DependencyProperty.Register("Tag", typeof(object), typeof(DataRow));

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Visibility DependencyProperty

        public static readonly DependencyProperty VisibilityProperty
            = DependencyProperty.Register("Visibility", typeof (Visibility), typeof (DataRow),
                new PropertyMetadata(Visibility.Visible, OnVisibilityPropertyChanged));

        /// <summary>
        /// Sends the change on to the virtual OnVisibilityChanged so derived rows can react. The
        /// property is registered for DataRow, so d is the row that changed.
        /// </summary>
        private static void OnVisibilityPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).OnVisibilityChanged((Visibility) e.OldValue, (Visibility) e.NewValue);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // IsFilteredOut DependencyProperty

        private static readonly DependencyPropertyKey IsFilteredOutPropertyKey
            = DependencyProperty.RegisterReadOnly("IsFilteredOut", typeof (bool), typeof (DataRow),
                new PropertyMetadata(false, OnIsFilteredOutPropertyChanged));

        /// <summary>
        /// This is the public identifier used for binding. Writes need the private key, so
        /// IsFilteredOut can only change through its internal setter.
        /// </summary>
        public static readonly DependencyProperty IsFilteredOutProperty = IsFilteredOutPropertyKey.DependencyProperty;

        private static void OnIsFilteredOutPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).OnIsFilteredOutChanged((bool) e.OldValue, (bool) e.NewValue);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // ResolvedVisibility DependencyProperty

        private static readonly DependencyPropertyKey ResolvedVisibilityPropertyKey
            = DependencyProperty.RegisterReadOnly("ResolvedVisibility", typeof (Visibility), typeof (DataRow),
                new PropertyMetadata(Visibility.Visible, OnResolvedVisibilityPropertyChanged));

        /// <summary>
        /// In the shown code only RefreshResolvedVisibility writes this value, through the private
        /// setter.
        /// </summary>
        public static readonly DependencyProperty ResolvedVisibilityProperty = ResolvedVisibilityPropertyKey
            .DependencyProperty;

        private static void OnResolvedVisibilityPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).OnResolvedVisibilityChanged((Visibility) e.OldValue, (Visibility) e.NewValue);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // HasSelection DependencyProperty

        private static readonly DependencyPropertyKey HasSelectionPropertyKey
            = DependencyProperty.RegisterReadOnly("HasSelection", typeof (bool), typeof (DataRow),
                new PropertyMetadata());

        /// <summary>
        /// It uses default metadata, so the value starts false and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty HasSelectionProperty = HasSelectionPropertyKey.DependencyProperty;

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // IsCurrent DependencyProperty

        private static readonly DependencyPropertyKey IsCurrentPropertyKey
            = DependencyProperty.RegisterReadOnly("IsCurrent", typeof (bool), typeof (DataRow), new PropertyMetadata());

        public static readonly DependencyProperty IsCurrentProperty = IsCurrentPropertyKey.DependencyProperty;

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // IsNewlyAdded DependencyProperty

        public static readonly DependencyProperty IsNewlyAddedProperty
            = DependencyProperty.Register("IsNewlyAdded", typeof (bool), typeof (DataRow));

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // GroupingState DependencyProperty

        public static readonly DependencyProperty GroupingStateProperty
            = DependencyProperty.Register("GroupingState", typeof (RowGroupingState), typeof (DataRow),
                new PropertyMetadata(OnGroupingStatePropertyChanged));

        /// <summary>
        /// Any change of state, for example Expanded to Collapsed, reapplies the collapse flags to
        /// the rows this header covers.
        /// </summary>
        private static void OnGroupingStatePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).OnGroupingStateChanged((RowGroupingState) e.OldValue, (RowGroupingState) e.NewValue);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // GroupingRows DependencyProperty

        public static readonly DependencyProperty GroupingRowsCountProperty
            = DependencyProperty.Register("GroupingRowsCount", typeof (int), typeof (DataRow),
                new PropertyMetadata(OnGroupingRowsCountPropertyChanged));

        private static void OnGroupingRowsCountPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).OnGroupingRowsCountChanged((int) e.OldValue, (int) e.NewValue);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // GroupingIndent DependencyProperty

        private static readonly DependencyPropertyKey GroupingIndentPropertyKey =
            DependencyProperty.RegisterReadOnly("GroupingIndent", typeof (double), typeof (DataRow),
                new PropertyMetadata(0.0, OnGroupingIndentPropertyChanged));

        /// <summary>
        /// This is read-only outside the class. It is written only by a parent header's
        /// UpdateSubGroupingRowsIndents.
        /// </summary>
        public static readonly DependencyProperty GroupingIndentProperty = GroupingIndentPropertyKey.DependencyProperty;

        /// <summary>
        /// WPF raises this only when the value really changes, so indent updates stop at rows whose
        /// indent is already correct.
        /// </summary>
        private static void OnGroupingIndentPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).OnGroupingIndentChanged((double) e.OldValue, (double) e.NewValue);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // IsParentGroupCollapsed DependencyProperty

        private static readonly DependencyPropertyKey IsParentGroupCollapsedPropertyKey =
            DependencyProperty.RegisterReadOnly("IsParentGroupCollapsed", typeof (bool), typeof (DataRow),
                new PropertyMetadata(false, OnIsParentGroupCollapsedPropertyChanged));

        public static readonly DependencyProperty IsParentGroupCollapsedProperty =
            IsParentGroupCollapsedPropertyKey.DependencyProperty;

        /// <summary>
        /// There is no virtual hook here: a change in the parent's collapsed state goes straight to
        /// recomputing ResolvedVisibility.
        /// </summary>
        private static void OnIsParentGroupCollapsedPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            (d as DataRow).RefreshResolvedVisibility();
        }

        /// <summary>
        /// For a header row this reapplies the collapse or expand state, then refreshes templates
        /// and indents over its span. Plain rows with a count of zero are left unchanged.
        /// </summary>
        public void UpdateGroupingStatus() {
            if (GroupingRowsCount > 0) {
                UpdateGroupingRows();
                UpdateSubGroupingRowsControls(GroupingRowsCount);
                UpdateSubGroupingRowsIndents(GroupingRowsCount);
            }
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Property changes

        protected virtual void OnVisibilityChanged(Visibility oldValue, Visibility newValue) {
            this.RefreshResolvedVisibility();
        }

        protected virtual void OnIsFilteredOutChanged(bool oldValue, bool newValue) {
            this.RefreshResolvedVisibility();
        }

        private void RefreshResolvedVisibility() {
            // The row shows only when all three conditions hold. For example, Visibility Visible
            // with IsFilteredOut true gives Collapsed. A user Visibility of Hidden also gives
            // Collapsed, not Hidden.
            if (Visibility == Visibility.Visible && !IsParentGroupCollapsed && !IsFilteredOut) {
                this.ResolvedVisibility = Visibility.Visible;
            } else {
                this.ResolvedVisibility = Visibility.Collapsed;
            }
        }

        protected virtual void OnResolvedVisibilityChanged(Visibility oldValue, Visibility newValue) {
            // A row not attached to a table, or a table without a grid control, sends no
            // notification.
            if (this.DataTable != null && DataTable.GridControl != null) {
                DataTable.GridControl.OnDataSourceRowResolvedVisibilityChanged();
            }
        }

        protected virtual void OnGroupingStateChanged(RowGroupingState oldValue, RowGroupingState newValue) {
            this.UpdateGroupingRows();
        }

        // Grouping enabled/disabled is determined on changing this property
        protected virtual void OnGroupingRowsCountChanged(int oldValue, int newValue) {
            // The old state is captured first, because the assignments below may reset
            // GroupingState to None.
            var wasCollapsed = GroupingState == RowGroupingState.Collapsed;
            // When the count goes from 0 to positive, the row becomes an expanded header. When it
            // drops to 0 or below, the row becomes plain again. Either assignment triggers
            // OnGroupingStateChanged with the new count already in place.
            if (newValue > 0 && GroupingState == RowGroupingState.None) {
                GroupingState = RowGroupingState.Expanded;
            } else if (newValue <= 0 && GroupingState != RowGroupingState.None) {
                GroupingState = RowGroupingState.None;
            }

            // Rows no longer covered by a collapsed group take this row's own parent-collapsed state.
            if (wasCollapsed && oldValue > newValue && DataTable != null) {
                // Example: a collapsed header at index 4 shrinks from 5 to 2. Then i runs from 2
                // to 4, and rows 7 to 9 take this row's own parent-collapsed flag. A visited
                // nested header makes i skip its members, which keep their current flag.
                var currentIndex = DataTable.Rows.IndexOf(this);
                if (currentIndex >= 0) {
                    // Math.Max guards against a negative new count, so the loop never starts below
                    // zero.
                    for (int i = Math.Max(newValue, 0); i < oldValue; i++) {
                        var nextIndex = currentIndex + i + 1;
                        if (nextIndex >= DataTable.Rows.Count) {
                            break;
                        }

                        var nextRow = DataTable.Rows[nextIndex];
                        nextRow.IsParentGroupCollapsed = IsParentGroupCollapsed;
                        i += nextRow.GroupingRowsCount;
                    }
                }
            }

            // Update indent spacing of sub grouping rows
            var maxGroupRowsCount = Math.Max(oldValue, newValue);
            // The larger count is used so rows that just left the group get their indent reset,
            // and rows that just joined get the extra level.
            UpdateSubGroupingRowsIndents(maxGroupRowsCount);
            UpdateSubGroupingRowsControls(maxGroupRowsCount);

            // Notify the data table to update the HasGroupingRows property.
            if (DataTable != null) {
                // Any change in header status can change whether the table has any grouping rows.
                DataTable.ResetHasGroupingRows();
            }
        }

        // Grouping indent is changed
        private void OnGroupingIndentChanged(double oldValue, double newValue) {
            // Each covered row that gets a new indent fires this handler in turn, so nested groups
            // are re-indented recursively.
            UpdateSubGroupingRowsIndents(GroupingRowsCount);
        }

        private void UpdateGroupingRows() {
            if (GroupingRowsCount <= 0) {
                return;
            }
            if (DataTable == null) {
                return;
            }
            // This is checked before IndexOf so the index arithmetic below never starts from -1.
            if (!DataTable.Rows.Contains(this)) {
                return;
            }

            // Every covered row, nested members included, is marked as having a collapsed parent.
            // Nested headers are also set to Collapsed, which re-runs this method for them only if
            // their state actually changes.
            if (GroupingState == RowGroupingState.Collapsed) {
                var currentIndex = DataTable.Rows.IndexOf(this);

                // Collapsed
                //   1) Mark contained sub grouping rows (if any) as collapsed
                //   2) Mark contained "data rows/grouping rows" as collapsed
                for (int i = 0; i < GroupingRowsCount; i++) {
                    var nextIndex = currentIndex + i + 1;
                    if (nextIndex >= DataTable.Rows.Count) {
                        break;
                    }

                    var nextRow = DataTable.Rows[nextIndex];
                    if (nextRow.GroupingRowsCount > 0) {
                        nextRow.GroupingState = RowGroupingState.Collapsed;
                    }

                    nextRow.IsParentGroupCollapsed = true;
                }
            } else if (GroupingState == RowGroupingState.Expanded) {
                // Example: a header at index 0 covers 4 rows, and a collapsed nested header at
                // index 1 covers 2. Rows 1 and 4 become visible. Row 1 then reapplies its own
                // Collapsed state to rows 2 and 3, and the i += skip stops this loop from
                // reopening them.
                var currentIndex = DataTable.Rows.IndexOf(this);

                // Expanded
                //   1) Mark contained sub grouping rows (if any) as non-collapsed, and expand it if any
                //   2) Unmark contained "data rows/grouping rows" as collapsed
                for (int i = 0; i < GroupingRowsCount; i++) {
                                var nextIndex = currentIndex + i + 1;
                                if (nextIndex >= DataTable.Rows.Count) {
                                    break;
                                }

                                var nextRow = DataTable.Rows[nextIndex];
                                nextRow.IsParentGroupCollapsed = false;
                                if (nextRow.GroupingRowsCount > 0) {
                                    nextRow.UpdateGroupingRows();
                                    i += nextRow.GroupingRowsCount;
                                }
                }
            }
        }

        // Force update cell controls in grouping rows below this row. This is used for updating the user
        // control templates (expand/collapse buttons).
        private void UpdateSubGroupingRowsControls(int affectedRows) {
            if (DataTable == null) {
                return;
            }
            // Only the cell in the first column is refreshed on each row.
            var singleColumn = DataTable.Columns.FirstOrDefault();
            if (singleColumn == null) {
                return;
            }

            var currentRowIndex = DataTable.Rows.IndexOf(this);
            if (currentRowIndex < 0) {
                return;
            }

            // Unlike the indent loop, this starts at i = 0 and uses <=, so it covers this row
            // itself. For example, index 3 with affectedRows 2 updates rows 3, 4 and 5.
            for (int i = 0; i <= affectedRows; i++) {
                var nextRowIndex = currentRowIndex + i;
                if (nextRowIndex >= DataTable.Rows.Count) {
                    break;
                }

                var nextRow = DataTable.Rows[nextRowIndex];
                    // IsDataLoaded is checked first so the indexer returns the cached cell and
                    // never asks the DataTable to create a new one.
                    if (nextRow.IsDataLoaded(singleColumn)) {
                    // Already loaded: refresh
                    var cell = nextRow[singleColumn].HostControl;
                        if (cell != null) {
                        CellControlTemplates.UpdateTemplates(cell);
                    }
                }
            }
        }

        // Force update indent spacing in grouping rows below this row.
        private void UpdateSubGroupingRowsIndents(int affectedRows) {
            if (DataTable == null) {
                return;
            }

            var currentRowIndex = DataTable.Rows.IndexOf(this);
            if (currentRowIndex < 0) {
                return;
            }

            // Example: this indent is 20 with a count of 3, and the next row heads a group of 1.
            // Row +1 gets 40, and its own change handler sets row +2 to 60. Then i skips ahead, so
            // row +3 gets 40.
            for (int i = 0; i < affectedRows; i++) {
                var nextRowIndex = currentRowIndex + i + 1;
                if (nextRowIndex >= DataTable.Rows.Count) {
                    break;
                }

                var nextRow = DataTable.Rows[nextRowIndex];
                // When this is called with a larger old count, rows beyond the current
                // GroupingRowsCount are no longer in the group. They take this row's indent with
                // no extra level.
                if (i < GroupingRowsCount) {
                    nextRow.GroupingIndent = GroupingIndent + UnitGroupingIndent;
                } else {
                    nextRow.GroupingIndent = GroupingIndent;
                }

                i += nextRow.GroupingRowsCount;
            }
        }
    }
}
