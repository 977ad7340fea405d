using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Filter;
using BelneLia.Engineering.GridControls.Internal;
using Infragistics.Windows.Editors;

namespace BelneLia.Engineering.GridControls
{
   /// <summary>
   /// Represents a data table which manages columns and rows to be displayed in a GridControl object.
   /// </summary>
   public class DataTable : NotifiableObjectBase
   {
      #region DataTable dependency properties

      /// <summary>
      /// The dependency property of the <see cref="DataTable.Tag"/> property.
      /// </summary>
      public static readonly DependencyProperty TagProperty =
          DependencyProperty.Register("Tag", typeof(Object), typeof(DataTable));

      private static readonly DependencyPropertyKey ColumnsPropertyKey =
         DependencyProperty.RegisterReadOnly("Columns", typeof(ReadOnlyCollection<DataColumn>), typeof(DataTable), new PropertyMetadata());

      /// <summary>
      /// The dependency property of the <see cref="DataTable.Columns"/> property.
      /// </summary>
      public static readonly DependencyProperty ColumnsProperty = ColumnsPropertyKey.DependencyProperty;

      private static readonly DependencyPropertyKey RowsPropertyKey =
      DependencyProperty.RegisterReadOnly("Rows", typeof(ObservableCollection<DataRow>), typeof(DataTable), new PropertyMetadata());

      /// <summary>
      /// The dependency property of the <see cref="DataTable.Rows"/> property.
      /// </summary>
      public static readonly DependencyProperty RowsProperty = RowsPropertyKey.DependencyProperty;

      
      #endregion DataTable dependency properties

      #region DataTable public interface

      /// <summary>
      /// Gets or sets a user-defined value which may be useful for later utilization.
      /// </summary>
      public object Tag
      {
         get { return GetValue(DataTable.TagProperty); }
         set { SetValue(DataTable.TagProperty, value); }
      }

      /// <summary>
      /// Gets a collection of <see cref="DataColumn"/> objects which defines this
      /// table's columns layout and structure.
      /// </summary>
      public ReadOnlyCollection<DataColumn> Columns
      {
         get { return (ReadOnlyCollection<DataColumn>)GetValue(DataTable.ColumnsProperty); }
         protected set { SetValue(DataTable.ColumnsPropertyKey, value); }
      }

      /// <summary>
      /// Gets a collection of <see cref="DataRow"/> object which contains the data(rows) to
      /// be displayed in the <see cref="GridControl"/>.
      /// </summary>
      public ObservableCollection<DataRow> Rows
      {
         get { return (ObservableCollection<DataRow>)GetValue(DataTable.RowsProperty); }
         private set { SetValue(DataTable.RowsPropertyKey, value); }
      }

      #endregion DataTable public interface

      #region DataSource implementation

      #region Implement properties

      /// <summary>
      /// Built lazily, once per table. It holds a single row made by CreateRow and marked
      /// IsFakeRow. It is never added to Rows, so Rows_CollectionChanged never sees it and it never
      /// reaches row counts or notifications.
      /// </summary>
      private IEnumerable<DataRow> _fakeRowsForHorizontalScrollBar;
      /// <summary>
      /// Gets the fake rows.  This is only used as the substitute rows in cases when Rows is empty for 
      /// using the panels to generate the right horizontal scroller.
      /// </summary>
      /// <value>The fake rows.</value>
      internal IEnumerable<DataRow> FakeRowsForHorizontalScrollBar
      {
         get
         {
            if (_fakeRowsForHorizontalScrollBar == null)
            {
               var fakeRow = this.CreateRow();
               fakeRow.IsFakeRow = true;
               _fakeRowsForHorizontalScrollBar = new List<DataRow>() { fakeRow };
            }
            return _fakeRowsForHorizontalScrollBar;
         }
      }

