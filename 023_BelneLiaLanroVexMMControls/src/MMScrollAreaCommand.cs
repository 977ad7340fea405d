/*
 * Defines routed UI commands for a scroll area built on an Infragistics data grid, with static
 * execute and can-execute handlers for each. The commands cover sorting, fixing, hiding and
 * choosing fields; moving columns; inserting, deleting, reordering and fixing records; expanding
 * and collapsing hierarchies; and copy, paste, clear and select-all. Each handler gets its target
 * from the command parameter (a field, record, presenter or scroll area), or for a few from the
 * sender, and many return early when the cast gives null, leaving CanExecute at its false default.
 * When the scroll area exposes its own DeleteRowCommand, ReorderRowCommand, CopyCommand or
 * PasteCommand, that command replaces the built-in logic. Copy builds a normalized cell list for
 * the clipboard helper. Paste reads clipboard text, optionally grows the vector data with empty
 * records, then writes values cell by cell inside a batch on the view model's data provider, whose
 * notifications are suspended and resumed around those steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Properties;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using System.IO;
using BelneLia.Engineering.GridControls.Internal;
using System.Xml.Resolvers;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls
{
  /// <summary>
  /// Each command is a static field, so one RoutedUICommand instance is shared by every scroll
  /// area. The handlers keep no state of their own: what they change lives on the scroll area, its
  /// grid or the data provider.
  /// </summary>
  internal static class MMScrollAreaCommand
  {
    #region UnboundField Commands
    // Sort Descending
    internal static RoutedUICommand SortDescendingCommand = new RoutedUICommand(Properties.Resources.strSortDescending, "SortDescending", typeof(MMScrollArea));
    /// <summary>
    /// Sorts by this field alone. The owning layout's sort list is emptied first, so the new
    /// descending description is its only entry. A parameter that is not an UnboundField does
    /// nothing.
    /// </summary>
    internal static void OnSortDescendingCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      // We only support SortingMode = Single
      field.Owner.SortedFields.Clear();

      FieldSortDescription fsd = new FieldSortDescription()
      {
        Direction = ListSortDirection.Descending,
        Field = field,
      };
      field.Owner.SortedFields.Add(fsd);
    }

    // Sort Ascending
    internal static RoutedUICommand SortAscendingCommand = new RoutedUICommand(Properties.Resources.strSortAscending, "SortAscending", typeof(MMScrollArea));
    /// <summary>
    /// Works like the descending handler but sorts ascending. Because the list is cleared first,
    /// sorting a second field drops the sort on the first.
    /// </summary>
    internal static void OnSortAscendingCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      // We only support SortingMode = Single
      field.Owner.SortedFields.Clear();

      FieldSortDescription fsd = new FieldSortDescription()
      {
        Direction = ListSortDirection.Ascending,
        Field = field,
      };
      field.Owner.SortedFields.Add(fsd);
    }

    // Remove Sorting
    internal static RoutedUICommand RemoveSortingCommand = new RoutedUICommand(Properties.Resources.strRemoveSorting, "RemoveSorting", typeof(MMScrollArea));
    /// <summary>
    /// Removes only the sort descriptions that target this field. The matches are copied with
    /// ToArray before the loop, so removing from SortedFields does not happen while that collection
    /// is being enumerated.
    /// </summary>
    internal static void OnRemoveSortingCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      // We only support SortingMode = Single
      foreach (FieldSortDescription fsd in field.Owner.SortedFields.Where(item => item.Field == field).ToArray())
      {
        field.Owner.SortedFields.Remove(fsd);
      }
    }
    /// <summary>
    /// Enabled when the owning layout's sort list reports that it contains this field. A null or
    /// wrong-typed parameter leaves CanExecute at its false default.
    /// </summary>
    internal static void CanRemoveSortingCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      arg.CanExecute = field.Owner.SortedFields.Contains(field);
    }

    // Clear All Sorting
    internal static RoutedUICommand ClearAllSortingCommand = new RoutedUICommand(Properties.Resources.strClearAllSorting, "ClearAllSorting", typeof(MMScrollArea));
    /// <summary>
    /// Clears sorting for the whole layout that owns the field; the field is only the way to reach
    /// that layout.
    /// </summary>
    internal static void OnClearAllSortingCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      field.Owner.SortedFields.Clear();
    }
    /// <summary>
    /// Enabled whenever the owning layout has at least one sort description, whichever field it
    /// belongs to.
    /// </summary>
    internal static void CanClearAllSortingCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      arg.CanExecute = (field.Owner.SortedFields.Count > 0);
    }

    // Fix To Near
    internal static RoutedUICommand FixToNearCommand = new RoutedUICommand(Properties.Resources.strFixToNear, "FixToNear", typeof(MMScrollArea));
    /// <summary>
    /// Works as a toggle. A field that is already fixed (IsFixed, at either edge) becomes unfixed;
    /// otherwise it is fixed to the near edge. So running it on a field fixed to the far edge
    /// releases the field instead of moving it.
    /// </summary>
    internal static void OnFixToNearCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      if (field.IsFixed)
      {
        field.FixedLocation = FixedFieldLocation.None;
      }
      else
      {
        field.FixedLocation = FixedFieldLocation.FixedToNearEdge;
      }
    }
    /// <summary>
    /// Walks up from the grid's presenter to the nearest MMScrollArea. If that area's
    /// DataOrientation is Horizontal the command is disabled; otherwise, including when no area is
    /// found, it is enabled.
    /// </summary>
    internal static void CanFixToNearCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      MMScrollArea sa = (Utilities.GetAncestorFromType(field.Owner.DataPresenter, typeof(MMScrollArea), true) as MMScrollArea);
      if (sa != null && sa.DataOrientation == Orientation.Horizontal)
      {
        arg.CanExecute = false;
      }
      else
      {
        arg.CanExecute = true;
      }
    }

    // Fix To Far
    internal static RoutedUICommand FixToFarCommand = new RoutedUICommand(Properties.Resources.strFixToFar, "FixToFar", typeof(MMScrollArea));
    /// <summary>
    /// Always sets the far edge, without the toggle used by the near-edge command.
    /// </summary>
    internal static void OnFixToFarCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      field.FixedLocation = FixedFieldLocation.FixedToFarEdge;
    }

    // Unfix Field
    internal static RoutedUICommand UnfixFieldCommand = new RoutedUICommand(Properties.Resources.strUnfixField, "UnfixField", typeof(MMScrollArea));
    internal static void OnUnfixFieldCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      field.FixedLocation = FixedFieldLocation.None;
    }
    /// <summary>
    /// Enabled only while the field has some fixed location other than None.
    /// </summary>
    internal static void CanUnfixFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      arg.CanExecute = (field.FixedLocation != FixedFieldLocation.None);
    }

    // Hide Field
    internal static RoutedUICommand HideFieldCommand = new RoutedUICommand(Properties.Resources.strHideField, "HideField", typeof(MMScrollArea));
    /// <summary>
    /// Collapses the field, so it takes no layout space. The matching can-execute enables this only
    /// while the field is exactly Visible, so a Hidden field also disables it.
    /// </summary>
    internal static void OnHideFieldCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      field.Visibility = Visibility.Collapsed;
    }
    internal static void CanHideFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      UnboundField field = arg.Parameter as UnboundField;
      if (field == null)
        return;

      arg.CanExecute = (field.Visibility == Visibility.Visible);
    }

    // Choose Fields (Chooser)
    internal static RoutedUICommand ChooseFieldsCommand = new RoutedUICommand(Properties.Resources.strChooseColumns, "ChooseFields", typeof(MMScrollArea));
    /// <summary>
    /// The parameter is the scroll area itself. The opening handler is attached before
    /// ShowFieldChooser is called, so it is in place when the chooser opens and can set the display
    /// order and title.
    /// </summary>
    internal static void OnChooseFieldsCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      sa.DataGrid.FieldChooserOpening += new EventHandler<Infragistics.Windows.DataPresenter.Events.FieldChooserOpeningEventArgs>(DataGrid_FieldChooserOpening);
      sa.DataGrid.ShowFieldChooser();
    }
    /// <summary>
    /// Lists fields alphabetically and sets the tool window title from the resource string.
    /// </summary>
    static void DataGrid_FieldChooserOpening(object sender, Infragistics.Windows.DataPresenter.Events.FieldChooserOpeningEventArgs e)
    {
      e.FieldChooser.FieldDisplayOrder = FieldChooserDisplayOrder.Alphabetical;
      e.ToolWindow.Title = global::BelneLia.LanroVex.MMControls.Properties.Resources.strDataGridFieldChooser;
    }
    /// <summary>
    /// Starts disabled and turns on only after every check passes. There must be no header-only
    /// field among the MM fields, and no repeater whose first field defines a header type property.
    /// AllowChooseFields must be set, and at least one unfixed grid field must link to an MM field
    /// with a label or header type property. Fixed and unlinked fields are skipped, so a grid whose
    /// only labeled fields are fixed stays disabled.
    /// </summary>
    internal static void CanChooseFieldsCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      arg.CanExecute = false;
      if (sa == null || sa.MMFields == null)
        return;
      MMScrollAreaField mmScrollAreaFieldOfHeaderOnlyField = sa.MMFields.Where(field => field is MMScrollAreaHeaderOnlyField).FirstOrDefault();
      if (mmScrollAreaFieldOfHeaderOnlyField != null)
        return;
      MMScrollAreaField mmScrollAreaFieldOfRepeater = sa.MMFields.Where(field => field is MMScrollAreaFieldRepeater).FirstOrDefault();
      if (mmScrollAreaFieldOfRepeater != null)
      {
        MMScrollAreaFieldRepeater mmsac = (mmScrollAreaFieldOfRepeater as MMScrollAreaFieldRepeater);
        // Only the repeater's first field is inspected, and a repeater with no fields does not
        // block the chooser.
        if (mmsac.Fields.Count > 0 && !string.IsNullOrEmpty((mmsac.Fields[0].HeaderTypeProperty)))
          return;
      }

      if (sa.MMFields.Count > 0 && sa.AllowChooseFields)
      {
        foreach (Field field in sa.DataGrid.DefaultFieldLayout.Fields)
        {
          if (field.IsFixed)
            continue;

          MMScrollAreaField mmfield = sa.GetLinkedMMField(field);
          if (mmfield == null)
            continue;

          if (string.IsNullOrEmpty(mmfield.Label) && string.IsNullOrEmpty(mmfield.HeaderTypeProperty))
            continue;

          arg.CanExecute = true;
          return;
        }
      }
    }

    /// <summary>
    /// Exposes the private command as the base RoutedCommand type. Its handler takes the grid from
    /// the sender, which is cast to MMScrollAreaBase, not from the parameter.
    /// </summary>
    public static RoutedCommand ScrollLeftCommand
    {
      get { return _ScrollLeftCommand; }
    }
    private static RoutedUICommand _ScrollLeftCommand = new RoutedUICommand("Left", "ScrollLeft", typeof(MMScrollArea));
    /// <summary>
    /// Scrolls one line left through the grid's scroll info.
    /// </summary>
    internal static void OnScrollLeftCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      (sender as MMScrollAreaBase).DataGrid.ScrollInfo.LineLeft();
    }

    public static RoutedCommand ScrollRightCommand
    {
      get { return _ScrollRightCommand; }
    }
    private static RoutedUICommand _ScrollRightCommand = new RoutedUICommand("Right", "ScrollRight", typeof(MMScrollArea));
    /// <summary>
    /// Scrolls one line right through the grid's scroll info, taking the area from the sender like
    /// the left command.
    /// </summary>
    internal static void OnScrollRightCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      (sender as MMScrollAreaBase).DataGrid.ScrollInfo.LineRight();
    }

    #region MoveFieldTo
    public static readonly RoutedUICommand MoveFieldToCommand = new RoutedUICommand(Properties.Resources.strMoveFieldTo, "MoveFieldTo", typeof(MMScrollArea));

    /// <summary>
    /// Moves columns by rewriting Field.Column on every field of the owning layout. The moved field
    /// comes from the command parameter and the destination from the sender MenuItem's
    /// CommandParameter. Equal columns mean there is nothing to do.
    /// </summary>
    internal static void OnMoveFieldToCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      Field field = arg.Parameter as Field;
      Field destField = ((sender as MenuItem).CommandParameter as Field);
      int destIndex = destField.Column;
      int sourceIndex = field.Column;

      if (destIndex == sourceIndex)
        return;

      // Trace with source 1 and destination 4: the destination becomes column 2, and fields at
      // columns 2 and 3 move to 3 and 4, so the destination lands right after the source, which
      // keeps column 1. Trace with source 4 and destination 1: the destination becomes column 4,
      // and fields at columns 2 to 4, including the source, shift to 1 to 3. Each test reads only
      // the visited field's own column, so visiting order does not matter.
      foreach (Field afield in field.Owner.Fields)
      {
        if (destIndex > sourceIndex)
        {
          if (afield == destField)
            afield.Column = sourceIndex + 1;
          else if (afield.Column > sourceIndex && afield.Column < destIndex)
            afield.Column = afield.Column + 1;
        }
        else if (destIndex < sourceIndex)
        {
          if (afield == destField)
            afield.Column = sourceIndex;
          else if (afield.Column <= sourceIndex && afield.Column > destIndex)
            afield.Column = afield.Column - 1;
        }
      }
    }
    #endregion

    #region LoadColumnSet
    public static readonly RoutedUICommand LoadColumnSetCommand = new RoutedUICommand(Properties.Resources.strLoadColumnSet, "LoadColumnSet", typeof(MMScrollArea));

    internal static void OnLoadColumnSetCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      // The column set comes from the command parameter and the scroll area from the sender
      // MenuItem's CommandParameter. Assigning SelectedColumnSet is the only step taken here.
      MMScrollAreaColumnSet columnSet = arg.Parameter as MMScrollAreaColumnSet;
      MMScrollArea mmSA = (sender as MenuItem).CommandParameter as MMScrollArea;
      mmSA.SelectedColumnSet = columnSet;
    }

    #endregion
    #endregion

    #region MMScrollArea
    // DeleteField
    internal static RoutedUICommand DeleteFieldCommand = new RoutedUICommand(Resources.strDeleteField, "DeleteField", typeof(MMScrollAreaBase));
    /// <summary>
    /// Delegates to the scroll area. Delete and insert field are registered with MMScrollAreaBase
    /// as owner type, while most other commands use MMScrollArea.
    /// </summary>
    internal static void OnDeleteFieldCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      sa.DeleteSelectedField();
    }
    internal static void CanDeleteFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      arg.CanExecute = sa.CanDeleteSelectedField();
    }

    // InsertField
    internal static RoutedUICommand InsertFieldCommand = new RoutedUICommand(Resources.strInsertField, "InsertField", typeof(MMScrollAreaBase));
    internal static void OnInsertFieldCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      sa.InsertField();
    }
    /// <summary>
    /// Requires the area's CanInsertField flag plus a target: the index of the first selected
    /// field, or else the index of the first selected cell's field. With neither, the command is
    /// disabled. The grid field at that index must carry an MMScrollAreaField in its Tag, and that
    /// field must have been expanded from a repeater, so insertion is offered only inside repeated
    /// fields. If the index is beyond the layout's field count, the tag check is skipped and the
    /// flag alone decides.
    /// </summary>
    internal static void CanInsertFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      bool canInsertField = sa.CanInsertField;
      if (canInsertField && sa.DataGrid != null)
      {
        int index = -1;
        if (sa.DataGrid.SelectedItems.Fields.Count > 0)
          index = sa.DataGrid.SelectedItems.Fields[0].Index;
        else if (sa.DataGrid.SelectedItems.Cells.Count > 0)
          index = sa.DataGrid.SelectedItems.Cells[0].Field.Index;
        if (index < 0)
          canInsertField = false;
        if (canInsertField && sa.DataGrid.DefaultFieldLayout != null && sa.DataGrid.DefaultFieldLayout.Fields != null && sa.DataGrid.DefaultFieldLayout.Fields.Count > index)
        {
          MMScrollAreaField mfield = sa.DataGrid.DefaultFieldLayout.Fields[index].Tag as MMScrollAreaField;
          if (mfield == null)
          {
            canInsertField = false;
          }
          else if (mfield.ExpandedFromRepeater == null)
          {
            canInsertField = false;
          }
        }
      }
      arg.CanExecute = canInsertField;
    }

    // RecordFilter
    internal static RoutedUICommand RecordFilterCommand = new RoutedUICommand(Properties.Resources.strRecordFilter, "RecordFilter", typeof(MMScrollArea));
    /// <summary>
    /// Toggles filtering: Auto becomes Manual, and any other mode becomes Auto.
    /// </summary>
    internal static void OnRecordFilterCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      sa.RecordFilteringMode = (sa.RecordFilteringMode == RecordFilteringMode.Auto ? RecordFilteringMode.Manual : RecordFilteringMode.Auto);
    }

    // FixRecord
    internal static RoutedUICommand FixRecordCommand = new RoutedUICommand(Properties.Resources.strFixRecord, "FixRecord", typeof(MMScrollArea));
    /// <summary>
    /// Toggles a record between fixed at the top and unfixed by running the grid's own commands on
    /// the record's presenter. The parameter must be a Record.
    /// </summary>
    internal static void OnFixRecordCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      Record rec = arg.Parameter as Record;
      if (rec.IsFixed)
      {
        rec.DataPresenter.ExecuteCommand(DataPresenterCommands.UnfixRecord, rec);
      }
      else
      {
        rec.DataPresenter.ExecuteCommand(DataPresenterCommands.FixRecordTop, rec);
      }
    }

    // DeleteRecord
    internal static RoutedUICommand DeleteRecordCommand = new RoutedUICommand(Resources.strDeleteRecord, "DeleteRecord", typeof(MMScrollArea));
    /// <summary>
    /// Works out how the selection maps to deletion, then delegates. In an MMHorizontalListEdit,
    /// any selected cells mean deleting by those cells' records, with no confirmation prompt.
    /// Otherwise, when exactly one cell and no records or fields are selected, that cell's record
    /// is selected first so the record path below finds it.
    /// </summary>
    internal static void OnDeleteRecordCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      bool deleteAsColumn = false;
      if (sa is MMHorizontalListEdit && sa.DataGrid.SelectedItems.Cells.Count > 0)
        deleteAsColumn = true;
      else if (sa.DataGrid.SelectedItems.Records.Count == 0 && sa.DataGrid.SelectedItems.Cells.Count == 1 && sa.DataGrid.SelectedItems.Fields.Count == 0)
      {
        // to handle confusing situation, when no record selected, but only cell active
        (sa.DataGrid.SelectedItems.Cells[0].Record as DataRecord).IsSelected = true;
      }

      DoDeleteRecord(sa, deleteAsColumn);
    }

    // for vs 50845
    internal static void DoDeleteRecord(MMScrollArea sa, bool deleteAsColumn)
    {
      // if there is a RecordDeletingHandler
      if (sa.DeleteRowCommand != null)
      {
        if (sa.DeleteRowCommand.CanExecute(null))
          sa.DeleteRowCommand.Execute(null);
        return;
      }

      // Repeats the can-execute rules, so a direct call is held to the same conditions as the
      // command.
      if (!IsDeleteRecordCommandEnabled(sa))
        return;

      CxvVectorPropertyData vmData = sa.DataGrid.DataSource as CxvVectorPropertyData;
      if (vmData == null)
        return;

      if (!deleteAsColumn)
      {
        AesMessageBoxResult confirmResult = AesMessageBoxResult.None;
        // A Vertical DataOrientation uses the delete-column resources and any other orientation
        // the delete-row ones. Only No or Cancel aborts; any other result continues with the
        // deletion.
        if (sa.DataOrientation == Orientation.Vertical)
          confirmResult = AesMessageBox.Show(Properties.Resources.strConfirmDeleteField, Properties.Resources.strDeleteColumn, AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
        else
          confirmResult = AesMessageBox.Show(Properties.Resources.strConfirmDeleteRecord, Properties.Resources.strDeleteRow, AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
        if (confirmResult == AesMessageBoxResult.No || confirmResult == AesMessageBoxResult.Cancel)
          return;
      }

      // A SortedSet keeps the indexes unique and ascending. The reverse loop below therefore
      // removes the highest first, and no removal shifts an index still waiting.
      SortedSet<int> indexes = new SortedSet<int>();
      if (deleteAsColumn)
      {
        foreach (Cell cell in sa.DataGrid.SelectedItems.Cells)
        {
          if (!indexes.Contains(cell.Record.Index))
            indexes.Add(cell.Record.Index);
        }
      }
      else if (sa.DataGrid.DefaultFieldLayout.Fields.Where(f => f.IsExpandableResolved == false).Count() == sa.DataGrid.SelectedItems.Fields.Count)
      {
        // whole record(s) selected => all directly linked fields selected in the datagrid
        foreach (Record rec in sa.DataGrid.Records)
        {
          // When the number of selected fields equals the number of non-expandable fields, the
          // whole grid counts as selected and every top-level record's index is queued.
          indexes.Add(rec.Index);
        }
      }
      else
      {
        foreach (Record row in sa.DataGrid.SelectedItems.Records)
        {
          // Selected records are mapped to their position in the unsorted list because the vector
          // data is indexed in source order, not display order. For example, a record shown first
          // after sorting but third in the source gives index 2.
          indexes.Add(sa.DataGrid.RecordManager.Unsorted.IndexOf(row as DataRecord));
        }
      }

      sa.ClearSelection();

      bool success = true;

      // The starting count lets the loop tell how many removals have actually taken effect.
      int count = vmData.Count;
      for (int i = (indexes.Count - 1); i >= 0; --i)
      {
        try
        {
          // indexes.ToList()[i] walks the set from its end. For example, {1, 4, 7} removes 7, then
          // 4, then 1.
          vmData.RemoveAt(indexes.ToList()[i]);
        }
        catch (System.InvalidOperationException)
        {
          // The Cxs Provider will post a VariableError MessageBox for error type DeleteRow.
        }
        catch (CxsException)
        {
          // Only a CxsException marks the operation as failed, which shows the error box after the
          // loop. An InvalidOperationException or any other exception is absorbed and the loop
          // continues.
          success = false;
        }
        catch (Exception)
        {
        }
        // There are some cases that InvalidOperationException is not thrown although deletion failes
        // To workaround this issue, we check if new count match deleted count, otherwise stop deletion
        if ((count - vmData.Count) >= indexes.Count)
        {
          // Stops once the count has dropped by at least the number of queued indexes. For
          // example, starting at 10 with three targets, the loop ends when the count reaches 7.
          break;
        }
      }
      if (!success)
      {
        AesMessageBox.Show(Properties.Resources.strDeleteRowFailed, Properties.Resources.strDeleteRow, AesMessageBoxButton.OK, AesMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
      }
    }

    /// <summary>
    /// Requires the grid's data source to be CxvVectorPropertyData; any other source disables
    /// deletion. Otherwise the answer depends on what is selected and on whether the vector's
    /// IndexBasis.AllowRemoveAt accepts the unsorted positions.
    /// </summary>
    internal static bool IsDeleteRecordCommandEnabled(MMScrollArea sa)
    {
      bool enabled = false;
      CxvVectorPropertyData vmData = sa.DataGrid.DataSource as CxvVectorPropertyData;
      if (vmData == null)
        return false;

      if (sa is MMHorizontalListEdit)
      {
        // Horizontal list edit: only a cell selection with no record selection counts. One cell
        // whose record may be removed is enough, and a cell whose record is not in the unsorted
        // list ends the scan.
        if (sa.DataGrid.SelectedItems.Records.Count == 0 && sa.DataGrid.SelectedItems.Cells.Count >= 1)
        {
          foreach (Cell cell in sa.DataGrid.SelectedItems.Cells)
          {
            int index = sa.DataGrid.RecordManager.Unsorted.IndexOf(cell.Record);
            if (index < 0)
              break;

            if (vmData.IndexBasis.AllowRemoveAt(index))
            {
              enabled = true;
              break;
            }
          }
        }
      }
      else
      {
        // A single active cell with no record selection is judged by its own record alone.
        if (sa.DataGrid.SelectedItems.Records.Count == 0 && sa.DataGrid.SelectedItems.Cells.Count == 1)
        {
          // to handle confusing situation, when no record selected, but only cell active
          int index = sa.DataGrid.RecordManager.Unsorted.IndexOf(sa.DataGrid.SelectedItems.Cells[0].Record);
          if (index < 0)
            enabled = false;
          else
            enabled = vmData.IndexBasis.AllowRemoveAt(index);
        }
        else if (sa.DataGrid.SelectedItems.Records.Count > 0)
        {
          bool result = false;
          // Records are scanned in selection order. The first allowed top-level record enables the
          // command, but a nested record met before any allowed one disables it.
          foreach (DataRecord row in sa.DataGrid.SelectedItems.Records)
          {
            if (row.NestingDepth > 0)
            {
              result = false;
              break;
            }
            if (vmData.IndexBasis.AllowRemoveAt(sa.DataGrid.RecordManager.Unsorted.IndexOf(row)))
            {
              result = true;
              break;
            }
          }
          enabled = result;
        }
        else if (sa.DataGrid.DefaultFieldLayout.Fields.Where(f => f.IsExpandableResolved == false).Count() == sa.DataGrid.SelectedItems.Fields.Count)
        {
          // whole record(s) selected => all directly linked fields selected in the datagrid
          enabled = true;
        }
      }

      // A selection covering all non-expandable fields enables deletion without asking
      // AllowRemoveAt. Any other selection leaves it disabled.
      return enabled;
    }

    /// <summary>
    /// A DeleteRowCommand decides on its own. Otherwise the record manager must allow deletion, or
    /// CanExecute keeps its false default.
    /// </summary>
    internal static void CanDeleteRecordCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;

      // if there is a RecordDeletingHandler
      if (sa.DeleteRowCommand != null)
      {
        arg.CanExecute = sa.DeleteRowCommand.CanExecute(null);
        return;
      }

      if (sa.DataGrid.RecordManager.DataSourceAllowsDelete == false)
        return;

      arg.CanExecute = IsDeleteRecordCommandEnabled(sa);
    }

    // InsertRecord
    internal static RoutedUICommand InsertRecordCommand = new RoutedUICommand(Resources.strInsertRecord, "InsertRecord", typeof(MMScrollArea));
    /// <summary>
    /// Inserts a null item into the presenter's IBindingList at the first selected record's index,
    /// so the new item sits before that record. An InvalidOperationException or CxsException shows
    /// the insert-failed box; other exceptions propagate.
    /// </summary>
    internal static void OnInsertRecordCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null || sa.DataGrid.SelectedItems == null || sa.DataGrid.SelectedItems.Records == null || sa.DataGrid.SelectedItems.Records.Count <= 0)
        return;

      var record = sa.DataGrid.SelectedItems.Records[0];
      var bindingList = record.DataPresenter.DataSource as IBindingList;
      if (bindingList == null || record.Index < 0)
        return;

      bool success = true;

      try
      {
        bindingList.Insert(record.Index, null);
      }
      catch (System.InvalidOperationException)
      {
        success = false;
      }
      catch (CxsException)
      {
        success = false;
      }

      if (!success)
      {
        AesMessageBox.Show(Properties.Resources.strInsertRowFailed, Properties.Resources.DialogTitle_InsertRecord, AesMessageBoxButton.OK, AesMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
      }
    }
    /// <summary>
    /// Enabled only when the area allows user inserts, the first selected record is top-level, the
    /// record manager allows add-new, and exactly one record is selected.
    /// </summary>
    internal static void CanInsertRecordCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null || !sa.AllowUserInsertRecord)
      {
        arg.CanExecute = false;
        return;
      }
      if (sa.DataGrid.SelectedItems != null && sa.DataGrid.SelectedItems.Records != null && sa.DataGrid.SelectedItems.Records.Count > 0)
      {
        var record = sa.DataGrid.SelectedItems.Records[0];
        arg.CanExecute = (record != null && record.NestingDepth == 0 && record.DataPresenter.RecordManager.DataSourceAllowsAddNew
          && (record.DataPresenter.SelectedItems.Records.Count == 1
              || (record.DataPresenter.SelectedItems.Records.Count == 0 && record.DataPresenter.SelectedItems.Cells.Count == 1)));
      }
      else
      {
        arg.CanExecute = false;
      }
    }

    // Reorder
    internal static RoutedUICommand ReorderCommand = new RoutedUICommand(Resources.strReorder, "Reorder", typeof(MMScrollArea));
    /// <summary>
    /// Sorting is cleared first, so the grid shows source order before any reorder. A
    /// ReorderRowCommand that can execute receives a parameter object and reports through Handled
    /// whether it did the work. If it did not, or there is no such command, the built-in dialog
    /// opens modally for the area's view model and data property.
    /// </summary>
    internal static void OnReorderCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;

      // reset sort
      sa.DataGrid.DefaultFieldLayout.SortedFields.Clear();

      // if RecordReorderingHandler handles the row
      MMScrollAreaReorderParameter para = null;
      if (sa.ReorderRowCommand != null && sa.ReorderRowCommand.CanExecute(null))
      {
        para = new MMScrollAreaReorderParameter();
        para.ScrollArea = sa;
        sa.ReorderRowCommand.Execute(para);   // para will know if it is handled or not
      }

      if (para == null || para.Handled == false)
      {
        MMScrollAreaReorder reorder = new MMScrollAreaReorder();
        reorder.AllowUseValueInReorder = sa.AllowUseValueInReorder;
        MMViewModel vm = sa.DataContext as MMViewModel;
        // Without an MMViewModel data context, no dialog is shown and the selection that was just
        // cleared stays empty.
        if (vm == null)
          return;
        reorder.ViewModel = vm;
        reorder.DataProperty = sa.DataProperty;
        reorder.ShowDialog();

        // Sorting is allowed in a vector list, but after running reorder, Sorting is disabled
        // we would need to clear Sorts
        sa.ClearSelection();
        // After the dialog closes, the first cell of the first record becomes both active and
        // selected, provided the grid has at least one record and one field.
        if (sa.DataGrid.Records.Count > 0 && sa.DataGrid.DefaultFieldLayout.Fields.Count > 0)
        {
          sa.DataGrid.ActiveCell = (sa.DataGrid.Records[0] as DataRecord).Cells[0];
          sa.SetSelection((sa.DataGrid.Records[0] as DataRecord).Cells[0]);
        }
      }
    }
    internal static void CanReorderCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;

      arg.CanExecute = sa.AllowReorderResolved;
    }

    // ExpandAll
    internal static RoutedUICommand ExpandAllCommand = new RoutedUICommand(Resources.strExpandAll, "ExpandAll", typeof(MMScrollArea));
    internal static void OnExpandAllCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      sa.DataGrid.Records.ExpandAll(false);
    }
    /// <summary>
    /// Expand all and collapse all are both enabled only while the area reports ContainsHierachy.
    /// </summary>
    internal static void CanExpandAllCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      arg.CanExecute = sa.ContainsHierachy;
    }

    // CollapseAll
    internal static RoutedUICommand CollapseAllCommand = new RoutedUICommand(Resources.strCollapseAll, "CollapseAll", typeof(MMScrollArea));
    internal static void OnCollapseAllCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      sa.DataGrid.Records.CollapseAll(false);
    }
    internal static void CanCollapseAllCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      arg.CanExecute = sa.ContainsHierachy;
    }

    #endregion

    #region MMScrollArea Header Context Menu
    // LoadLayout
    internal static RoutedUICommand LoadLayoutCommand = new RoutedUICommand("Load Layout", "LoadLayout", typeof(MMScrollArea));
    internal static void OnLoadLayoutCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      sa.LoadLayout();
    }
    /// <summary>
    /// Enabled only when a file exists at the area's layout path. The parameter is cast to a scroll
    /// area without a null check.
    /// </summary>
    internal static void CanLoadLayoutCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      string layoutPath = sa.GetLayoutFilePath();
      arg.CanExecute = File.Exists(layoutPath);
    }

    // SaveLayout
    internal static RoutedUICommand SaveLayoutCommand = new RoutedUICommand("Save Layout", "SaveLayout", typeof(MMScrollArea));
    internal static void OnSaveLayoutCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      sa.SaveLayout();
    }
    #endregion

    #region Copy
    internal static RoutedUICommand CopyCommand = new RoutedUICommand(Resources.strCopy, "Copy", typeof(MMScrollAreaBase));
    /// <summary>
    /// Chooses among three copy paths. An area CopyCommand replaces everything. A plain data source
    /// uses the grid's own Copy after a 10 ms pause on the calling thread. Anything else goes
    /// through the custom clipboard builder.
    /// </summary>
    internal static void OnCopyCell(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;

      // if callbacks are present use them
      if (sa.CopyCommand != null)
      {
        sa.CopyCommand.Execute(null);
        return;
      }
      // copy single value or range of values that are not part of hierarchical set
      // In this case we use regular infragistics copy which ends with calling Third Party 
      // callback from DataGrid_CellDataSelecting
      if (sa.IsBoundToPlainDataSource)
      {
        System.Threading.Thread.Sleep(10);
        sa.DataGrid.ExecuteCommand(DataPresenterCommands.Copy);
        return;
      }
      // copy range of values that are part of hierarchical set
      SetClipboardData(sa);
    }
    /// <summary>
    /// With no CopyCommand, copying is allowed unless exactly one cell is selected and its value is
    /// null; an empty selection still enables it.
    /// </summary>
    internal static void CanCopyCell(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      if (sa.CopyCommand == null)
      {
        arg.CanExecute = true;
        if (sa.DataGrid.SelectedItems.Cells.Count == 1 && sa.DataGrid.SelectedItems.Cells[0].Value == null)
          arg.CanExecute = false;
      }
      else
      {
        arg.CanExecute = sa.CopyCommand.CanExecute(null);
      }
    }

    /// <summary>
    /// Invoked from a record selector. The scroll area is found by walking up the visual tree from
    /// the selector, then the same plain-source or custom path as cell copy is taken, without
    /// consulting any CopyCommand.
    /// </summary>
    internal static void OnCopyRecord(object sender, ExecutedRoutedEventArgs arg)
    {
      RecordSelector rs = arg.Parameter as RecordSelector;
      if (rs != null)
      {
        MMScrollArea sa = Utilities.GetAncestorFromType(rs, typeof(MMScrollArea), true) as MMScrollArea;
        if (sa.IsBoundToPlainDataSource)
        {
          System.Threading.Thread.Sleep(10);
          sa.DataGrid.ExecuteCommand(DataPresenterCommands.Copy);
          return;
        }
        SetClipboardData(sa);
      }
    }
    /// <summary>
    /// Enabled by the area's AllowCopyRow. If no scroll area is found above the selector, the
    /// default false stays.
    /// </summary>
    internal static void CanCopyRecord(object sender, CanExecuteRoutedEventArgs arg)
    {
      RecordSelector rs = arg.Parameter as RecordSelector;
      if (rs != null)
      {
        MMScrollArea sa = Utilities.GetAncestorFromType(rs, typeof(MMScrollArea), true) as MMScrollArea;
        if (sa != null)
        {
          arg.CanExecute = sa.AllowCopyRow;
        }
      }
    }

    /// <summary>
    /// Works like record copy, but starts from a field label presenter.
    /// </summary>
    internal static void OnCopyField(object sender, ExecutedRoutedEventArgs arg)
    {
      LabelPresenter lp = arg.Parameter as LabelPresenter;
      if (lp != null)
      {
        MMScrollArea sa = Utilities.GetAncestorFromType(lp, typeof(MMScrollArea), true) as MMScrollArea;
        if (sa.IsBoundToPlainDataSource)
        {
          System.Threading.Thread.Sleep(10);
          // FB 34111 , Setting ClipboardCopyMode in DataPresenter to "AllData" which no longer prompts a warning
          sa.DataGrid.ExecuteCommand(DataPresenterCommands.Copy);
          return;
        }
        SetClipboardData(sa);
      }
    }

    /// <summary>
    /// Selects everything first so the copy covers the whole grid; the selection is left in place
    /// afterwards.
    /// </summary>
    internal static void OnCopyAll(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa != null)
      {
        sa.DoSelectAll();
        if (sa.IsBoundToPlainDataSource)
        {
          System.Threading.Thread.Sleep(10);
          // FB 34111 , Setting ClipboardCopyMode in DataPresenter to "AllData" which no longer prompts a warning
          sa.DataGrid.ExecuteCommand(DataPresenterCommands.Copy);
          return;
        }
        SetClipboardData(sa);
      }
    }

    /// <summary>
    /// Hierarchical areas always go through the grid's own Copy. Otherwise the clipboard build is
    /// attempted, and if it throws it is repeated once unchanged. If the second attempt also fails,
    /// the could-not-open-clipboard box is shown.
    /// </summary>
    internal static void SetClipboardData(MMScrollArea sa)
    {
      // if has hierarchy, let contract handle actions
      if (sa.ContainsHierachy)
      {
        System.Threading.Thread.Sleep(10);
        sa.DataGrid.ExecuteCommand(DataPresenterCommands.Copy);
        return;
      }
      try
      {
        // this could generate unhandled exception
        // which must be handled in MMScrollAreaHost
        DoSetClipboardData(sa);
      }
      catch (Exception)
      {
        try
        {
          DoSetClipboardData(sa);
        }
        catch (Exception)
        {
          AesMessageBox.Show(Properties.Resources.strCanOpenClipboard, "", AesMessageBoxButton.OK, AesMessageBoxImage.None, false, 1, "tormedor.chm", -1);
        }
      }
    }
    /// <summary>
    /// Replaces the area's ClipboardDataObject, disposing the previous one, and fills the new one
    /// from the area. Selected cells are gathered as grid cell data: header labels on row 0 when
    /// fields are selected, then each selected cell at its record's display index (plus one when a
    /// header exists) and its field index. All positions are then shifted so the smallest row and
    /// column become 0, and the clipboard helper builds the clipboard from them.
    /// </summary>
    private static void DoSetClipboardData(MMScrollArea sa)
    {
      if (sa.ClipboardDataObject != null)
        sa.ClipboardDataObject.Dispose();
      sa.ClipboardDataObject = new DataObjectLateGen();

      sa.ClipboardDataObject.IncludeColumnHeader = (sa.DataGrid.SelectedItems.Fields.Count > 0);
      sa.ClipboardDataObject.SetData(typeof(MMScrollArea), sa);

      // To use AES grid instead of Infragistics
      List<IGridCellData> cells = new List<IGridCellData>();
      int rows = 0, startRow = -1, startCol = -1;
      if (sa.ClipboardDataObject.IncludeColumnHeader == true)
      {
        // copy column header
        foreach (Field field in sa.DataGrid.SelectedItems.Fields)
        {
          if (field == null)
            continue;
          var label = field.Label as LabelHeader;
          // A LabelHeader supplies its LabelText; any other label uses ToString, and a missing
          // label gives an empty string.
          string txtVal = label != null ? label.LabelText : (field.Label != null ? field.Label.ToString() : string.Empty);

          BelneLia.WpfControls.Engineering.CxsGridCellData cell = new BelneLia.WpfControls.Engineering.CxsGridCellData()
          {
            TextValue = txtVal,
            ColumnIndex = field.Index,
            RowIndex = 0
          };
          cells.Add(cell);
          startRow = 0;
        }
      }

      foreach (var c in sa.ClipboardDataObject.SelectedCellsSorted)
      {
        int rowIndex = c.Record.DisplayIndex;
        // With a header row, data rows start below it. For example, records at display indexes 0
        // and 1 land on rows 1 and 2, under the header on row 0.
        if (sa.ClipboardDataObject.IncludeColumnHeader == true)
          rowIndex++;
        int colIndex = c.Field.Field.Index;
        if (startRow == -1 || rowIndex < startRow)
          startRow = rowIndex;
        if (startCol == -1 || colIndex < startCol)
          startCol = colIndex;
        // Cells of an MMScrollAreaTextField are copied with an empty moniker, so only their text
        // is carried; other cells get their moniker from the data object.
        bool isTextField = false;
        if (c.Field != null)
        {
          isTextField = c.Field.GetType() == typeof(MMScrollAreaTextField);
        }
        BelneLia.WpfControls.Engineering.CxsGridCellData cell = new BelneLia.WpfControls.Engineering.CxsGridCellData()
        {
          Moniker = isTextField ? string.Empty : sa.ClipboardDataObject.GetCellMoniker(c),
          RowIndex = rowIndex,
          ColumnIndex = colIndex,
          TextValue = sa.ClipboardDataObject.GetCellValue(c)
        };
        cells.Add(cell);
        rows++;
      }
      // Normalizes positions. For example, without a header, cells at display rows 3 and 4 and
      // field indexes 2 and 5 become rows 0 and 1 and columns 0 and 3.
      foreach (IGridCellData icd in cells)
      {
        icd.RowIndex = icd.RowIndex - startRow;
        icd.ColumnIndex = icd.ColumnIndex - startCol;
      }
      BelneLia.WpfControls.Engineering.ClipboardHelper.CreateClipboard(cells, sa.ClipboardDataObject.Value, sa.ClipboardDataObject.CaseFullFileName, sa.ClipboardDataObject.ApplicationName);
    }

    #endregion

    #region SelectAll
    public static readonly RoutedUICommand SelectAllCommand = new RoutedUICommand(Resources.strSelectAll, "SelectAll", typeof(MMScrollAreaBase));
    /// <summary>
    /// Works as a toggle: when everything is already selected, the selection is cleared instead.
    /// </summary>
    internal static void OnSelectAllCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
      if (sa.IsAllSelected)
      {
        sa.ClearSelection();
        return;
      }
      sa.DoSelectAll();
    }
    #endregion

    #region Paste
    /// <summary>
    /// PasteCommand and PasteFieldCommand are separate instances with the same text and name, so
    /// each can be bound to its own handlers.
    /// </summary>
    internal static RoutedUICommand PasteCommand = new RoutedUICommand(Resources.strPaste, "Paste", typeof(MMScrollAreaBase));
    internal static RoutedUICommand PasteFieldCommand = new RoutedUICommand(Resources.strPaste, "Paste", typeof(MMScrollAreaBase));
    /// <summary>
    /// An area PasteCommand replaces the built-in paste. Otherwise an MMHorizontalListEdit is cast
    /// first so overload resolution picks its own DoPaste; any other area goes to the general
    /// overload.
    /// </summary>
    internal static void OnPasteCommand(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
      if (sa.PasteCommand == null)
      {
        var mmHorizontalTable = sa as MMHorizontalListEdit;
        if (mmHorizontalTable != null)
          DoPaste(mmHorizontalTable);
        else
          DoPaste(sa);
      }
      else
      {
        sa.PasteCommand.Execute(null);
      }
    }

    /// <summary>
    /// Horizontal list edit paste: the clipboard text is split only on tabs, and each piece goes
    /// into the first cell of consecutive records, starting at the record of the top-left selected
    /// cell. For example, 'a\tb\tc' starting at record 2 writes records 2, 3 and 4. Any exception,
    /// such as indexing past the last record, ends the paste silently and drops the remaining
    /// pieces.
    /// </summary>
    internal static void DoPaste(MMHorizontalListEdit hle)
    {
      Cell firstCell = GetTopLeftCellFromSelection(hle);
      if (firstCell != null)
      {
        var recordIndex = firstCell.Record.Index;
        try
        {
          var rows = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetText().Split('\t');
          for (var rowIndex = 0; rowIndex < rows.Length; rowIndex++)
          {
            var row = (hle.DataGrid.Records[recordIndex] as DataRecord);
            row.Cells[0].Value = rows[rowIndex];
            recordIndex++;
          }
        }
        catch (Exception)
        {

        }
      }
    }

    /// <summary>
    /// Paste for horizontal orientation. Each clipboard line fills one cell index, starting at the
    /// top-left cell's ActualPosition.Row and increasing per line. Each tab-separated value in a
    /// line fills the next record, starting at the top-left cell's record. The wait cursor and the
    /// provider's forced batch mode are always undone in finally.
    /// </summary>
    private static void DoPasteForHorizontal(MMScrollArea sa)
    {
      Mouse.OverrideCursor = Cursors.Wait;
      CxsDataProvider provider = null;
      try
      {
        // Nothing is pasted unless the selected cell with the smallest visual column has a
        // presenter that is editable.
        Cell firstCell = GetTopLeftCellFromSelectionHorizontal(sa);
        if (firstCell == null)
          return;
        CellValuePresenter editor = CellValuePresenter.FromCell(firstCell);
        if (editor == null || !MMScrollAreaBase.IsCellEditable(editor))
          return;
        int colIndex = firstCell.Field.ActualPosition.Row;
        int recordIndex = firstCell.Record.Index;

        // Lines are split on '\n', and the '\r' is stripped later per line; a trailing empty line
        // from a final line break is dropped. For example, '1\t2\r\n3\t4\r\n' gives two lines: 1
        // and 2 go to records r and r+1 at cell k, and 3 and 4 go to the same records at cell k+1.
        List<string> rows = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetText().Split('\n').ToList();
        // The metadata start index is applied to the values inside each line, so that many leading
        // values per line are skipped.
        int startRow = GetStartRowIndexForPaste();

        if (rows.Count > 0 && string.IsNullOrEmpty(rows[rows.Count - 1]))
          rows.RemoveAt(rows.Count - 1);

        // Paste row of values
        CxvViewModel vm = sa.DataContext as CxvViewModel;
        if (vm != null)
        {
          provider = vm.ResolvedCxsProvider;
          if (provider != null)
          {
            // Force and the batch are set before any write and reset in finally.
            provider.Force = true;
            provider.StartBatchPaste();
          }
        }

        for (var i = 0; i < rows.Count; i++)
        {
          var values = rows[i].Replace("\r", "").Split('\t');

          var recordIdx = recordIndex;

          // The record count is read once per line and re-read only when the index reaches it. If
          // the count still matches, no further record exists and the rest of the line is dropped.
          int numberOfRecords = sa.DataGrid.Records.Count;
          for (int j = startRow; j < values.Length; j++)
          {
            string value = values[j];
            if (recordIdx == numberOfRecords)
            {
              // refetch since it can change as we grow the record collection
              numberOfRecords = sa.DataGrid.Records.Count;
              if ((recordIdx == numberOfRecords))
              {
                break; // can't grow more
              }
            }
            try
            {
              var cell = (sa.DataGrid.Records[recordIdx] as DataRecord).Cells[colIndex];
              var editor1 = CellValuePresenter.FromCell(cell);
              if (editor1 != null)
              {
                // Value and combo editors take the value through the routed Paste command, with
                // the text as parameter; other editor types are skipped. Cells without a presenter
                // get the value directly, with empty text becoming null. A failure on one cell is
                // absorbed so the other cells continue.
                if (editor1.Editor is AesXamValueEdit || editor1.Editor is AesXamComboEdit)
                {
                  ApplicationCommands.Paste.Execute(value == null ? string.Empty : value, editor1.Editor);
                }
              }
              else
              {
                cell.Value = value == String.Empty ? null : value;
              }
            }
            catch (Exception) { }
            recordIdx++;
          }
          colIndex++;
        }
      }
      catch (Exception)
      {
        // Any failure outside the per-cell handling, including reading the clipboard, shows a
        // failed-to-paste box owned by the area's window.
        AesMessageBox.Show(Window.GetWindow(sa), BelneLia.LanroVex.MMControls.Properties.Resources.strFailedToPaste, "", AesMessageBoxButton.OK, AesMessageBoxImage.None, false, 1, "tormedor.chm", -1);
      }
      finally
      {
        if (provider != null)
        {
          provider.Force = false;
          provider.EndBatchPaste();
        }
        Mouse.OverrideCursor = null;
      }
    }

    /// <summary>
    /// General paste. Hierarchical areas use the grid's own Paste, and horizontal ones the
    /// dedicated method. Otherwise the text is split into rows, missing records are appended to the
    /// vector data in a first pass, and values are written cell by cell in a second pass. Provider
    /// notifications stay suspended throughout, except where the grid must pick up new records or
    /// re-read its field count.
    /// </summary>
    internal static void DoPaste(MMScrollAreaBase sab)
    {
      MMScrollArea sa = (sab as MMScrollArea);
      // if has hierarchy, let contract handle

      if (sa != null && sa.ContainsHierachy)
      {
        sab.DataGrid.ExecuteCommand(DataPresenterCommands.Paste);
        return;
      }
      if (sa.DataOrientation == Orientation.Horizontal)
      {
        DoPasteForHorizontal(sa);
        return;
      }
      // Recorded before the clipboard is read, because the 'Grid Text' format is used only when no
      // cell is selected.
      bool noCellSelected = (sab.DataGrid.SelectedItems.Cells.Count == 0);
      Cell firstCell = GetTopLeftCellFromSelection(sab);

      CxvViewModel vm = null;
      CxsDataProvider provider = null;

      if (firstCell != null)
      {
        CellValuePresenter editor = CellValuePresenter.FromCell(firstCell);
        if (editor == null || !MMScrollAreaBase.IsCellEditable(editor))
          return;
        int recordIndex = firstCell.Record.Index;
        int startRecordIndex = recordIndex;
        // This is the visual column position; it is mapped back to a field index for each cell
        // written.
        int colIndex = firstCell.Field.ActualPosition.Column;

        // Rows before this index are skipped in both passes. It comes from clipboard metadata and
        // is 0 when there is none.
        int startRow = GetStartRowIndexForPaste();

        try
        {
          // Source priority: 'Grid Text' (only when no cell is selected), then 'AP_Text', then
          // plain text. Each custom format is read from a MemoryStream.
          string rowInput = String.Empty;
          if (noCellSelected && BelneLia.WpfControls.Engineering.ClipboardWrapper.ContainsData("Grid Text"))
          {
            var metadata = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetData("Grid Text") as MemoryStream;
            if (metadata != null)
              rowInput = new StreamReader(metadata).ReadToEnd();
          }
          if (string.IsNullOrEmpty(rowInput) && BelneLia.WpfControls.Engineering.ClipboardWrapper.ContainsData("AP_Text"))
          {
            MemoryStream mms = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetData("AP_Text") as MemoryStream;
            if (mms != null)
            {
              rowInput = new StreamReader(mms).ReadToEnd();
            }
          }
          // fallback text to normal text
          if (string.IsNullOrEmpty(rowInput))
          {
            rowInput = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetText();
          }
          // Splitting on '\n' leaves a trailing '\r' on each line, and blank lines are removed, so
          // a final line break adds no row.
          List<string> rows = rowInput.Split('\n').ToList();
          RemoveEmptyRows(rows);

          // perform pasting of row or column using different strategy
          if (sab.TransposeHorizontalListToVerticalForPaste.GetValueOrDefault(false) &&
            rows != null && rows.Count == 1 && rows[0].Contains('\t'))
          {
            // replace tabs with carriage returns
            string stringNoTabs = rows[0].Replace("\t", "\r");
            // With TransposeHorizontalListToVerticalForPaste set, a single tab-separated line
            // becomes one row per value, each ending in '\r' so later stripping treats it like a
            // normal line. For example, '1\t2\t3' becomes rows 1, 2 and 3, pasted down one column.
            // Empty values are dropped in the process.
            if (!string.IsNullOrEmpty(stringNoTabs))
            {
              // now we have rows
              string[] rowsFromCol = stringNoTabs.Split('\r');
              if (rowsFromCol != null && rowsFromCol.Length > 0)
              {
                rows.Clear();
                foreach (string row in rowsFromCol)
                {
                  if (!string.IsNullOrEmpty(row))
                  {
                    rows.Add(row + '\r');
                  }
                }
              }
            }
          }

          // Paste row of values
          vm = sab.DataContext as CxvViewModel;
          if (vm != null)
          {
            provider = vm.ResolvedCxsProvider;
            if (provider != null)
            {
              // When the user selects multi-cells,ctrl+v,contains (rows.Count==1 && values.Length>1)
              provider.SuspendNotifications();
              // Notifications are suspended for the whole paste and Force is set. A batch is
              // started only for a multi-value paste: more than one row, or one row containing a
              // tab.
              provider.Force = true;
              if ((rows.Count > 1) || ((rows.Count == 1) && rows[0].Contains('\t')))
              {
                provider.StartBatchPaste();
              }
            }
          }

          CxvVectorPropertyData vectorData = sab.DataGrid.DataSource as CxvVectorPropertyData;
          // The field count is cached here and re-read only when a write index reaches it.
          int numberOfFields = sab.DataGrid.DefaultFieldLayout.Fields.Count;

          // Try inserting empty record required for pasted values
          // iterate and cater for fixed headers and map recordIndex in paste application
          for (var rowIndex = startRow; rowIndex < rows.Count; rowIndex++)
          {
            // (recordIndex == sab.DataGrid.Records.Count) means new row was pasted before, and we can't gow any longer
            if (recordIndex >= sab.DataGrid.Records.Count)
            {
              // First pass: an empty item is inserted for each row that falls at or beyond the
              // current record count. Growth requires a child-count index basis whose vector
              // allows new items, and it stops once MaximumRows, when set, is reached. With a
              // proxy row, the insert goes one position earlier. For example, with 5 records and 4
              // rows pasted from record 3, records 3 and 4 already exist and inserts happen at 5
              // and 6.
              int newRecordIndex = recordIndex;

              CxvChildCountIndexBasisData cciBasisData = (vectorData.IndexBasis as CxvChildCountIndexBasisData);
              if (cciBasisData == null || vectorData.AllowNew == false)
              {
                break;
              }

              // if MaximumRows is defined, check whether it will exceed MaximumRows
              if (cciBasisData.IndexBasis != null)
              {
                if (cciBasisData.IndexBasis.MaximumRows != null)
                {
                  if (sab.DataGrid.Records.Count >= cciBasisData.IndexBasis.MaximumRows)
                  {
                    break;
                  }
                }
              }

              // stream grid, child count specific
              if (cciBasisData.HasProxyRow)
                newRecordIndex--;

              // inserting empty values, this must be within suspended notifications
              // it is already ok if we use within suspend + resume- TwiceNotificationsWhileInsertingEmptyRowsAfterSourceChanged
              // this insert no longer throws exception - no need for Try Catch
              // Exception will be thrown when we can't insert anything after all
              vectorData.Insert(newRecordIndex, null);
            }
            // The index advances for every row, existing or inserted, so it tracks the record each
            // row will be written to.
            recordIndex++;
          }

          // perform insertion of new cell values
          if (provider != null)
          {
            // Notifications are resumed briefly and the data cache refreshed, so the grid creates
            // records for the inserted items before values are written; then notifications are
            // suspended again.
            provider.ResumeNotifications();
            provider.UpdateDataCache();
            provider.SuspendNotifications();
          }
          recordIndex = startRecordIndex;

          for (var rowIndex = startRow; rowIndex < rows.Count; rowIndex++)
          {
            string sRow = (rows[rowIndex].Replace("\r", ""));

            // Second pass: restarts at the first target record and stops at the first row that has
            // no record, for example when growth was refused.
            if (recordIndex == sab.DataGrid.Records.Count)
            {
              break;
            }

            var values = sRow.Split('\t');
            var idx = colIndex;

            for (int i = 0; i < values.Length; i++, idx++)
            {
              string value = values[i];

              // When the write index reaches the cached field count, notifications are resumed
              // just long enough to re-read the count. If the count did not grow, the rest of the
              // line is dropped.
              if (idx == numberOfFields)
              {
                provider.ResumeNotifications();
                numberOfFields = sab.DataGrid.DefaultFieldLayout.Fields.Count;
                provider.SuspendNotifications();
                if (idx == numberOfFields)
                {
                  break; // cell index was out...
                }
              }
              // The visual position idx is mapped to a field index, so values follow the on-screen
              // column order. For example, if the field with index 4 is shown at position 1, the
              // value for position 1 goes to field 4.
              var cell = (sab.DataGrid.Records[recordIndex] as DataRecord).Cells[GetFieldIndexByActualPosition(sa, idx)];

              // get the cell editor exclusively from CellValuePresenter
              // decided not to use Utilities.GetDescendantFromType because it's slow
              var cellEditor = CellValuePresenter.FromCell(cell);

              // usually because the dataclass isn't yet instantiated, users can still paste anywhere in the model
              if (cellEditor == null)
              {
                // When no presenter exists yet, an empty action is invoked synchronously at Loaded
                // priority, so queued work of higher priority such as layout runs first; then the
                // lookup is retried.
                sab.Dispatcher.Invoke(new Action(() => { }), System.Windows.Threading.DispatcherPriority.Loaded);
                cellEditor = CellValuePresenter.FromCell(cell);
              }

              if (cellEditor != null)
              {
                if (cellEditor.Editor is AesXamValueEdit || cellEditor.Editor is AesXamComboEdit)
                {
                  {
                    // CanExecute is evaluated before the AllowPaste check. A field linked to an MM
                    // field whose AllowPaste is false shows a message naming its label and is
                    // skipped, and the loop moves on to the next value and column.
                    bool canExecute = ApplicationCommands.Paste.CanExecute(value == null ? string.Empty : value, cellEditor.Editor);
                    // AllowPaste is looked up on the MM field linked to the target cell's field.
                    MMScrollAreaField pasteField = sa.GetLinkedMMField(cell.Field);
                    if (pasteField != null)
                    {
                      if (pasteField.AllowPaste.HasValue)
                      {
                        if (pasteField.AllowPaste.Value == false)
                        {
                          provider.ShowMessageBox(new ShowMessageBoxEventArgs()
                          {
                            Title = "Paste Error",
                            Message = "This field (" + pasteField.Label + ") does not allow paste.",
                          });
                          continue;
                        }
                      }
                    }
                    // A value the editor refuses is reported to the batch as an error only when it
                    // is non-empty and the editor is writable; empty values are skipped silently.
                    if (canExecute)
                      ApplicationCommands.Paste.Execute(value == null ? string.Empty : value, cellEditor.Editor);
                    else if (!string.IsNullOrEmpty(value) && !cellEditor.Editor.IsReadOnly)
                    {
                      provider.BatchPasteError();
                    }
                  }
                }
              }
              else
              {
                cell.Value = (value == string.Empty ? null : value);
              }
            }
            recordIndex++;
          }
        }
        catch (Exception ex)
        {
          // Any exception in the paste shows its full text in a box owned by the window. The
          // finally block always resumes notifications, clears Force and ends the batch, whether
          // or not a batch was started.
          AesMessageBox.Show(Window.GetWindow(sab), ex.ToString(), "", AesMessageBoxButton.OK, AesMessageBoxImage.None, false, 1, "tormedor.chm", -1);
        }
        finally
        {
          if (provider != null)
          {
            provider.ResumeNotifications();
            provider.Force = false;
            provider.EndBatchPaste();
          }
        }
      }
    }

    /// <summary>
    /// Returns the index of the first field whose visual column equals the given position; if none
    /// matches, the position itself is returned as the index. Exceptions while scanning also fall
    /// back to the position.
    /// </summary>
    internal static int GetFieldIndexByActualPosition(MMScrollArea sa, int index)
    {
      try
      {
        // find fields that has the actual position same as index
        foreach (Field field in sa.DataGrid.DefaultFieldLayout.Fields)
        {
          if (field.ActualPosition.Column == index)
          {
            return field.Index;
          }
          // for some complex layout, infragistics may not figure out correct values for ActualPosition.Column, then return the specified index
        }
      }
      catch { }
      return index;
    }

    /// <summary>
    /// Reads the 'DatagridMetadata' clipboard format as text and parses the part after the first
    /// '=' as an integer, so 'Start=2' gives 2. Missing metadata or blank text gives 0. Text
    /// without '=', or with something other than a number after it, throws to the caller.
    /// </summary>
    internal static int GetStartRowIndexForPaste()
    {
      int startRow = 0;
      var metadata = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetData("DatagridMetadata") as MemoryStream;

      if (metadata != null)
      {
        string metaDataString = new StreamReader(metadata).ReadToEnd();

        if (metaDataString != null && !string.IsNullOrEmpty(metaDataString.Trim()))
        {
          // There are many possibilities on the clipboard, which we need to interpret to allow
          // proper pasting:
          //   - Grid cell
          //   - List
          //   - Other grid cells from within the same grid (richer metadata available from our lists, not from wider grids)
          //   - Grid cells from within our grid
          //   - Grid cells from the same grid, copied from a different scroll area (which would have a different metadata signature - we need to assume col offset = row offset)

          // ex = Datagrid Metadata: 0 (starting row index)
          startRow = Int32.Parse(metaDataString.Split('=')[1]);
        }
      }

      return startRow;
    }

    // get the cell  from the selection where its record index and field index (order is important)
    // is the minimum. This cell + any paste cells give us the paste range because the range is a rectangle.
    // return the left record/column that has the min record/column index and value.
    internal static Cell GetTopLeftCellFromSelection(MMScrollAreaBase sa)
    {
      Cell pasteCell = null;

      try
      {
        if (sa.DataGrid.SelectedItems.Cells.Count > 0)
        {
          foreach (Cell c in sa.DataGrid.SelectedItems.Cells)
          {
            // select the first or above or left or left-above
            if (pasteCell == null
              || ((c.Record as Record).Index < (pasteCell.Record as Record).Index)
              || ((c.Record as Record).Index == (pasteCell.Record as Record).Index && c.Field.Index < pasteCell.Field.Index))
            {
              pasteCell = c;
            }
          }
        }
        else if (sa.DataGrid.SelectedItems.Fields.Count > 0 && sa.DataGrid.Records.Count > 0)
        {
          foreach (Field field in sa.DataGrid.SelectedItems.Fields)
          {
            if (pasteCell == null || field.ActualPosition.Column < pasteCell.Field.ActualPosition.Column)
              pasteCell = (sa.DataGrid.Records[0] as DataRecord).Cells[field];
          }
        }
        else if (sa.DataGrid.SelectedItems.Records.Count > 0)
        {
          DataRecord firstRecord = sa.DataGrid.SelectedItems.Records.OfType<DataRecord>().FirstOrDefault();
          Field firstField = sa.DataGrid.FieldLayouts[0].Fields.FirstOrDefault();
          if (firstRecord != null && firstField != null)
            pasteCell = firstRecord.Cells[firstField];
        }
      }
      catch (Exception) { }

      return pasteCell;
    }

    // get the cell from the selection with the min field position.
    // return the left cell 
    internal static Cell GetTopLeftCellFromSelectionHorizontal(MMScrollArea sa)
    {
      Cell pasteCell = null;

      try
      {
        if (sa.DataGrid.SelectedItems.Cells.Count > 0)
        {
          foreach (Cell c in sa.DataGrid.SelectedItems.Cells)
          {
            if (pasteCell != null)
            {
              bool firstY = c.Field.ActualPosition.Column >= pasteCell.Field.ActualPosition.Column;
              if (firstY)
                continue;
            }
            pasteCell = c;
          }
        }
      }
      catch (Exception) { }

      return pasteCell;
    }
    /// <summary>
    /// Horizontal areas are always enabled here and checked only when the paste runs. Otherwise an
    /// area PasteCommand decides; without one, clipboard text must be present and every selected
    /// cell must be pastable.
    /// </summary>
    internal static void CanPasteCommand(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
      if (sa == null)
        return;
      if (sa.DataOrientation == Orientation.Horizontal)
      {
        arg.CanExecute = true;
      }
      else
      {
        if (sa.PasteCommand == null)
        {
          if (BelneLia.WpfControls.Engineering.ClipboardWrapper.GetData(DataFormats.Text) == null)
          {
            arg.CanExecute = false;
          }
          else
          {
            arg.CanExecute = IsAllSelectedCellsPastable(sa);
          }
        }
        else
        {
          arg.CanExecute = sa.PasteCommand.CanExecute(null);
        }
      }
    }

    /// <summary>
    /// Field paste ignores any area PasteCommand and, because the parameter is cast to
    /// MMScrollArea, always uses the general DoPaste overload.
    /// </summary>
    internal static void OnPasteField(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      DoPaste(sa);
    }
    /// <summary>
    /// Enabled only when the top-left target cell has an editable presenter.
    /// </summary>
    internal static void CanPasteField(object sender, CanExecuteRoutedEventArgs arg)
    {
      arg.CanExecute = false;
      MMScrollArea sa = arg.Parameter as MMScrollArea;
      if (sa == null)
        return;
      Cell firstCell = GetTopLeftCellFromSelection(sa);
      if (firstCell != null)
      {
        CellValuePresenter editor = CellValuePresenter.FromCell(firstCell);
        if (editor != null && MMScrollAreaBase.IsCellEditable(editor))
        {
          arg.CanExecute = true;
        }
      }
    }
    #endregion

    #region Clear
    internal static RoutedUICommand ClearCommand = new RoutedUICommand(Resources.strClear, "Clear", typeof(MMScrollAreaBase));
    internal static void OnClearCell(object sender, ExecutedRoutedEventArgs arg)
    {
      MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
      sa.ClearSelectedCells(false);
    }

    /// <summary>
    /// Enabled when any target cell has a clearable presenter. Targets are the selected cells; if
    /// there are none, every record's cell in the selected fields; if none of those, every field's
    /// cell in the selected records. Cells without a presenter never count, and an
    /// IndexOutOfRangeException from a record's cells is ignored. Once the result is true it stays
    /// true, even though the break exits only the inner loop.
    /// </summary>
    internal static void CanClearCell(object sender, CanExecuteRoutedEventArgs arg)
    {
      MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
      arg.CanExecute = false;
      if (sa.DataGrid.SelectedItems.Cells.Count > 0)
      {
        foreach (Cell c in sa.DataGrid.SelectedItems.Cells)
        {
          CellValuePresenter editor = CellValuePresenter.FromCell(c);
          if (editor != null && MMScrollAreaCommand.IsCellClearable(editor))
          {
            arg.CanExecute = true;
            break;
          }
        }
      }
      // Not sure if the following section will be helpful. deselect all cells, when right click a whole column (field) to pop up context menu
      else if (sa.DataGrid.SelectedItems.Fields.Count > 0)
      {
        foreach (Field field in sa.DataGrid.SelectedItems.Fields)
        {
          foreach (DataRecord record in sa.DataGrid.Records.OfType<DataRecord>())
          {
            CellValuePresenter editor = CellValuePresenter.FromRecordAndField(record, field);
            if (editor != null && MMScrollAreaCommand.IsCellClearable(editor))
            {
              arg.CanExecute = true;
              break;
            }
          }
        }
      }
      else if (sa.DataGrid.SelectedItems.Records.Count > 0)
      {
        foreach (DataRecord r in sa.DataGrid.SelectedItems.Records)
        {
          foreach (Field field in sa.DataGrid.DefaultFieldLayout.Fields)
          {
            try
            {
              CellValuePresenter editor = CellValuePresenter.FromCell(r.Cells[field]);

              if (editor != null && MMScrollAreaCommand.IsCellClearable(editor))
              {
                arg.CanExecute = true;
                break;
              }
            }
            catch (IndexOutOfRangeException)
            {
            }
          }
        }
      }
    }

    /// <summary>
    /// A cell is clearable only if it is editable. A value editor needs a CxvVariableData that is
    /// calculated or entered. A check editor needs a CxvBooleanPropertyData whose CanClear is not
    /// false, so null counts as allowed. A combo editor is refused when DisallowClear is true, and
    /// otherwise needs a variable or multi-map property that is calculated or entered. Any other
    /// editor type, or no editor at all, is clearable.
    /// </summary>
    internal static bool IsCellClearable(CellValuePresenter cvp)
    {
      bool result = false;
      if (MMScrollAreaBase.IsCellEditable(cvp))
      {
        if (cvp.Editor != null)
        {
          // need to handle more editors, if WPF can handle more comboBox like; include AesXamCheckEdit
          if (cvp.Editor is AesXamValueEdit || cvp.Editor is AesXamComboEdit || cvp.Editor is AesXamCheckEdit)
          {
            if (cvp.Editor is AesXamValueEdit)
            {
              AesXamValueEdit valueEdit = cvp.Editor as AesXamValueEdit;
              if (valueEdit.Variable != null && valueEdit.Variable is CxvVariableData)
              {
                CxvVariableData mydata = valueEdit.Variable as CxvVariableData;
                if ((mydata.IsCalculated.HasValue && mydata.IsCalculated.Value == true)
                  || (mydata.IsEntered.HasValue && mydata.IsEntered.Value == true))
                {
                  result = true;
                }
              }
            }
            else if (cvp.Editor is AesXamCheckEdit)
            {
              AesXamCheckEdit checkEdit = cvp.Editor as AesXamCheckEdit;
              if (checkEdit.Variable is CxvBooleanPropertyData)
              {
                CxvBooleanPropertyData cbp = checkEdit.Variable as CxvBooleanPropertyData;
                result = (cbp.CanClear != false);
              }
            }
            else
            {
              AesXamComboEdit comboEdit = cvp.Editor as AesXamComboEdit;
              if (comboEdit.DisallowClear != null && comboEdit.DisallowClear.Value == true)
              {
                result = false;
              }
              else if (comboEdit.Variable != null)
              {
                if (comboEdit.Variable is CxvVariableData)
                {
                  CxvVariableData mydata = comboEdit.Variable as CxvVariableData;
                  if ((mydata.IsCalculated.HasValue && mydata.IsCalculated.Value == true) ||
                    (mydata.IsEntered.HasValue && mydata.IsEntered.Value == true))
                  {
                    result = true;
                  }
                }
                else if (comboEdit.Variable is CxvMultiMapPropertyData)
                {
                  CxvMultiMapPropertyData mydata = comboEdit.Variable as CxvMultiMapPropertyData;
                  if ((mydata.IsCalculated.HasValue && mydata.IsCalculated.Value == true) ||
                    (mydata.IsEntered.HasValue && mydata.IsEntered.Value == true))
                  {
                    result = true;
                  }
                }
              }
            }
          }
          else
          {
            result = true;
          }
        }
        else
        {
          result = true;
        }
      }
      return result;
    }

    /// <summary>
    /// Starts true, so an empty selection is pastable. Checks the selected cells; if none, the
    /// selected fields across all records; if none, the selected records across all fields. Each
    /// cell must have an editable presenter, but cells without a presenter are not counted against
    /// the paste. A selected field from any layout other than the default one refuses the paste.
    /// </summary>
    private static bool IsAllSelectedCellsPastable(MMScrollAreaBase sa)
    {
      bool result = true;

      if (sa.DataGrid.SelectedItems.Cells.Count > 0)
      {
        foreach (Cell cell in sa.DataGrid.SelectedItems.Cells)
        {
          CellValuePresenter editor = CellValuePresenter.FromCell(cell);
          if (editor != null && !MMScrollAreaBase.IsCellEditable(editor))
          {
            result = false;
            break;
          }
        }
      }
      // Not sure if the following section will be helpful. deselect all cells, when right click a whole column (field) to pop up context menu
      else if (sa.DataGrid.SelectedItems.Fields.Count > 0)
      {
        foreach (Field field in sa.DataGrid.SelectedItems.Fields)
        {
          // Do not paste a calculated field
          if (field.Owner != sa.DataGrid.DefaultFieldLayout)
          {
            result = false;
            break;
          }

          foreach (Record record in sa.DataGrid.Records)
          {
            CellValuePresenter editor = CellValuePresenter.FromRecordAndField((DataRecord)record, field);
            if (editor != null && !MMScrollAreaBase.IsCellEditable(editor))
            {
              result = false;
              break;
            }
          }
          if (!result)
            break;
        }
      }
      else if (sa.DataGrid.SelectedItems.Records.Count > 0)
      {
        foreach (DataRecord r in sa.DataGrid.SelectedItems.Records)
        {
          foreach (Field field in sa.DataGrid.DefaultFieldLayout.Fields)
          {
            CellValuePresenter editor = CellValuePresenter.FromRecordAndField(r, field);
            if (editor != null && !MMScrollAreaBase.IsCellEditable(editor))
            {
              result = false;
              break;
            }
          }
        }
      }

      return result;
    }

    #endregion

    #region NewItem
    /// <summary>
    /// Puts the NewItem marker value into the cell. When the presenter has an editor, the marker
    /// goes directly on the presenter. Otherwise it goes on the combo found for the presenter, edit
    /// mode is ended and the binding is pushed, so the source receives the marker at once.
    /// </summary>
    internal static void OnNewInCombo(object sender, ExecutedRoutedEventArgs arg)
    {
      CellValuePresenter cvp = arg.Parameter as CellValuePresenter;
      if (cvp == null)
        return;
      if (cvp.Editor != null)
      {
        cvp.Value = CxvVariableData.NewItem;
      }
      else
      {
        AesXamComboEdit combo = MMScrollAreaBase.GetComboEditorFromCVP(arg.Parameter as CellValuePresenter);
        combo.Value = CxvVariableData.NewItem;
        combo.EndEditMode(true, true);
        var expression = BindingOperations.GetBindingExpression(combo, ValueEditor.ValueProperty);
        if (expression != null)
          expression.UpdateSource();
      }
    }
    /// <summary>
    /// Enabled only when the combo's items are an ObservableCollection&lt;string&gt; that contains
    /// the NewItem marker. Without a combo, CanExecute stays false.
    /// </summary>
    internal static void CanNewInCombo(object sender, CanExecuteRoutedEventArgs arg)
    {
      AesXamComboEdit combo = MMScrollAreaBase.GetComboEditorFromCVP(arg.Parameter as CellValuePresenter);
      if (combo != null)
      {
        arg.CanExecute = (combo.ItemsSource as ObservableCollection<string>) != null
          && (combo.ItemsSource as ObservableCollection<string>).Contains(CxvVariableData.NewItem);
      }
    }
    #endregion

    #region static methods

    /// <summary>
    /// Selects everything, collects monikers into the caller's collection unless the source is
    /// plain, then clears the selection. The selection the user had before is not restored.
    /// </summary>
    public static void CopyAllVariables(MMScrollArea sa, ICollection<string> monikers)
    {
      if (sa == null || monikers == null)
        return;

      // copy All
      if (sa != null)
      {
        sa.DoSelectAll();
        if (!sa.IsBoundToPlainDataSource)
          SetClipboardData(sa, monikers);
        sa.ClearSelection();
      }
    }

    /// <summary>
    /// Moniker-collecting variant: hierarchical areas add nothing. Collection is attempted twice,
    /// with failures swallowed, so on error the caller simply gets fewer monikers.
    /// </summary>
    internal static void SetClipboardData(MMScrollArea sa, ICollection<string> monikers)
    {
      // if has hierarchy, let contract handle actions
      if (sa.ContainsHierachy)
      {
        return;
      }

      try
      {
        // this could generate unhandled exception
        // which must be handled in MMScrollAreaHost
        DoSetClipboardData(sa, monikers);
      }
      catch (Exception)
      {
        try
        {
          DoSetClipboardData(sa, monikers);
        }
        catch (Exception)
        {

        }
      }
    }

    /// <summary>
    /// Fills a separate data object from the area, leaving the area's ClipboardDataObject
    /// untouched. Adds each non-empty moniker that the object reports as having a value, unless the
    /// collection already holds it.
    /// </summary>
    private static void DoSetClipboardData(MMScrollArea sa, ICollection<string> monikers)
    {
      DataObjectLateGen dataObject = new DataObjectLateGen();

      dataObject.IncludeColumnHeader = (sa.DataGrid.SelectedItems.Fields.Count > 0);

      dataObject.SetData(typeof(MMScrollArea), sa);

      // Only monikers with value are returned
      foreach (string monikerWithValue in dataObject.MonikersWithValue)
      {
        if (!string.IsNullOrEmpty(monikerWithValue) && !monikers.Contains(monikerWithValue))
        {
          monikers.Add(monikerWithValue);
        }
      }
    }

    /// <summary>
    /// Removes in place every row that is empty after dropping tabs and '\r' and trimming, such as
    /// '\t\t\r' or a row of spaces. The index advances only when a row is kept, so the row shifted
    /// into a removed row's place is checked too.
    /// </summary>
    private static void RemoveEmptyRows(List<string> rows)
    {
      int index = 0;
      while (index < rows.Count)
      {
        if (string.IsNullOrEmpty(rows[index].Replace("\t", "").Replace("\r", "").Trim()))
          rows.RemoveAt(index);
        else
          ++index;
      }
    }
    #endregion
  }
}
