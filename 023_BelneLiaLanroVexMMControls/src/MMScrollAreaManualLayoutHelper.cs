/*
 * Sets up the DataPresenter grids used as scroll areas for manual layout, and handles keyboard and
 * mouse input on their cells. Field layout settings and a merged style dictionary prepare the
 * grid, and SetupDataInField binds each field to its source object. ManualLayoutKeyDown and
 * CVPPreviewMouseDown carry the input. They move edit mode between the combo and value editors
 * inside a cell, change cell selection, and open the cell context menu. Both read and write the
 * IManualLayout.ActiveEditor reference, and EndEditMode commits that editor and clears the
 * reference.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows.Media;
using Infragistics.Windows;

using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Stateless helpers that take the scroll area and the event args as parameters. All edit state
    /// lives in the IManualLayout.ActiveEditor of the scroll area passed in.
    /// </summary>
    internal static class MMScrollAreaManualLayoutHelper
    {
        # region Generic methods used by all scrollarea

        internal static void MergeManualLayoutStyle(MMScrollAreaBase sa)
        {
            // Each call adds another merged dictionary, so it should run once per scroll area.
            // Resources resolve from the most recently added dictionary first.
            var rd = new ResourceDictionary();
            rd.Source = new Uri("pack://application:,,,/BelneLia.LanroVex.MMControls;Component/Resources/MMScrollAreaManualLayoutStyle.xaml");
            sa.Resources.MergedDictionaries.Add(rd);
        }

        /// <summary>
        /// Set up bindings on the given field 
        /// </summary>
        internal static void SetupDataInField(MMScrollAreaField field, object source)
        {
            // The Data binding is made only when a property path is given. A field with an empty
            // path keeps its current Data value.
            if (!string.IsNullOrEmpty(field.PropertyPath))
            {
                Binding binding = new Binding(field.PropertyPath) { Source = source, };
                BindingOperations.SetBinding(field, MMScrollAreaField.DataProperty, binding);
            }

            if (!string.IsNullOrEmpty(field.IsEnabledBindingPath))
            {
                Binding binding = new Binding(field.IsEnabledBindingPath) { Source = source, };
                BindingOperations.SetBinding(field, MMScrollAreaField.IsEnabledProperty, binding);
            }

            // OneTime reads ResolvedCxsProvider from the source only when the binding is set up.
            // Later changes on the source are not passed to the field.
            BindingOperations.SetBinding(field, MMScrollAreaField.ResolvedCxsProviderProperty, new Binding("ResolvedCxsProvider") { Source = source, Mode = BindingMode.OneTime });
        }

        /// <summary>
        /// Set all the data field layout settings that are specific to this scroll area 
        /// </summary>
        /// <param name="setting">the shared field layout setting resource for current scroll area</param>
        /// <param name="sa">current scroll area</param>
        internal static void SetupFieldLayoutSettingForManualLayout(FieldLayoutSettings setting, MMScrollAreaBase sa)
        {
            if (setting == null)
            {
                setting = new FieldLayoutSettings();
            }

            // These settings give a fixed, hand-built layout. Fields are not generated from the
            // data, cells flow horizontally, the user cannot drag fields around, and fixing a
            // field is offered only through its label.
            setting.AutoGenerateFields = false;
            setting.AutoArrangeCells = AutoArrangeCells.Horizontal;
            setting.AllowFieldMoving = AllowFieldMoving.NotAllowed;
            setting.FixedFieldUIType = FixedFieldUIType.Label;
            sa.SetRecordSelectorVisible();
        }

        #endregion

        #region Generic methods used by Messages and Warnings (not XamPropertyGrid based scroll areas)

        /// <summary>
        /// For XamPropertyGrid based scroll areas, the underlying editing control may be the only child or the immediate child of the control
        /// we got from the MouseEnter event.
        /// </summary>
        /// <param name="parent">Element we mouse entered</param>
        /// <returns>The Named element (or parent) if found, else null</returns>
        private static FrameworkElement GetEditingControl(FrameworkElement parent)
        {
            // Follows only the first child at each level of the visual tree. It stops at an
            // element named PART_editControl, or at a leaf, which it returns even though the leaf
            // lacks that name. It returns null when a first child is not a FrameworkElement.
            FrameworkElement thisControl = parent;
            while (thisControl != null && thisControl.Name != "PART_editControl")
            {
                if (VisualTreeHelper.GetChildrenCount(thisControl) == 0)
                {
                    break;
                }

                thisControl = VisualTreeHelper.GetChild(thisControl, 0) as FrameworkElement;
            }

            return thisControl;
        }

        /// <summary>
        /// Enable message in Messages and Warnings.
        /// </summary>
        /// <param name="editor">a value editor object</param>
        internal static void ForceDisplayCellMessage(ValueEditor editor)
        {
            // Runs only for an enabled, editable editor that is not already editing, so an editor
            // the user is typing in is never left.
            if (editor != null &&
                !editor.IsInEditMode &&
                !editor.IsReadOnly &&
                editor.IsEnabled)
            {
                // Edit mode is entered and then left at once without committing. The value is
                // unchanged, but the editor goes through an edit cycle.
                editor.StartEditMode();
                //// from Infragistics doc: If commitEdit is set to false then exitEditModeDemand is ignored.
                ////       Can't test (exitEditModeDemand == TriStateBool.Yes) cause it can be null or TriStateBool.NotSet
                editor.EndEditMode(false, false);
            }
        }

        /// <summary>
        /// hnadle key down
        /// </summary>
        /// <param name="e">event args</param>
        /// <param name="ml">current manual layout</param>
        /// <returns>if 'ml.SelectedCVP' need to be cleared</returns>
        internal static bool ManualLayoutKeyDown(KeyEventArgs e, IManualLayout ml)
        {
            // ml must also be an MMScrollAreaBase, since the active editor is read through that
            // type.
            ValueEditor editor = (ml as MMScrollAreaBase).GetActiveEditor();
            // Stays true outside edit mode and when Tab finds no partner editor. It becomes false
            // when edit mode moves to the partner editor, when Down opens a combo, and for any
            // other key pressed during editing.
            bool returnValue = true;

            if (editor != null && editor.IsInEditMode)
            {
                switch (e.Key)
                {
                    case Key.Tab:
                        // Tab moves forward from the value part of a cell to the combo of the same
                        // MMVariableEdit. Shift+Tab moves back from the combo to the value part.
                        // Any other editor ends edit mode with a commit.
                        if ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                        {
                            // handle specially when basis cell: set the corresponding combobox into edit mode
                            if (editor is AesXamValueEdit)
                            {
                                MMVariableEdit varEdit = Infragistics.Windows.Utilities.GetAncestorFromType(editor, typeof(MMVariableEdit), true) as MMVariableEdit;
                                if (varEdit == null)
                                {
                                    // When there is no enclosing MMVariableEdit or no combo, the
                                    // switch is left without ending edit mode, and true is
                                    // returned.
                                    break;
                                }

                                AesXamComboEdit cmbEdit = Infragistics.Windows.Utilities.GetDescendantFromType(varEdit, typeof(AesXamComboEdit), true) as AesXamComboEdit;
                                if (cmbEdit == null)
                                {
                                    break;
                                }

                                StartEditModeInValueEditor(cmbEdit, ml, e);
                                returnValue = false;
                            }
                            else
                            {
                                EndEditMode(ml);
                            }
                        }
                        else
                        {
                            // handle specially when basis cell: set the corresponding value into edit mode
                            if (editor is AesXamComboEdit)
                            {
                                MMVariableEdit varEdit = Infragistics.Windows.Utilities.GetAncestorFromType(editor, typeof(MMVariableEdit), true) as MMVariableEdit;
                                if (varEdit == null)
                                {
                                    break;
                                }

                                AesXamValueEdit valueEdit = Infragistics.Windows.Utilities.GetDescendantFromType(varEdit, typeof(AesXamValueEdit), true) as AesXamValueEdit;
                                // valueEdit may be null here. StartEditModeInValueEditor then
                                // returns false, but returnValue is still set to false.
                                StartEditModeInValueEditor(valueEdit, ml, e);
                                returnValue = false;
                            }
                            else
                            {
                                EndEditMode(ml);
                            }
                        }

                        break;


                    case Key.Down:
                        // only for combo editor
                        AesXamComboEdit cmb = e.OriginalSource as AesXamComboEdit;
                        if (cmb == null)
                        {
                            break;
                        }

                        cmb.IsDropDownOpen = true;
                        cmb.Focus();
                        e.Handled = true;
                        returnValue = false;
                        break;
                    default:
                        returnValue = false;
                        break;
                }
            }
            else
            {
                switch (e.Key)
                {
                    case Key.Escape:
                        // set the current selected cvp to have focus, then all the value edits inside will lost fucos, but still keep the selection in outside osm mode.
                        var cvp = GetCVPFromEventSource(e);
                        // Giving focus to the cell presenter takes focus out of any editor inside
                        // it, while the cell stays selected.
                        if (cvp != null && e != null)
                        {
                            cvp.Focus();
                            e.Handled = true;
                        }

                        break;
                    case Key.F2:
                        // These are exact type comparisons, so a subclass of CellValuePresenter or
                        // ValueEditor does not match, and F2 then does nothing.
                        if (e.OriginalSource.GetType() == typeof(CellValuePresenter))
                        {
                            StartEditModeInCVP(e.OriginalSource as CellValuePresenter, ml, e);
                        }
                        else
                        {
                            if (e.OriginalSource.GetType() == typeof(ValueEditor))
                            {
                                StartEditModeInValueEditor(e.OriginalSource as ValueEditor, ml, e);
                            }
                        }

                        break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the source itself when it is exactly a CellValuePresenter. Otherwise it returns
        /// the nearest CellValuePresenter ancestor, or null.
        /// </summary>
        private static CellValuePresenter GetCVPFromEventSource(KeyEventArgs e)
        {
            CellValuePresenter cvp = null;
            if (e.OriginalSource.GetType() == typeof(CellValuePresenter))
            {
                cvp = e.OriginalSource as CellValuePresenter;
            }
            else
            {
                cvp = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter), false) as CellValuePresenter;
            }

            return cvp;
        }

        /// <summary>
        /// Checks condition and if true, do entering edit mode 
        /// </summary>
        internal static bool StartEditModeInValueEditor(System.Windows.Controls.Control valueEdit, IManualLayout sa, KeyEventArgs e)
        {
            // A null, hidden, read-only or disabled control is refused, and the event is left
            // unhandled. An editor already in edit mode is refused as well, so its focus and the
            // ActiveEditor reference are left alone.
            if (valueEdit == null ||
               valueEdit.Visibility != Visibility.Visible ||
               Internal.EditorModeHelper.IsReadOnly(valueEdit) ||
               !valueEdit.IsEnabled)
            {
                return false;
            }

            if (Internal.EditorModeHelper.IsInEditMode(valueEdit))
            {
                return false;
            }

            // ActiveEditor is set before focus and edit mode. Code that reacts to the focus change
            // can then already see the new editor, and EndEditMode can commit it later.
            sa.ActiveEditor = valueEdit;
            valueEdit.Focus();
            Internal.EditorModeHelper.StartEditMode(valueEdit);
            // Marking the key handled stops the grid from also acting on the key that started the
            // edit.
            e.Handled = true;

            return true;
        }

        private static bool StartEditModeInCVP(CellValuePresenter cvp, IManualLayout sa, KeyEventArgs e)
        {
            // try to start edit in variable edit first
            MMVariableEdit varEdit = Infragistics.Windows.Utilities.GetDescendantFromType(cvp, typeof(MMVariableEdit), true) as MMVariableEdit;
            if (varEdit != null && StartEditModeInVariableEdit(varEdit, sa, e))
            {
                return true;
            }

            // then try to start edit in value edit
            ValueEditor valueEdit = Infragistics.Windows.Utilities.GetDescendantFromType(cvp, typeof(ValueEditor), true) as ValueEditor;
            if (valueEdit != null && StartEditModeInValueEditor(valueEdit, sa, e))
            {
                return true;
            }

            return false;
        }

        private static bool StartEditModeInVariableEdit(MMVariableEdit varEdit, IManualLayout sa, KeyEventArgs e)
        {
            // first check basis edit, see if the basis combo or value edit could take edit mode
            AesBasisEdit basisEdit = Infragistics.Windows.Utilities.GetDescendantFromType(varEdit, typeof(AesBasisEdit), true) as AesBasisEdit;
            // The editors are tried in a fixed order: basis combo, then value editor, then units
            // combo. The first that enters edit mode wins. Each container must be visible, enabled
            // and writable before its inner editor is tried.
            if (basisEdit != null && basisEdit.Visibility == Visibility.Visible && basisEdit.IsEnabled && !basisEdit.IsReadOnly)
            {
                if (StartEditModeInValueEditor(Infragistics.Windows.Utilities.GetDescendantFromType(basisEdit, typeof(AesXamComboEdit), true) as AesXamComboEdit, sa, e))
                {
                    return true;
                }
            }

            // then check aesvalueedit, but notice that the aesvalueedit has two basis on demand stuff inside, the basis combo could take edit mode or the value edit could take edit mode
            AesValueEdit aesValueEdit = Infragistics.Windows.Utilities.GetDescendantFromType(varEdit, typeof(AesValueEdit), true) as AesValueEdit;
            if (aesValueEdit != null && aesValueEdit.Visibility == Visibility.Visible && aesValueEdit.IsEnabled && !aesValueEdit.IsReadOnly)
            {
                if (StartEditModeInValueEditor(Infragistics.Windows.Utilities.GetDescendantFromType(aesValueEdit, typeof(AesXamValueEdit), true) as AesXamValueEdit, sa, e))
                {
                    return true;
                }
            }

            AesUnitsEdit uEdit = Infragistics.Windows.Utilities.GetDescendantFromType(varEdit, typeof(AesUnitsEdit), true) as AesUnitsEdit;
            if (uEdit != null && uEdit.Visibility == Visibility.Visible && uEdit.IsEnabled && !uEdit.IsReadOnly)
            {
                if (StartEditModeInValueEditor(Infragistics.Windows.Utilities.GetDescendantFromType(uEdit, typeof(AesXamComboEdit), true) as AesXamComboEdit, sa, e))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// handle the related event(KeyDown, MouseMove) in cell value presenter
        /// </summary>
        internal static void CVPPreviewMouseDown(CellValuePresenter cvp, MMScrollAreaBase sab, MouseButtonEventArgs e)
        {
            if (sab == null)
            {
                return;
            }

            // Any mouse press clears the last key that was recorded on the scroll area.
            sab.LastKeyPressed = null;

            IManualLayout ml = sab as IManualLayout;
            if (ml == null)
            {
                return;
            }

            if (e.ChangedButton == MouseButton.Left)
            {
                bool isControl = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
                bool isShift = (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;

                if (e.ClickCount == 1)
                {
                    // On a single click, a value editor that is not editing does not receive the
                    // click, so a click selects the cell rather than editing it. Clicks inside its
                    // embedded combo are let through, so the drop-down still works.
                    AesXamValueEdit valueEdit = Infragistics.Windows.Utilities.GetDescendantFromType(cvp, typeof(AesXamValueEdit), false) as AesXamValueEdit;
                    if (valueEdit != null && !valueEdit.IsInEditMode && valueEdit.IsInScrollArea)
                    {
                        var shouldStopEvent = true;
                        DependencyObject dep = e.OriginalSource as DependencyObject;
                        if (dep != null)
                        {
                            // checking if the user has clicked on the combo part of the aesXamValueEdit, if so, we allow the event to bubble
                            if (Infragistics.Windows.Utilities.GetAncestorFromType(dep, typeof(AesXamComboEdit), false) is AesXamComboEdit)
                            {
                                shouldStopEvent = false;
                            }
                        }

                        if (shouldStopEvent)
                        {
                            e.Handled = true;
                        }
                    }
                }

                if (ml.ActiveEditor != null)
                {
                    // check when mouse left button, if is the same cvp inside activeeditor, return directly to avoid the down-up two steps triggered this code
                    var cvpTmp = Infragistics.Windows.Utilities.GetAncestorFromType(ml.ActiveEditor, typeof(CellValuePresenter), false) as CellValuePresenter;
                    // This return happens before the selection is changed. e.Handled may already
                    // have been set above.
                    if (cvp == cvpTmp)
                    {
                        return;
                    }
                }

                // just select the cell upon mouse left button.
                if (isShift)
                {
                    MMScrollAreaHorizontal saH = sab as MMScrollAreaHorizontal;
                    if (saH != null)
                    {
                        AddCellsToSelectionForMMScrollAreaHorizontal(cvp, saH);
                    }
                    else
                    {
                        AddCellsToSelection(cvp, sab);
                    }
                }
                else
                {
                    // A plain click replaces the selection. Ctrl+click adds the cell to it,
                    // because the existing selection is not cleared.
                    SetSelectionToCurrentCVP(cvp, sab, !isControl);
                }

                if (isControl || isShift)
                {
                    // Ctrl and Shift clicks are marked handled, so they only change the selection
                    // and never reach an editor.
                    e.Handled = true;
                }
                else
                {
                    // A combo inside the cell is preferred as the active editor over a value
                    // editor. If neither is found inside the scroll area, the reference is
                    // cleared, so a later Tab or EndEditMode will not act on a stale editor.
                    AesXamComboEdit combEdit = Infragistics.Windows.Utilities.GetDescendantFromType(cvp, typeof(AesXamComboEdit), false) as AesXamComboEdit;
                    if (combEdit != null && combEdit.IsInScrollArea)
                    {
                        ml.ActiveEditor = combEdit;
                    }
                    else
                    {
                        AesXamValueEdit valEdit = Infragistics.Windows.Utilities.GetDescendantFromType(cvp, typeof(AesXamValueEdit), false) as AesXamValueEdit;
                        if (valEdit != null && valEdit.IsInScrollArea)
                        {
                            ml.ActiveEditor = valEdit;
                        }
                        else
                        {
                            ml.ActiveEditor = null;
                        }
                    }
                }
            }
            else if (e.ChangedButton == MouseButton.Right)
            {
                // With no active editor, or one that is not editing, the context menu opens at
                // once. While an editor is editing, the menu opens only when the clicked cell
                // holds a different value editor, and the old edit is committed first. Otherwise
                // the click passes on to the editor.
                if (ml.ActiveEditor == null)
                {
                    MMScrollAreaContextMenu.OnCellContextMenuOpening(cvp, null);
                    e.Handled = true;
                }
                else
                {
                    System.Windows.Controls.Control oldActiveEditor = ml.ActiveEditor;
                    if (oldActiveEditor != null)
                    {
                        if (!Internal.EditorModeHelper.IsInEditMode(oldActiveEditor))
                        {
                            MMScrollAreaContextMenu.OnCellContextMenuOpening(cvp, null);
                            e.Handled = true;
                        }
                        else
                        {
                            AesXamValueEdit valEdit = Infragistics.Windows.Utilities.GetDescendantFromType(cvp, typeof(AesXamValueEdit), false) as AesXamValueEdit;
                            if (valEdit != null && valEdit != oldActiveEditor)
                            {
                                Internal.EditorModeHelper.EndEditMode(oldActiveEditor, true, false);
                                MMScrollAreaContextMenu.OnCellContextMenuOpening(cvp, null);
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        private static void AddCellsToSelection(CellValuePresenter cvp, MMScrollAreaBase sab)
        {
            // The active cell is the anchor of the selection. Without it, Shift+click does
            // nothing.
            Cell cell = sab.DataGrid.ActiveCell;
            if (cell == null)
            {
                return;
            }

            sab.ClearSelection();
            // The corners form a rectangle of cells. For example, an active cell in column 1,
            // record 4, and a click in column 3, record 2, give records 2 to 4 and columns 1 to 3,
            // which is nine cells.
            Point firstPoint = new Point() { X = Math.Min(cell.Field.ActualPosition.Column, cvp.Field.ActualPosition.Column), Y = Math.Min(cell.Record.Index, cvp.Record.Index) };
            Point lastPoint = new Point() { X = Math.Max(cell.Field.ActualPosition.Column, cvp.Field.ActualPosition.Column), Y = Math.Max(cell.Record.Index, cvp.Record.Index) };

            for (int j = (int)firstPoint.Y; j <= (int)lastPoint.Y; j++)
            {
                // Column numbers are used directly as indexes into each record's Cells, and record
                // indexes are used as indexes into DataGrid.Records.
                for (int i = (int)firstPoint.X; i <= (int)lastPoint.X; i++)
                {
                    (sab.DataGrid.Records[j] as DataRecord).Cells[i].IsSelected = true;
                }
            }

            // The anchor is marked active again, so the next Shift-click reads the same ActiveCell
            // and the rectangle keeps its starting corner.
            cell.IsActive = true;
        }

        private static void AddCellsToSelectionForMMScrollAreaHorizontal(CellValuePresenter cvp, MMScrollAreaHorizontal saHorizontal)
        {
            Cell cell = saHorizontal.DataGrid.ActiveCell;
            if (cell == null)
            {
                return;
            }

            saHorizontal.ClearSelection();
            // This is the same rectangle as in AddCellsToSelection, but the columns come from
            // Field.Column instead of Field.ActualPosition.Column.
            Point firstPoint = new Point() { X = Math.Min(cell.Field.Column, cvp.Field.Column), Y = Math.Min(cell.Record.Index, cvp.Record.Index) };
            Point lastPoint = new Point() { X = Math.Max(cell.Field.Column, cvp.Field.Column), Y = Math.Max(cell.Record.Index, cvp.Record.Index) };

            for (int j = (int)firstPoint.Y; j <= (int)lastPoint.Y; j++)
            {
                for (int i = (int)firstPoint.X; i <= (int)lastPoint.X; i++)
                {
                    (saHorizontal.DataGrid.Records[j] as DataRecord).Cells[i].IsSelected = true;
                }
            }

            cell.IsActive = true;
        }

        private static void SetSelectionToCurrentCVP(CellValuePresenter cvp, MMScrollAreaBase sab, bool clearSelection)
        {
            if (clearSelection)
            {
                sab.ClearSelection();
            }

            // Any exception while selecting or activating the cell is ignored. The click then goes
            // on with the selection left as it was after the optional clear.
            try
            {
                cvp.Record.Cells[cvp.Field].IsSelected = true;
                cvp.Record.Cells[cvp.Field].IsActive = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exit from current cell and clear current active edit reference. Current the logic is commit value when exit.
        /// </summary>
        /// <param name="ml">current manual control object</param>
        internal static void EndEditMode(IManualLayout ml)
        {
            // The active editor is committed and the reference is cleared only for the three
            // editor types listed. Any other control type stays as the ActiveEditor and is not
            // committed. A null ActiveEditor is a no-op.
            if (ml.ActiveEditor != null)
            {
                AesXamComboEdit cmbEdit = ml.ActiveEditor as AesXamComboEdit;
                if (cmbEdit != null)
                {
                    // The first argument commits the value. The second asks the editor to leave
                    // edit mode even if the value is not valid.
                    cmbEdit.EndEditMode(true, true);
                    ml.ActiveEditor = null;
                    return;
                }

                AesXamValueEdit aesValueEdit = ml.ActiveEditor as AesXamValueEdit;
                if (aesValueEdit != null)
                {
                    aesValueEdit.EndEditMode(true, true);
                    ml.ActiveEditor = null;
                    return;
                }

                AesXamCheckEdit aesChkEdit = ml.ActiveEditor as AesXamCheckEdit;
                if (aesChkEdit != null)
                {
                    aesChkEdit.EndEditMode(true, true);
                    ml.ActiveEditor = null;
                    return;
                }
            }
        }

        #endregion
    }
}