      /// <summary>
      /// Null means "not yet computed". ResetHasGroupingRows sets it back to null, and the next
      /// read of HasGroupingRows scans Rows again.
      /// </summary>
      private bool? _hasGroupingRows;
      /// <summary>
      /// Gets a value indicating whether this instance has grouping rows.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has grouping rows; otherwise, <c>false</c>.
      /// </value>
      internal bool HasGroupingRows
      {
         get
         {
            if (_hasGroupingRows == null)
            {
               // The result stays cached until ResetHasGroupingRows is called. Adding or removing
               // rows does not clear it, so a caller that changes grouping must reset it.
               _hasGroupingRows = Rows.Any(x => x.GroupingRowsCount > 0);
            }
            return _hasGroupingRows.GetValueOrDefault();
         }
      }

      /// <summary>
      /// Resets the has grouping rows flag.
      /// </summary>
      internal void ResetHasGroupingRows()
      {
         _hasGroupingRows = null;
      }

      #endregion Implement properties

      #region Implement methods

      /// <summary>
      /// Gets the GridControl to which this data table is currently
      /// bound.
      /// </summary>
      public GridControl GridControl
      {
         get;
         internal set;
      }

      /// <summary>
      /// Gets or sets a custom function which determines whether a cell passes a filter.
      /// </summary>
      public Func<DataCellInfo, string, DataColumnFilterOperator, bool> FilterFunction
      {
         get;
         set;
      }

      #endregion Implement methods

      #endregion DataSource implementation

      #region DataTable public functions

      /// <summary>
      /// Creates a new instance of the <see cref="DataTable"/> class.
      /// </summary>
      /// <param name="columns">Column definitions for this empty data table.</param>
      public DataTable(IEnumerable<DataColumn> columns = null)
      {
         TimingDebugger.BeingTimingBlock("DataTable.Construction");
         if (columns != null)
         {
            Columns = new ReadOnlyCollection<DataColumn>(new List<DataColumn>(columns));
         }
         else
         {
            Columns = new ReadOnlyCollection<DataColumn>(new List<DataColumn>());
         }

         Rows = new ObservableCollection<DataRow>();
         Rows.CollectionChanged += Rows_CollectionChanged;
         TimingDebugger.EndTimingBlock();
      }

      private bool _suppressRowsChangedNotification;

      private void Rows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         if ((e.Action == NotifyCollectionChangedAction.Add) && (e.NewItems != null))
         {
            // Every added row is attached to this table before the suppression check. Rows added
            // in bulk by UpdateRows therefore still get their owning table set.
            foreach (DataRow row in e.NewItems)
            {
               row.InternalSetDataTable(this);
            }
         }

         // UpdateRows sets this flag so that a bulk replace sends a single NotifyRowsChanged from
         // its finally block, rather than one per Clear/Add/RemoveAt.
         if (_suppressRowsChangedNotification)
         {
            return;
         }

         NotifyRowsChanged();
      }

      private void NotifyRowsChanged()
      {
         InvalidateRowsGroupingStatus();
         GridControl?.OnDataSourceRowsChanged();
      }

      /// <summary>
      /// This flag collapses any number of row changes within one dispatcher cycle into a single
      /// queued UpdateRowsGroupingStatus call. The flag is cleared only after that call runs.
      /// </summary>
      private bool _invalidateRowsGroupingStatusFlag;
      private void InvalidateRowsGroupingStatus()
      {
         if (_invalidateRowsGroupingStatusFlag)
         {
            return;
         }

         _invalidateRowsGroupingStatusFlag = true;
         // The update is queued at DataBind priority, not run inline. It sees the final row set
         // after a burst of edits, and it runs on the table's dispatcher thread.
         Dispatcher.BeginInvoke(new Action(() =>
         {
            UpdateRowsGroupingStatus();
            // If UpdateRowsGroupingStatus throws, this line is never reached. The flag stays true
            // and later invalidations are ignored.
            _invalidateRowsGroupingStatusFlag = false;
         }), DispatcherPriority.DataBind);
      }

