/*
 * Implements the insert, delete and reorder actions for fields and records of the scroll area's
 * grid, and the context menu entries that trigger them. The data is a first-level vector of
 * records, each holding second-level vectors reached by property paths. Orientation decides the
 * layout: when Vertical, grid rows are records and columns are repeated fields; otherwise columns
 * after the first are records. Each context menu item carries its own CommandBinding, pairing a
 * static On handler with a Can handler and passing the scroll area as CommandParameter. Multi-item
 * edits bracket their changes with SuspendNotifications and ResumeNotifications in try/finally,
 * and show a wait cursor while they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.Properties;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Bindings;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.InContextGuidance;
using BelneLia.InContextGuidance.Widgets;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Collections;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Modify of core scroll area.
    /// </summary>
    public partial class MMScrollAreaMS : Control, IMMScrollAreaPlot, IScrollAreaSettings, IMMScrollAreaActions, IShellZoomable, ISimulatorStatusReceiver
    {
        /// <summary>
        /// CLR wrapper for the dependency property. When it is set, OnRoutedReorderRecordCommand
        /// runs this command instead of the built-in reorder.
        /// </summary>
        public ICommand ReorderRecordCommand
        {
            get
            {
                return (ICommand)this.GetValue(ReorderRecordCommandProperty);
            }

            set
            {
                this.SetValue(ReorderRecordCommandProperty, value);
            }
        }

        #region dllhost actions
        /// <summary>
        /// Inserting a new blank field into the vertical scroll area. The "sa" is the invoking scroll area.
        /// </summary>
        /// <param name="sa">Invoing vertical scroll area.</param>
        private static void InsertFieldVertical(MMScrollAreaMS sa)
        {
            // The target comes from the first selected column, or else from the first selected
            // cell's column. The new field is inserted at that field's ExpandedId, so it lands in
            // front of the target.
            MMScrollAreaField targetField = null;
            if (sa.DataGrid.SelectedColumns.Count() > 0)
            {
                targetField = sa.DataGrid.SelectedColumns.First().Tag as MMScrollAreaField;
            }
            else if (sa.DataGrid.SelectedCells.Count() > 0)
            {
                targetField = sa.DataGrid.SelectedCells.First().Column.Tag as MMScrollAreaField;
            }

            if (targetField == null)
            {
                return;
            }

            // Only fields expanded from a repeater can take a sibling; any other field, or a
            // missing provider or vector, ends the call with no change.
            MMScrollAreaFieldRepeater repeater = targetField.ExpandedFromRepeater;

            if (repeater == null)
            {
                return;
            }

            CxsDataProvider cxsProvider = sa.CxsProvider;

            if (cxsProvider == null)
            {
                return;
            }

            CxvVectorPropertyData firstLevelVectorData = sa.FirstLevelVectorData;

            if (firstLevelVectorData == null)
            {
                return;
            }

            // A jagged vector (IsNotJagged explicitly false) keeps a separate second-level vector
            // in every record, so each one needs the insert. A null IsNotJagged takes the
            // single-record branch below.
            CxvPropertyWatch propertyWatcher = new CxvPropertyWatch();
            CxvChildCountIndexBasisData indexBasisData;
            if (firstLevelVectorData.IndexBasis.IsNotJagged != null &&
                firstLevelVectorData.IndexBasis.IsNotJagged.Value == false)
            {
                // Example: 5 records plus a proxy row gives Count 5, which becomes 4 once the
                // proxy row is removed, so records 0 to 3 are changed.
                int totalRecordNum = firstLevelVectorData.Count;
                indexBasisData = firstLevelVectorData.IndexBasis as CxvChildCountIndexBasisData;

                if (indexBasisData == null)
                {
                    return;
                }

                if (indexBasisData.HasProxyRow)
                {
                    --totalRecordNum; // Do not insert into the proxy row.
                }

                int insertedRecordNum = 0;
                // Suspended so the provider does not react to each per-record insert; the finally
                // block resumes it whether or not the loop fails.
                cxsProvider.SuspendNotifications();
                try
                {
                    Mouse.SetCursor(Cursors.Wait);
                    // Each pass resolves a path such as
                    // "DataContext.<DataProperty>[j].<SecondLevelVectorProperty>" and inserts a
                    // null entry at the target field's position.
                    for (int j = 0; j < totalRecordNum; ++j)
                    {
                        (propertyWatcher.ResolvePropertyPath(
                             sa, 
                             string.Format(
                                 CultureInfo.InvariantCulture, 
                                 "DataContext.{0}[{1}].{2}",
                                 sa.DataProperty,
                                 j.ToString(),
                                 repeater.SecondLevelVectorProperty)) as IBindingList).Insert(targetField.ExpandedId.Value, null);
                        // Counts only inserts that finished. If record 2 throws, the count is 2,
                        // so the rollback below undoes records 0 and 1 only.
                        ++insertedRecordNum;
                    }
                }
                catch (Exception ex)
                {
                    // A failed insert removes the new field from the records already changed,
                    // so the columns stay lined up, and the error is shown to the user.
                    for (int k = 0; k < insertedRecordNum; ++k)
                    {
                        (propertyWatcher.ResolvePropertyPath(
                             sa,
                             string.Format(
                                 CultureInfo.InvariantCulture,
                                 "DataContext.{0}[{1}].{2}",
                                 sa.DataProperty,
                                 k.ToString(),
                                 repeater.SecondLevelVectorProperty)) as IBindingList).RemoveAt(targetField.ExpandedId.Value);
                    }

                    // Failures here are reported rather than rethrown; the insert in the branch
                    // below has no catch, so its exceptions propagate after the cursor is
                    // restored.
                    cxsProvider.ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs { Message = ex.Message });
                }
                finally
                {
                    cxsProvider.ResumeNotifications();
                    Mouse.SetCursor(Cursors.Arrow);
                }
            }
            else
            {
                // Always insert to the first-level vector property since this is either a new-arch vector 
                // or an old-arch vector whose first record will always display a value.
                try
                {
                    // Only record 0 is changed here, and notifications are not suspended because
                    // there is one insert.
                    Mouse.SetCursor(Cursors.Wait);
                    (propertyWatcher.ResolvePropertyPath(
                         sa,
                         string.Format(
                             CultureInfo.InvariantCulture, 
                             "DataContext.{0}[0].{1}",
                             sa.DataProperty,
                             repeater.SecondLevelVectorProperty)) as IBindingList).Insert(targetField.ExpandedId.Value, null);
                }
                finally
                {
                    Mouse.SetCursor(Cursors.Arrow);
                }
            }
        }

        /// <summary>
        /// Deletes the selected repeated fields, vertical orientation only. The check, then the
        /// confirmation, then removal from record 0's second-level vector run in that order.
        /// </summary>
        private void DeleteFieldVertical()
        {
            if (!CanDeleteSelectedColumnVertical(this))
            {
                return;
            }

            // The confirmation appears only after the selection has passed the same-repeater
            // check.
            AesMessageBoxResult messageBoxResult = AesMessageBox.Show(
                Properties.Resources.strConfirmDeleteField,
                Properties.Resources.strDeleteColumn,
                AesMessageBoxButton.YesNo,
                AesMessageBoxImage.Question,
                false,
                2,
                "tormedor.chm",
                -1);
            if (messageBoxResult == AesMessageBoxResult.Cancel || messageBoxResult == AesMessageBoxResult.No)
            {
                return;
            }

            try
            {
                Mouse.SetCursor(Cursors.Wait);

                // Suspended inside the try, so the finally resumes it even when a
                // NotSupportedException leaves the method.
                CxsProvider.SuspendNotifications();

                // Holds the ExpandedId of each field to remove, which is its index within the
                // repeater's second-level vector.
                List<int> deletedIds = new List<int>();

                MMScrollAreaFieldRepeater repeater = null;

                // Selected columns take priority; a cell selection is used only when exactly one
                // cell is selected.
                if (DataGrid.SelectedColumns.Count() > 0)
                {
                    foreach (DataColumn dc in DataGrid.SelectedColumns)
                    {
                        MMScrollAreaField msas = dc.Tag as MMScrollAreaField;

                        if (repeater == null)
                        {
                            repeater = msas.ExpandedFromRepeater;
                        }
                        else
                        {
                            // All ids must index the same vector, so columns from different
                            // repeaters abort before anything is removed.
                            if (repeater != msas.ExpandedFromRepeater)
                            {
                                // We don't delete selected cells from multiple repeaters.
                                throw new NotSupportedException();
                            }
                        }

                        deletedIds.Add(msas.ExpandedId.Value);
                    }
                }
                else if (DataGrid.SelectedCells.Count() == 1)
                {
                    // Same repeater check as above; with a single cell it cannot fail, because
                    // repeater is still null here.
                    MMScrollAreaField msas = DataGrid.SelectedCells.First().Column.Tag as MMScrollAreaField;

                    if (repeater == null)
                    {
                        repeater = msas.ExpandedFromRepeater;
                    }
                    else
                    {
                        if (repeater != msas.ExpandedFromRepeater)
                        {
                            // We don't delete selected cells from multiple repeaters.
                            throw new NotSupportedException();
                        }
                    }

                    deletedIds.Add(msas.ExpandedId.Value);                    
                }

                // Sorted ascending so the loop below can walk from the highest id down.
                deletedIds.Sort();

                // Only record 0's vector is resolved, so the removal reaches one second-level
                // vector.
                CxvPropertyWatch propertyWatcher = new CxvPropertyWatch();
                IBindingList desiredVector = propertyWatcher.ResolvePropertyPath(
                    this,
                    string.Format(
                        CultureInfo.InvariantCulture, 
                        "DataContext.{0}[0].{1}", 
                        DataProperty, 
                        repeater.SecondLevelVectorProperty)) as IBindingList;

                // Removing from the end keeps the lower ids valid. For ids {2, 5}, 5 goes first
                // and 2 still points to the same entry.
                for (int i = deletedIds.Count - 1; i >= 0; --i)
                {
                    // Each removal has its own try, so one refused entry does not stop the
                    // remaining ids from being removed.
                    try
                    {
                        desiredVector.RemoveAt(deletedIds[i]);
                    }
                    catch (InvalidOperationException ex)
                    {
                        /// When removing a proxy row, this yet cannot be detected before-hand, so need
                        /// to catch exceptions here.
                    }
                    catch (CxsException ex)
                    {
                        /// When deleting a disabled branch from a calculating tree, e.g., the INLET-STREAMS
                        /// branch from FLASH2-1 of TWOFLASH.bkp, this exception will be raised. 
                    }
                }
            }
            finally
            {
                CxsProvider.ResumeNotifications();

                Mouse.SetCursor(Cursors.Arrow);
            }
        }
        /// <summary>
        /// Inserts one null record into the first-level vector at rowId, which pushes the record
        /// already at that index down. Callers pass -1 when there is no usable selection.
        /// </summary>
        private static void InsertRecordVertical(MMScrollAreaMS sa, int rowId) // "sa" is the invoking scroll area.
        {
            // -1 comes from IndexOf finding nothing, or from column 0 in horizontal mode after the
            // minus-one offset.
            if (rowId < 0)
            {
                return;
            }

            bool successful = true;

            CxvVectorPropertyData firstLevelVectorData = sa.FirstLevelVectorData;

            if (firstLevelVectorData == null)
            {
                return;
            }

            try
            {
                /// No need to suspend notifications here.
                Mouse.SetCursor(Cursors.Wait);

                // Only these two exception types are turned into the error dialog below; any other
                // exception leaves the method after the cursor reset.
                firstLevelVectorData.Insert(rowId, null);
            }
            catch (InvalidOperationException)
            {
                successful = false;
            }
            catch (CxsException)
            {
                successful = false;
            }
            finally
            {
                Mouse.SetCursor(Cursors.Arrow);
            }

            if (!successful)
            {
                AesMessageBox.Show(
                    Properties.Resources.strInsertRowFailed, 
                    Properties.Resources.DialogTitle_InsertRecord, 
                    AesMessageBoxButton.OK,
                    AesMessageBoxImage.Error,
                    false,
                    1,
                    "tormedor.chm",
                    -1);
            }
        }

        /// <summary>
        /// Removes records from the first-level vector in either orientation, from a set of
        /// zero-based record indices in any order.
        /// </summary>
        private void DeleteRecordVertical(IEnumerable<int> selectedIds)
        {
            if (this.CxsProvider == null)
            {
                return;
            }

            CxvVectorPropertyData firstLevelVectorData = this.FirstLevelVectorData;

            if (firstLevelVectorData == null)
            {
                return;
            }

            // Must come before the removal so an open cell editor does not keep working on a
            // record that is about to disappear.
            this.ClearSelection(); // to make sure the cell editor is closed.
            this.CxsProvider.SuspendNotifications();

            bool successful = true;
            try
            {
                Mouse.SetCursor(Cursors.Wait);

                // The indices go in highest first, so each removal leaves the lower indices it has
                // yet to reach unchanged.
                firstLevelVectorData.RemoveAt(selectedIds.OrderByDescending((x) => x).ToList());

                /// When removing a jagged (old-arch) disabled record, this yet cannot be detected before-hand,
                /// so need to catch exceptions here. Result in no-op, but do not alarm the user.
            }
            catch (InvalidOperationException)
            {
            }
            catch (CxsException)
            {
                successful = false;
            }
            catch (Exception e)
            {
            }
            finally
            {
                // Runs on every path, including the caught exceptions, so notifications are never
                // left suspended.
                this.CxsProvider.ResumeNotifications();
                Mouse.SetCursor(Cursors.Arrow);
            }

            // Only a CxsException reaches this dialog. InvalidOperationException and all other
            // exceptions are swallowed with no message.
            if (!successful)
            {
                AesMessageBox.Show(
                    Properties.Resources.strDeleteRowFailed, 
                    Properties.Resources.strDeleteRow, 
                    AesMessageBoxButton.OK, 
                    AesMessageBoxImage.Error,
                    false,
                    1,
                    "tormedor.chm",
                    -1);
            }
        }

        /// <summary>
        /// Delete Field entry point. Vertical orientation deletes repeated fields; otherwise the
        /// selected columns stand for records, which are deleted from the first-level vector.
        /// </summary>
        private void DeleteSelectedColumns()
        {
            if (this.DataContext == null)
            {
                return;
            }

            // DeleteFieldVertical asks for its own confirmation, so it returns before the prompt
            // below.
            if (DataOrientation == Orientation.Vertical)
            {
                DeleteFieldVertical();
                return;
            }

            // The prompt comes before the selection is checked, so a multi-cell selection still
            // asks and then returns below without change.
            var messageBoxResult = AesMessageBox.Show(
                Properties.Resources.strConfirmDeleteField,
                Properties.Resources.strDeleteColumn,
                AesMessageBoxButton.YesNo,
                AesMessageBoxImage.Question,
                false,
                2,
                "tormedor.chm",
                -1);

            if (messageBoxResult == AesMessageBoxResult.Cancel || messageBoxResult == AesMessageBoxResult.No)
            {
                return;
            }

            // SortedSet drops duplicate indices; DeleteRecordVertical orders them again, highest
            // first.
            SortedSet<int> indexList = new SortedSet<int>();

            // Make sorted column index list.
            if (DataGrid.SelectedColumns.Count() > 0)
            {
                // Process each selected column but ignoring invalid indices.
                for (int counter = 0; counter < DataGrid.SelectedColumns.Count(); ++counter)
                {
                    // Column 0 of the data source is not a record, so column k maps to record k-1.
                    // Selected columns 1 and 3 become records 0 and 2; column 0 gives -1 and is
                    // skipped.
                    int delColIndex = this.DataGrid.DataSource.Columns.IndexOf(DataGrid.SelectedColumns.ElementAt(counter)) - 1;
                    if (delColIndex < 0)
                    {
                        continue;
                    }

                    indexList.Add(delColIndex);
                }
            }
            else if (DataGrid.SelectedCells.Count() == 1)
            {
                // One selected cell is handled like its column; its record index uses the same
                // minus-one offset.
                int delColIndex = this.DataGrid.DataSource.Columns.IndexOf(DataGrid.SelectedCells.First().Column) - 1;
                if (delColIndex >= 0)
                {
                    indexList.Add(delColIndex);
                }
            }
            else
            {
                // Several cells with no whole column selected give no clear target, so nothing is
                // deleted.
                return;
            }

            // Any returned index goes to the record remover, even though the menu entry is
            // labelled as a field delete.
            DeleteRecordVertical(indexList);
        }

        /// <summary>
        /// Adds grid entries to the control's default context menu. The source area of the click
        /// (cell, column header, row header or header prefix) decides which entries appear.
        /// </summary>
        private void AddContextMenu(DefaultContextMenuEventArgs e)
        {
            // The separator goes at index 0, ahead of the existing items; every entry below is
            // appended after them.
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Insert(0, new Separator());
            }

            // Copy is always offered and targets the grid control itself.
            e.DefaultContextMenu.Items.Add(new MenuItem
            {
                Icon = new Image { Source = ImageSourceHelper.Copy16 },
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl
            });

            // Paste and clear stay allowed unless a field's nullable AllowPaste or AllowClear
            // holds a value; null means no restriction.
            bool allowPaste = true;
            bool allowClear = true;

            // For a cell, the current cell's column field decides both flags; for a column header,
            // only the first selected column decides, and only for paste.
            if (e.IsOpenFromGridCell)
            {
                DataCellInfo currentCell = e.GridControl.CurrentCell;
                if (currentCell.Column != null)
                {
                    MMScrollAreaField field = currentCell.Column.Tag as MMScrollAreaField;

                    if (field != null && field.AllowPaste.HasValue)
                    {
                        allowPaste = field.AllowPaste.Value;
                    }

                    if (field != null && field.AllowClear.HasValue)
                    {
                        allowClear = field.AllowClear.Value;
                    }
                }
            }
            else if (e.IsOpenFromColumnHeader)
            {
                IEnumerable<DataColumn> selectedColumns = e.GridControl.SelectedColumns;
                if (selectedColumns != null && selectedColumns.Count() > 0)
                {
                    MMScrollAreaField field = selectedColumns.ElementAt(0).Tag as MMScrollAreaField;

                    if (field != null && field.AllowPaste.HasValue)
                    {
                        allowPaste = field.AllowPaste.Value;
                    }
                }
            }

            // The & here evaluates both sides, but with plain bools the result matches &&.
            if (!e.IsOpenFromHeaderPrefixArea & allowPaste)
            {
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new Image { Source = ImageSourceHelper.Paste16 },
                    Command = ApplicationCommands.Paste,
                    CommandTarget = e.GridControl
                });
            }

            // Clear is offered only from a grid cell; the clicked cell is passed so the handler
            // knows what to clear.
            if (e.IsOpenFromGridCell & allowClear)
            {
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = GetContextItemIcon("Clear16.ico"),
                    Command = ClearCommand,
                    CommandParameter = e.SourceCell,
                    CommandBindings = { new CommandBinding(ClearCommand, OnClearCommand, CanClearCommand) }
                });
            }

            // Field entries appear from a column header, or from a cell while no rows are
            // selected. A cell with neither rows nor columns selected gets both this group and the
            // record group below.
            if (e.IsOpenFromColumnHeader || (e.IsOpenFromGridCell && DataGrid.SelectedRows.Count() == 0))
            {
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = GetContextItemIcon("DeleteColumn.ico"),
                    Command = DeleteFieldCommand,
                    CommandParameter = this,
                    CommandBindings = { new CommandBinding(DeleteFieldCommand, OnDeleteFieldCommand, CanDeleteFieldCommand) }
                });

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = GetContextItemIcon("InsertColumn.ico"),
                    Command = InsertFieldCommand,
                    CommandParameter = this,
                    CommandBindings = { new CommandBinding(InsertFieldCommand, OnInsertFieldCommand, CanInsertFieldCommand) }
                });

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = ReorderFieldCommand,
                    CommandParameter = this,
                    CommandBindings = { new CommandBinding(ReorderFieldCommand, OnReorderFieldCommand, CanReorderFieldCommand) }
                });
            }

            // Record entries appear from a row header, or from a cell while no columns are
            // selected.
            if (e.IsOpenFromRowHeader || (e.IsOpenFromGridCell && DataGrid.SelectedColumns.Count() == 0))
            {
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = GetContextItemIcon("DeleteRow16.ico"),
                    Command = DeleteRecordCommand,
                    CommandParameter = this,
                    CommandBindings = { new CommandBinding(DeleteRecordCommand, OnDeleteRecordCommand, CanDeleteRecordCommand) }
                });

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = GetContextItemIcon("InsertRow16.ico"),
                    Command = InsertRecordCommand,
                    CommandParameter = this,
                    CommandBindings = { new CommandBinding(InsertRecordCommand, OnInsertRecordCommand, CanInsertRecordCommand) }
                });

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = RoutedReorderRecordCommand,
                    CommandParameter = this,
                    CommandBindings = { new CommandBinding(RoutedReorderRecordCommand, OnRoutedReorderRecordCommand, CanRoutedReorderRecordCommand) }
                });
            }
        }

        /// <summary>
        /// Vertical orientation inserts a repeated field. Otherwise the selected column is a
        /// record, so a new record is inserted in front of it.
        /// </summary>
        internal static void OnInsertFieldCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            if (ms.DataContext == null)
            {
                return;
            }

            // Checked before the selection, so the vertical path makes its own choice among
            // columns and cells.
            if (ms.DataOrientation == Orientation.Vertical)
            {
                InsertFieldVertical(ms);
                return;
            }

            // Stays -1 unless exactly one column, or exactly one cell, is selected.
            int desiredRowIndex = -1;

            if (ms.DataGrid.SelectedColumns.Count() == 1)
            {
                // Same minus-one offset as in DeleteSelectedColumns: column 2 becomes record 1,
                // and the new record takes index 1.
                desiredRowIndex = ms.DataGrid.DataSource.Columns.IndexOf(ms.DataGrid.SelectedColumns.First()) - 1;
            }
            else if (ms.DataGrid.SelectedCells.Count() == 1)
            {
                desiredRowIndex = ms.DataGrid.DataSource.Columns.IndexOf(
                    ms.DataGrid.SelectedCells.First().Column) - 1;
            }
            else
            {
                return;
            }

            // Column 0 yields -1 here, which InsertRecordVertical ignores.
            InsertRecordVertical(ms, desiredRowIndex);
        }

        /// <summary>
        /// Enables Insert Field. The rules mirror the delete check, so insertion is allowed only
        /// where the targeted item could also be removed.
        /// </summary>
        internal static void CanInsertFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            // Set first so each early return leaves the command disabled.
            arg.CanExecute = false;

            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            // Insertion has one anchor position, so selecting several columns disables it in both
            // orientations.
            if (ms.DataGrid.SelectedColumns.Count() > 1)
            {
                return;
            }

            // Vertical orientation also needs permission to insert into the second-level vector,
            // plus the same same-repeater check used for deletion.
            if (ms.DataOrientation == Orientation.Vertical)
            {
                if (!ms.CanInsert2ndLevelVector)
                {
                    return;
                }

                // Insertion is allowed only when selected columns are from the same repeater.
                arg.CanExecute = CanDeleteSelectedColumnVertical(ms);
            }
            else
            {
                // With no column selected, exactly one cell must be selected, in a record column
                // whose record index (DisplayIndex - 1) passes AllowRemoveAt.
                if (ms.DataGrid.SelectedColumns.Count() == 0)
                {
                    if (ms.DataGrid.SelectedCells.Count() > 1)
                    {
                        arg.CanExecute = false;
                        return;
                    }

                    // With no cell selected, FirstOrDefault yields the default value, and the
                    // Column check that follows leaves the command disabled.
                    DataCellInfo selectedCell = ms.DataGrid.SelectedCells.FirstOrDefault();
                    if (selectedCell.Column != null &&
                        selectedCell.Column.DisplayIndex >= 1 &&
                        ms.FirstLevelVectorData != null &&
                        ms.FirstLevelVectorData.AllowRemoveAt(selectedCell.Column.DisplayIndex - 1))
                    {
                        arg.CanExecute = true;
                    }
                }
                else
                {
                    // One whole column selected: only the vector-level insert permission is
                    // consulted.
                    arg.CanExecute = ms.CanInsert1stLevelVector;
                }
            }
        }

        /// <summary>
        /// Runs the delete for the scroll area passed as the command parameter; orientation is
        /// handled inside DeleteSelectedColumns.
        /// </summary>
        internal static void OnDeleteFieldCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            ms.DeleteSelectedColumns();
        }

        /// <summary>
        /// Enables Delete Field. Unlike the other Can handlers it does not reset CanExecute first,
        /// so each early return relies on the flag's default of false.
        /// </summary>
        internal static void CanDeleteFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            // A missing scroll area parameter leaves the command disabled.
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            if (ms.DataOrientation == Orientation.Vertical)
            {
                if (!ms.CanDelete2ndLevelVector)
                {
                    return;
                }

                // Deletion is allowed only when selected columns are from the same repeater.
                arg.CanExecute = CanDeleteSelectedColumnVertical(ms);
            }
            else
            {
                // The single-cell rule matches CanInsertFieldCommand: DisplayIndex 0 is not a
                // record, so the record index is DisplayIndex - 1.
                if (ms.DataGrid.SelectedColumns.Count() == 0)
                {
                    if (ms.DataGrid.SelectedCells.Count() > 1)
                    {
                        arg.CanExecute = false;
                        return;
                    }

                    DataCellInfo selectedCell = ms.DataGrid.SelectedCells.FirstOrDefault();
                    if (selectedCell.Column != null &&
                        selectedCell.Column.DisplayIndex >= 1 &&
                        ms.FirstLevelVectorData != null && 
                        ms.FirstLevelVectorData.AllowRemoveAt(selectedCell.Column.DisplayIndex - 1))
                    {
                        arg.CanExecute = true;
                    }
                }
                else if (ms.DataGrid.SelectedColumns.Count() == 1)
                {
                    // A single column at DisplayIndex 0 or below is not a record column and is
                    // refused outright.
                    DataColumn selectedColumn = ms.DataGrid.SelectedColumns.FirstOrDefault();
                    if (selectedColumn != null &&
                        selectedColumn.DisplayIndex <= 0)
                    {
                        arg.CanExecute = false;
                        return;
                    }

                    if (selectedColumn != null && 
                        selectedColumn.DisplayIndex >= 1 &&
                        ms.FirstLevelVectorData != null && 
                        ms.FirstLevelVectorData.AllowRemoveAt(selectedColumn.DisplayIndex - 1))
                    {
                        arg.CanExecute = true;
                    }
                }
                else
                {
                    // Two or more columns are judged by the vector-level delete permission alone,
                    // without per-record AllowRemoveAt checks.
                    arg.CanExecute = ms.CanDelete1stLevelVector;
                }
            }
        }

        /// <summary>
        /// Inserts a record in front of the selected row. Only vertical orientation is handled;
        /// otherwise the command does nothing.
        /// </summary>
        internal static void OnInsertRecordCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            if (ms.DataOrientation == Orientation.Vertical)
            {
                int desiredRowIndex = -1;

                // A single selected row takes priority over a single selected cell; any other
                // selection makes no insert.
                if (ms.DataGrid.SelectedRows.Count() == 1)
                {
                    desiredRowIndex = ms.DataGrid.DataSource.Rows.IndexOf(ms.DataGrid.SelectedRows.First());
                }
                else if (ms.DataGrid.SelectedCells.Count() == 1)
                {
                    desiredRowIndex = ms.DataGrid.DataSource.Rows.IndexOf(
                        ms.DataGrid.SelectedCells.First().Row);
                }
                else
                {
                    return;
                }

                InsertRecordVertical(ms, desiredRowIndex);
            }
        }

        /// <summary>
        /// Enables Insert Record only in vertical orientation, when insertion into the first-level
        /// vector is allowed.
        /// </summary>
        internal static void CanInsertRecordCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            arg.CanExecute = false;

            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            if (ms.DataOrientation == Orientation.Vertical)
            {
                // The target must be exactly one row, or else exactly one cell with no row
                // selected.
                arg.CanExecute = ms.CanInsert1stLevelVector &&
                    (ms.DataGrid.SelectedRows.Count() == 1 ||
                    (ms.DataGrid.SelectedRows.Count() == 0 &&
                    ms.DataGrid.SelectedCells.Count() == 1));
            }
        }

        /// <summary>
        /// A bound DeleteRowCommand replaces the built-in deletion entirely and is run with a null
        /// parameter.
        /// </summary>
        internal static void OnDeleteRecordCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            // The matching CanDeleteRecordCommand also defers to this command's CanExecute, so
            // enablement and action come from the same source.
            if (ms.DeleteRowCommand != null)
            {
                ms.DeleteRowCommand.Execute(null);
            }
            else
            {
                ms.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Deletes the selected records in vertical orientation, after confirmation. A custom row
        /// remover service can handle the delete before the default removal is tried.
        /// </summary>
        private void DeleteSelectedRows()
        {
            if (DataOrientation == Orientation.Vertical)
            {
                var messageBoxResult = AesMessageBox.Show(
                    Properties.Resources.strConfirmDeleteRecord,
                    Properties.Resources.strDeleteRow,
                    AesMessageBoxButton.YesNo,
                    AesMessageBoxImage.Question,
                    false,
                    2,
                    "tormedor.chm",
                    -1);

                if (messageBoxResult == AesMessageBoxResult.Cancel || messageBoxResult == AesMessageBoxResult.No)
                {
                    return;
                }

                // Grid row indices; a row not found in the data source gives -1.
                List<int> deletedIndices = DataGrid.SelectedRows.Select(
                    x => this.DataGrid.DataSource.Rows.IndexOf(x)).ToList();

                // Falls back to one selected cell's row only when no whole rows are selected.
                if (deletedIndices.Count == 0)
                {
                    if (DataGrid.SelectedCells.Count() == 1)
                    {
                        deletedIndices.Add(this.DataGrid.DataSource.Rows.IndexOf(
                            DataGrid.SelectedCells.First().Row));
                    }
                }

                // The proxy row check applies only when the grid's source is a BindingDataTable
                // over a CxvVectorPropertyData whose index basis has a proxy row.
                BindingDataTable bdt = this.DataGrid?.DataSource as BindingDataTable;

                if (bdt != null)
                {
                    CxvVectorPropertyData vectorPropertyData = bdt.ItemsSource as CxvVectorPropertyData;

                    if (vectorPropertyData != null)
                    {
                        CxvChildCountIndexBasisData indexBasis = vectorPropertyData.IndexBasis as CxvChildCountIndexBasisData;
                        if (indexBasis != null && indexBasis.HasProxyRow)
                        {
                            // The proxy row is the grid's last row. With 6 grid rows, index 5 is
                            // dropped from the list.
                            int proxyRowDataGridIndex = this.DataGrid.DataSource.Rows.Count - 1; // The last row.

                            if (deletedIndices.Contains(proxyRowDataGridIndex))
                            {
                                deletedIndices.Remove(proxyRowDataGridIndex);
                            }
                        }
                    }
                }

                // A service from DataRetriever may delete the rows itself. When it reports
                // handled, the cache is refreshed and a display update is published in place of
                // the default path.
                if (DataRetriever != null)
                {
                    IDataRetrieverServiceRowsRemover deleteServ = DataRetriever.GetService(typeof(IDataRetrieverServiceRowsRemover)) as IDataRetrieverServiceRowsRemover;

                    if (deleteServ != null)
                    {
                        bool handled;
                        // The list can be empty at this point, for example when only the proxy row
                        // was selected.
                        deleteServ.RemoveRows(deletedIndices, out handled); // Now delete with custom deleter.

                        if (handled)
                        {
                            this.UpdateDataCache();
                            this.PublishUpdateDisplayEvent();

                            return;
                        }
                    }
                }

                // Falls through to the default removal when there is no service or it did not
                // handle the rows; an empty list skips it.
                if (deletedIndices.Count > 0)
                {
                    DeleteRecordVertical(deletedIndices);
                }
            }
        }

        /// <summary>
        /// Enables Delete Record: a bound DeleteRowCommand decides alone; otherwise vertical
        /// orientation uses the selected row check and horizontal stays disabled.
        /// </summary>
        internal static void CanDeleteRecordCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            arg.CanExecute = false;

            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            if (ms.DeleteRowCommand != null)
            {
                arg.CanExecute = ms.DeleteRowCommand.CanExecute(null);
            }
            else
            {
                if (ms.DataOrientation == Orientation.Vertical)
                {
                    arg.CanExecute = CanDeleteSelectedRowVertical(ms);
                }
            }
        }

        /// <summary>
        /// Reorder property command.
        /// </summary>
        internal static void OnReorderFieldCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            // In horizontal orientation fields are first-level records, so reordering fields
            // reorders the first level; in vertical orientation it reorders the second level.
            switch (ms.DataOrientation)
            {
                case Orientation.Horizontal:
                    ReorderFirstLevel(ms);
                    break;
                case Orientation.Vertical:
                    ReorderSecondLevel(ms);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enables Reorder Field from the resolved permission of the level that fields map to in
        /// the current orientation.
        /// </summary>
        internal static void CanReorderFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            arg.CanExecute = false;

            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            // Mirrors the dispatch in OnReorderFieldCommand: horizontal checks the first level,
            // vertical the second.
            switch (ms.DataOrientation)
            {
                case Orientation.Horizontal:
                    arg.CanExecute = ms.AllowReorderResolved1st;
                    break;
                case Orientation.Vertical:
                    arg.CanExecute = ms.AllowReorderResolved2nd;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reorders records by the opposite mapping to OnReorderFieldCommand, unless a custom
        /// ReorderRecordCommand is set.
        /// </summary>
        internal static void OnRoutedReorderRecordCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaMS ms = arg.Parameter as MMScrollAreaMS;

            if (ms == null)
            {
                return;
            }

            // The custom command takes over completely and receives a null parameter.
            if (ms.ReorderRecordCommand != null)
            {
                ms.ReorderRecordCommand.Execute(null);
            }
            else
            {
                // Vertical rows are first-level records; any other orientation falls to the second
                // level.
                switch (ms.DataOrientation)
                {
                    case Orientation.Vertical:
                        ReorderFirstLevel(ms);
                        break;
                    default:
                        ReorderSecondLevel(ms);
                        break;
                }
            }
        }
        #endregion
    }
}