      /// <summary>
      /// Updates the rows grouping status.
      /// </summary>
      public void UpdateRowsGroupingStatus()
      {
         // The loop skips over the rows that each row groups. For example, if row 0 reports
         // GroupingRowsCount 3, rows 1 to 3 are not visited and the next row checked is row 4.
         for (int i = 0; i < Rows.Count; i++)
         {
            var row = Rows[i];
            row.UpdateGroupingStatus();
            // GroupingRowsCount is read after UpdateGroupingStatus, so the skip uses the freshly
            // computed count.
            i += row.GroupingRowsCount;
         }
      }

      /// <summary>
      /// Assigns a set of rows to this data table.
      /// </summary>
      /// <param name="rows">Rows to update for this data table.</param>
      public void UpdateRows(IEnumerable<DataRow> rows)
      {
         if (rows == null)
         {
            throw new ArgumentNullException("rows");
         }

         TimingDebugger.BeingTimingBlock("DataTable.UpdateRows");
         try
         {
            _suppressRowsChangedNotification = true;
            // Clear raises Reset, which carries no NewItems, so removed rows keep whatever table
            // they had. Only rows added afterwards are reattached.
            Rows.Clear();

            foreach (DataRow row in rows)
            {
               Rows.Add(row);
            }
         }
         finally
         {
            // Both lines run in finally, so the notification flag is cleared and listeners are
            // told even when enumerating the rows throws part-way. In that case the table holds
            // the rows added so far.
            _suppressRowsChangedNotification = false;
            NotifyRowsChanged();
         }

         // This line is skipped when the try block throws, which leaves the timing block open.
         TimingDebugger.EndTimingBlock();
      }

      /// <summary>
      /// Assigns a set of rows to this data table, the rows are generated by the specified functions.
      /// </summary>
      /// <param name="updatedRowsCount">Total count of rows after this update.</param>
      /// <param name="generator">Function to generate the specified rows for this data table.</param>
      public void UpdateRows(int updatedRowsCount, Func<int, DataRow> generator)
      {
         if (generator == null)
         {
            throw new ArgumentNullException("rows");
         }

         try
         {
            _suppressRowsChangedNotification = true;

            // The row count before the update. New rows are generated for indices catchedRowsCount
            // to updatedRowsCount - 1. For example, 10 existing rows and a target of 15 call the
            // generator with 10 to 14.
            var catchedRowsCount = Rows.Count;

            var changedRowsCount = updatedRowsCount - catchedRowsCount;

            // A negative updatedRowsCount removes every row, because the while loop runs until
            // Count is no longer above it, and then adds none.
            if (changedRowsCount < 0)
            {
               // Remove rows.
               while (Rows.Count > updatedRowsCount)
               {
                  // Rows are removed from the end, so the surviving rows keep their indices and
                  // are not regenerated.
                  Rows.RemoveAt(Rows.Count - 1);
               }
            }
            else if (changedRowsCount > 0)
            {
               // Add rows.
               for (int i = 0; i < changedRowsCount; i++)
               {
                  var row = generator.Invoke(catchedRowsCount + i);
                  // A null from the generator is skipped, not added. In that case the final
                  // Rows.Count ends up below updatedRowsCount.
                  if (row != null)
                  {
                     Rows.Add(row);
                  }
               }
            }

            // The previous loaded rows must be refresh.
            if (catchedRowsCount > 0)
            {
               // Rows kept from before may hold stale loaded values, so they are refreshed. When
               // the table started empty, only new rows exist and there is nothing to refresh.
               RefreshData();
            }
         }
         finally
         {
            _suppressRowsChangedNotification = false;
            NotifyRowsChanged();
         }
      }

      /// <summary>
      /// assigns lazy rows to this data table.
      /// </summary>
      /// <param name="count">Count of the lazy rows.</param>
      public void UpdateDataRange(int count)
      {
         var rows = new List<DataRow>();

         for (int i = 0; i < count; i++)
         {
            // These rows carry no data. Their values are filled on demand through
            // OnRowValuesQueried and CallCellValueQueried.
            rows.Add(this.CreateRow());
         }

         UpdateRows(rows);
      }

      /// <summary>
      /// Refresh the data of the GridControl.
      /// </summary>
      public virtual void RefreshData()
      {
         try
         {
            // Cell-value-changed reporting is suspended for the whole refresh and always resumed
            // in finally, so the lock counter stays balanced even on an exception.
            SuspendCellValueChangedReport();
            var oldCurrentCell = new DataCellInfo();
            // The current cell is captured only when rows exist. An empty table keeps the default
            // DataCellInfo, so nothing is restored afterwards.
            if (GridControl != null && Rows.Count > 0)
            {
               oldCurrentCell = this.GridControl.CurrentCell;
            }

            if (GridControl != null)
            {
               // This is a snapshot of the rows shown in the viewport. Only those rows reload
               // immediately; off-screen rows drop their data and reload when next queried.
               var onUIRows = this.GridControl.ViewportRows.ToList();
               foreach (var dataRow in Rows)
               {
                  if (dataRow.HasData)
                  {
                     if (onUIRows.Contains(dataRow))
                     {
                        dataRow.RefreshLoadedData();
                     }
                     else
                     {
                        dataRow.ClearData();
                        // The indexer change is raised so that bindings on the cleared row re-read
                        // their cells.
                        dataRow.RaiseIndexerPropertyChanged();
                     }
                  }
               }
            }
            else
            {
               foreach (var dataRow in Rows)
               {
                  if (dataRow.HasData)
                  {
                     // With no grid bound there is nothing visible, so loaded data is cleared
                     // without raising any change.
                     dataRow.ClearData();
                  }
               }
            }

            if (GridControl != null)
            {
               if (!oldCurrentCell.IsEmpty)
               {
                  // The current cell is restored after reloading, because reloading rows could
                  // change which cell is current.
                  this.GridControl.CurrentCell = oldCurrentCell;
               }

               // Sorting is invalidated when filtering or sorting is active, because both depend
               // on cell values that may just have changed.
               if (this.GridControl.InternalFilterHelper.HasFiltering || GridControl.InternalSortHelper.SortingInfo.SortedItems.Count > 0)
               {
                  GridControl.InvalidateSorting();
               }

               this.GridControl.InternalFilterHelper.ResetFilterOperands();
            }
         }
         finally
         {
            ResumeCellValueChangedReport();
         }
      }

      /// <summary>
      /// Creates a new row in this data table.
      /// </summary>
      /// <returns>A new row added to this data table.</returns>
      public virtual DataRow CreateRow()
      {
         return new DataRow(this);
      }

      /// <summary>
      /// EnsureAllRowsData
      /// this should only call to ensure some functions like the filtering and grouping have the right data.
      /// </summary>
      public void EnsureAllRowsData()
      {
         TimingDebugger.BeingTimingBlock("DataTable.EnsureAllRowsData");
         foreach (var row in Rows)
         {
            // Only rows without data are queried. Rows that are already loaded keep their current
            // values.
            if (!row.HasData)
            {
               this.OnRowValuesQueried(row);
            }
         }
         TimingDebugger.EndTimingBlock();
      }

      /// <summary>
      /// Resets the data table.
      /// </summary>
      public virtual void Reset()
      {
         // Rows are cleared while notifications are active, so this raises a rows-changed
         // notification before the columns are replaced.
         this.Rows.Clear();
         this.Columns = new ReadOnlyCollection<DataColumn>(new List<DataColumn>());

         if (this.GridControl != null)
         {
            // The columns property is replaced rather than its contents, so a bound grid is asked
            // to rebuild.
            this.GridControl.RefreshDataInternal(true);
         }
      }
      #endregion DataTable public functions

      #region DataTable protected functions

      /// <summary>
      /// Called when this data table becomes associated with a
      /// <see cref="GridControl"/> object.
      /// </summary>
      protected internal virtual void OnBoundToGridControl()
      {
      }

      /// <summary>
      /// Occured after <see cref="E:DataColumn.Header"></see> changed.
      /// </summary>
      /// <param name="column">The column which had been changed.</param>
      /// <param name="oldHeader">The old column's header users seeing.</param>
      /// <param name="newHeader">The new column's header users seeing.</param>
      protected internal virtual void OnColumnHeaderChanged(DataColumn column, string oldHeader, string newHeader)
      {
      }

      /// <summary>
      /// Occured after <see cref="E:SortColumnInfo.OnSortingInfoChanged"></see> changed.
      /// </summary>
      protected internal virtual void OnSortingInfoChanged()
      {
         if (GridControl != null)
         {
            GridControl.InvalidateSorting();
         }
      }

      /// <summary>
      /// Occured after <see cref="E:DataColumnFilter.OnFilteringChanged"></see> changed.
      /// </summary>
      protected internal virtual void OnFilteringChanged()
      {
         if (GridControl != null)
         {
            GridControl.InternalFilterHelper.DoDefaultFiltering();
         }
      }

      /// <summary>
      /// Occured when querying the value of a cell directly without accessing its Value property.
      /// </summary>
      /// <param name="row">The row which has the target cell.</param>
      /// <param name="column">The column which contains the target cell.</param>
      /// <returns>The direct value of the queried cell. Return null if there is no specified row in the grid.</returns>
      protected internal virtual object GetDirectCellValue(DataRow row, DataColumn column)
      {
         // If the row has no cell for the column, the indexer result is null and null is returned
         // rather than throwing.
         var cellValue = row[column];
         return cellValue == null ? null : cellValue.Value;
      }

      /// <summary>
      /// Occured when quering the text of a cell.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      /// <param name="text">Original text of the cell.</param>
      /// <returns>Updated text of the specified cell.</returns>
      protected internal virtual string FixCellDisplayText(IDataCell cell, string text)
      {
         return text;
      }

      /// <summary>
      /// Occured when the available filter operands referenced to a column needed by a user.
      /// </summary>
      /// <param name="column">The column which need the available filter operands.</param>
      /// <returns>The available filter operands of the specified column.</returns>
      protected internal virtual IList<string> OnFilterOperandsQueried(DataColumn column)
      {
         return null;
      }

      /// <summary>
      /// Determines whether a cell passes the specified filter.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      /// <param name="filterOperand">Operand used to filter target cell.</param>
      /// <param name="filterOperator">Operator used to filter target cell.</param>
      /// <returns>True if the cell passes the specified filter. If both FilterFunction are not specified and GridControl is not specified, it represents the defaualt filter mechinasim can pass.</returns>
      public virtual bool CanCellPassFilter(DataCellInfo cell, string filterOperand, DataColumnFilterOperator filterOperator)
      {
         // Precedence is FilterFunction first, then the bound grid's filter helper, then the
         // built-in comparison. A null cell.Data in the last case fails the filter.
         if (this.FilterFunction != null)
         {
            return this.FilterFunction.Invoke(cell, filterOperand, filterOperator);
         }
         else if (GridControl != null)
         {
            return GridControl.InternalFilterHelper.CanCellPassFilter(cell, filterOperand, filterOperator);
         }
         else
         {
            var targetCell = cell.Data;
            if (targetCell != null)
            {
               var targetValue = targetCell.Value;

               // The comparison uses the column's ResolvedValueComparer on both the raw value and
               // its string form.
               return FilterHelper.CanPassFilter(targetValue, targetCell.ValueAsString, filterOperand, filterOperator, targetCell.Column.ResolvedValueComparer); 
            }
         }

         return false;
      }


      /// <summary>
      /// Occured after all cell's value loaded of a row.
      /// </summary>
      /// <param name="row">The row loaded cells' value</param>
      protected internal virtual void OnRowValuesQueried(DataRow row)
      {
      }

      /// <summary>
      /// Occured after a column's visibility had been changed.
      /// </summary>
      protected internal virtual void OnColumnsVisibilityChanged()
      {
        if (GridControl != null)
        {
         GridControl.OnDataSourceColumnsVisibilityChanged();
        }
      }

      internal void CallPreparingCellValues(PreparingCellValuesEventArgs e)
      {
         // The table's own override runs before the grid handler, so the grid sees any changes the
         // table made to the arguments.
         OnPreparingCellValues(e);
         if (this.GridControl != null)
         {
            this.GridControl.OnPreparingCellValues(e);
         }
      }

      /// <summary>
      /// Occured before displaying a batch of data.
      /// </summary>
      /// <param name="e">PreparingCellValuesEventArgs.</param>
      protected virtual void OnPreparingCellValues(PreparingCellValuesEventArgs e)
      {
      }

      internal IDataCell CallCellValueQueried(DataRow row, DataColumn column)
      {
         var newValue = this.OnCellValueQueried(row, column);

         if (this.GridControl != null)
         {
            // The grid receives the table's result as Data and may replace it. Whatever the grid
            // leaves in e.Data is returned.
            var e = new CellValueQueriedEventArgs(row, column)
            {
               Data = newValue
            };

            this.GridControl.OnCellValueQueried(e);
            return e.Data;
         }

         return newValue;
      }

      /// <summary>
      /// Occured after a cell's value has been queryed.
      /// </summary>
      /// <param name="row">The row which has the target cell.</param>
      /// <param name="column">The column which contains the target cell.</param>
      /// <returns>The value of the queried cell. Returns null if there is no specified row in the grid.</returns>
      protected virtual IDataCell OnCellValueQueried(DataRow row, DataColumn column)
      {
         return null;
      }

      internal void CallCellValueChanged(IDataCell cell, object oldValue, object newValue)
      {
         this.OnCellValueChanged(cell, oldValue, newValue);

         if (this.GridControl != null)
         {
            this.GridControl.OnCellValueChanged(new CellValueChangedEventArgs(cell, oldValue, newValue));
         }

         // The column's available filter operands are reset because the changed value may add or
         // remove an operand. A cell without a column skips this.
         if (cell.Column != null)
         {
            cell.Column.Filter.ResetAvailableOperands();
         }
      }

      /// <summary>
      /// Occured after a cell's value has been changed.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      /// <param name="oldValue">The value before changed.</param>
      /// <param name="newValue">The value after changed.</param>
      protected virtual void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
      {
      }

      /// <summary>
      /// Occured after a cell's value has been reloaded.
      /// </summary>
      /// <param name="targetCellValue">Target cell value.</param>
      /// <param name="feedCellValue">Feed cell value.</param>
      protected internal virtual void OnCellValueReloaded(IDataCell targetCellValue, IDataCell feedCellValue, bool reuseOriginalCellValue = false)
      {
         // The loaded event is raised only when the target cell is already loaded and a grid is
         // bound.
         if (targetCellValue.IsLoaded && this.GridControl != null)
         {
            this.GridControl.OnCellValueLoaded(new CellValueLoadedEventArgs(targetCellValue));
         }
      }

      internal void CallCellUnitsChanged(IDataCell cell, string oldUnits, string newUnits)
      {
         this.OnCellUnitsChanged(cell, oldUnits, newUnits);

         if (this.GridControl != null)
         {
            this.GridControl.OnCellUnitsChanged(new CellUnitsChangedEventArgs(cell, oldUnits, newUnits));
         }
      }

      /// <summary>
      /// Occured after the unit of a cell has been changed.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      /// <param name="oldUnits">The old unit</param>
      /// <param name="newUnits">The new unit.</param>
      protected virtual void OnCellUnitsChanged(IDataCell cell, string oldUnits, string newUnits)
      {
      }

      /// <summary>
      /// Occured before a cell's items(if any) source needed.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      protected internal virtual void OnCellItemsSourceQueried(IDataCell cell)
      {
         if (cell == null)
         {
            return;
         }

         // The items source is assigned only once per cell. A cell whose items source is already
         // loaded keeps it even if the column's source changes later.
         if (cell.IsItemsSourceLoaded)
         {
            return;
         }

         if (cell.Column != null)
         {
            if (cell.Column.CellsItemsSource != null)
            {
               cell.ItemsSource = cell.Column.CellsItemsSource;
            }
         }
      }

      /// <summary>
      /// Occured when a cell's value cleared.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      protected internal virtual void OnCellValueCleared(IDataCell cell)
      {
      }

      /// <summary>
      /// Occured when a cell's drop down panel opening.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      protected internal virtual void OnCellDropDownOpening(IDataCell cell)
      {
      }

      /// <summary>
      /// Occured when a cell's tooltip showing.
      /// </summary>
      /// <param name="cell">Target cell.</param>
      protected internal virtual void OnCellTooltipChecking(IDataCell cell)
      {
      }

      /// <summary>
      /// Commits the editing value of a cell.
      /// </summary>
      /// <param name="cell">target cell</param>
      /// <param name="editingControl">the control used to edit.</param>
      protected internal virtual void CommitEditingValue(IDataCell cell, FrameworkElement editingControl)
      {
         // A work-around to commit value.
         if (editingControl is NumberInputBox)
         {
            var editingBox = editingControl as NumberInputBox;
            // The box's Text is brought up to date before it is checked. Without this, the
            // emptiness test below could see stale text.
            editingBox.UpdateTextProperty(true);
            if (string.IsNullOrEmpty(editingBox.Text))
            {
               // Empty text clears the cell rather than pushing an empty string through the
               // binding.
               cell.ClearValue();
            }
            else
            {
               TryUpdateBindingSource(editingBox, NumberInputBox.TextProperty);
            }
         }
         else if (editingControl is System.Windows.Controls.TextBox)
         {
            if (string.IsNullOrEmpty(((System.Windows.Controls.TextBox)editingControl).Text))
            {
               cell.ClearValue();
            }
            else
            {
               TryUpdateBindingSource(editingControl, System.Windows.Controls.TextBox.TextProperty);
            }
         }
         else if (editingControl is ValueEditor)
         {
            if (string.IsNullOrEmpty(((ValueEditor)editingControl).Text))
            {
               cell.ClearValue();
            }
            else
            {
               // ValueEditor commits through ValueProperty, not Text. Text is used only to detect
               // an empty entry.
               TryUpdateBindingSource(editingControl, ValueEditor.ValueProperty);
            }
         }
      }

      static void TryUpdateBindingSource(FrameworkElement targetElement, DependencyProperty targetProperty)
      {
         var bindingExpression = targetElement.GetBindingExpression(targetProperty);
         // The source is written only when the binding is active. Controls without a binding, or
         // whose binding is detached or not yet resolved, are left alone.
         if (bindingExpression != null && bindingExpression.Status == BindingStatus.Active)
         {
            bindingExpression.UpdateSource();
         }
      }

      #endregion DataTable protected functions

      /// <summary>
      /// This is a nesting counter, not a flag. Reporting resumes only when every Suspend call has
      /// been matched by a Resume call.
      /// </summary>
      private int _cellValueChangedReportLock;

      internal bool IsCellValueChangedReportEnabled
      {
         get
         {
            // The check is <= 0, so an extra Resume that drives the counter negative still counts
            // as enabled. The next Suspend then leaves reporting enabled.
            return _cellValueChangedReportLock <= 0;
         }
      }

      public void SuspendCellValueChangedReport()
      {
         _cellValueChangedReportLock++;
      }

      public void ResumeCellValueChangedReport()
      {
         _cellValueChangedReportLock--;
      }
   }

   
}
