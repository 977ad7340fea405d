/*
 * A WPF task pane that shows the table actions that apply to whatever managed table the current
 * Excel selection overlaps. The constructor subscribes to the workbook's simulation-change events
 * and the application's selection-change event. Each path ends in ProcessSelection, which asks the
 * workbook's range manager which ranges intersect the selection, maps the first recognised range
 * owner to a TableType, and hands it to SetButtonState. SetButtonState shows or hides each button
 * according to its command's CanExecute and sets the TableName header. Every action handler runs
 * its command through CommandHelper and then calls Update, so the pane is re-evaluated after the
 * command may have changed the sheet.
 */
using System.Windows;
using BelneLia.ASWXL.Commands;
using BelneLia.ASWXL.Data;
using System.Windows.Controls;
using System;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.CustomTaskPanes
{
    /// <summary>
    /// Interaction logic for ASWActionPane.xaml
    /// </summary>
    public partial class ASWActionPane : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Backing store for the header text, defaulting to an empty string until the first
        /// SetButtonState call writes one of the fixed labels.
        /// </summary>
        public static readonly DependencyProperty TableNameProperty =
            DependencyProperty.Register("TableName", typeof(string), typeof(ASWActionPane), new PropertyMetadata(string.Empty));
        /// <summary>
        /// CLR wrapper over TableNameProperty; writes from SetButtonState go through SetValue, so
        /// bindings on this control see the new label.
        /// </summary>
        public string TableName
        {
            get
            {
                return (string)GetValue(TableNameProperty);
            }
            set
            {
                SetValue(TableNameProperty, value);
            }
        }


        public ASWActionPane()
        {
            // Must run before anything touches the named controls, because the Update call at the
            // end of the constructor reaches SetButtonState, which writes to btnModifyTable,
            // Separator1 and the rest.
            this.InitializeComponent();

            // Pointing DataContext at the pane itself lets bindings resolve TableName against this
            // instance.
            DataContext = this;
            // The simulation handlers are hooked only if a workbook is already active; otherwise
            // only the selection-change subscription below feeds the pane until
            // ActiveSimulationChange is attached.
            if (Global.Application != null && Global.Application.ActiveWorkbook != null)
            {
                Global.Application.ActiveWorkbook.ActiveSimulationChange += ActiveSim_Changed;
                // A workbook can have no active simulation, in which case there is nothing to
                // subscribe to yet; ActiveSim_Changed attaches the handler once one appears.
                if (Global.Application.ActiveWorkbook.ActiveSimulation != null)
                {
                    Global.Application.ActiveWorkbook.ActiveSimulation.ActiveChanged += Active_Changed;
                }
            }
            // Selection changes are the main driver: every new selection on any sheet re-evaluates
            // which table, if any, is under the cursor.
            Global.Application.SheetSelectionChange += SheetSelectionChanged;
            // Initial evaluation, so the pane reflects the selection that exists at the moment it
            // is created rather than staying blank until the user clicks.
            Update();
        }

        /// <summary>
        /// Runs when the workbook switches its active simulation. It hooks Active_Changed onto the
        /// new simulation and then re-evaluates, because command availability may depend on the
        /// simulation.
        /// </summary>
        private void ActiveSim_Changed(object sender, WorkbookSimulationChangedEventArgs e)
        {
            if (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.ActiveSimulation != null)
            {
                // Removing before adding keeps Active_Changed attached at most once to this
                // simulation, under standard .NET event semantics where removing an unattached
                // handler does nothing. A repeated change event therefore does not cause duplicate
                // Update calls.
                Global.Application.ActiveWorkbook.ActiveSimulation.ActiveChanged -= Active_Changed;
                Global.Application.ActiveWorkbook.ActiveSimulation.ActiveChanged += Active_Changed;
            }
            Update();
        }

        /// <summary>
        /// Fires when the active simulation's own state changes; only the command availability
        /// needs recomputing, so it simply re-runs Update.
        /// </summary>
        private void Active_Changed(object sender, ISimulationEventArgs e)
        {
            Update();
        }

        /// <summary>
        /// Decides the table type under the given Excel range and pushes it to SetButtonState. It
        /// is called both with the live Selection from Update and with the range carried by a
        /// selection-change event.
        /// </summary>
        private void ProcessSelection(Microsoft.Office.Interop.Excel.Range range)
        {
            // Any missing link in the chain from the range to the range manager is treated like
            // "no table": every button and both separators are hidden, and the header reads "No
            // table selected".
            if (range == null || Global.Application == null || Global.Application.ActiveWorkbook == null || Global.Application.ActiveWorkbook.RangeManager == null)
            {
                SetButtonState(TableType.None);
                return;
            }
            // Asks the workbook's range manager for the managed ranges that overlap the selection;
            // a null or empty result means the selection touches no table.
            Range[] ranges = Global.Application.ActiveWorkbook.RangeManager.GetIntersections(range);
            if (ranges == null || ranges.Length == 0)
            {
                SetButtonState(TableType.None);
                return;
            }
            // The array order decides the outcome when the selection overlaps several tables. The
            // first range whose owner matches one of the wrapper types wins and the method returns
            // at once. For example, with a scenario range before a variable range in the array,
            // the pane shows the Scenario layout.
            foreach (Range current in ranges)
            {
                // Within one range the type tests run top to bottom, so an owner matching more
                // than one test gets the earliest type listed here.
                if (current.RangeOwner is ModelVarTableController.ModelVarTableWrapper)
                {
                    SetButtonState(TableType.Variable);
                    return;
                }
                else if (current.RangeOwner is ProfileModelVarTableController.ProfileModelVarTableWrapper)
                {
                    SetButtonState(TableType.Profile);
                    return;
                }
                else if (current.RangeOwner is ScenarioStudyTableController.ScenarioStudyTableWrapper)
                {
                    SetButtonState(TableType.Scenario);
                    return;
                }
                else if (current.RangeOwner is TagVarTableController.TagVarTableWrapper)
                {
                    SetButtonState(TableType.Tag);
                    return;
                }
                else if (current.RangeOwner is ASWXL.Data.ParentTableController.TableWrapper)
                {
                    SetButtonState(TableType.Tag2Model);
                    return;
                }
            }
            // If ranges were found but no owner matched a known wrapper, SetButtonState is not
            // called, so the buttons and TableName keep whatever the previous evaluation set.
            return;
        }

        /// <summary>
        /// Re-reads the application's current Selection. The 'as' cast yields null when the
        /// selection is not a cell range, such as a selected shape or chart, and ProcessSelection
        /// then shows the empty layout.
        /// </summary>
        private void Update()
        {
            ProcessSelection(Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range);
        }

        /// <summary>
        /// Uses the range supplied with the event instead of re-reading Selection, so the
        /// evaluation matches the selection that raised the event.
        /// </summary>
        private void SheetSelectionChanged(object sender, WorkbookSheetRangeEventArgs e)
        {
            ProcessSelection(e.Range);
        }
        /// <summary>
        /// CXLW-393
        /// This sets button state dynamically depending on what type of table was selected.
        /// Since the existing button are used to all table, this method "greys" out buttons
        /// that don't apply to that table type.
        /// This is a reusable method that can be called in the random places that needs it.
        /// </summary>
        /// <param name="type"> Table type </param>
        private void SetButtonState(TableType type)
        {
            // Each named case assigns a visibility to all thirteen action buttons and both
            // separators, so no button state carries over from a previously selected table type.
            // Hidden is used rather than Collapsed, so hidden buttons still reserve their layout
            // space and the visible ones do not shift position. The insert/add/remove menu items
            // are refreshed only in the Tag, Tag2Model and Variable cases; elsewhere their parent
            // buttons are hidden.
            switch (type)
            {
                // No table under the selection: everything is hidden without consulting any
                // command, and the header reports that no table is selected.
                case TableType.None:
                    Separator1.Visibility = System.Windows.Visibility.Hidden;
                    Separator2.Visibility = System.Windows.Visibility.Hidden;
                    btnModifyTable.Visibility = System.Windows.Visibility.Hidden;
                    btnMoveTable.Visibility = System.Windows.Visibility.Hidden;
                    btnDeleteTable.Visibility = System.Windows.Visibility.Hidden;
                    btnDuplicateTable.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateProfilePlot.Visibility = System.Windows.Visibility.Hidden;
                    btnInsert.Visibility = System.Windows.Visibility.Hidden;
                    btnRemove.Visibility = System.Windows.Visibility.Hidden;
                    btnAdd.Visibility = System.Windows.Visibility.Hidden;
                    btnSelectVariable.Visibility = System.Windows.Visibility.Hidden;
                    btnRefreshTable.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateTemplate.Visibility = System.Windows.Visibility.Hidden;
                    btnRunScenario.Visibility = System.Windows.Visibility.Hidden;
                    btnRunActiveScenarios.Visibility = System.Windows.Visibility.Hidden;
                    TableName = "No table selected";
                    break;
                // Profile tables get the table-level actions plus profile plotting; both
                // separators stay hidden because no row, column or scenario group is shown.
                case TableType.Profile:
                    SetButtonVisible(btnModifyTable, typeof(ModifyTableCommand));
                    SetButtonVisible(btnMoveTable, typeof(MoveTableCommand));
                    SetButtonVisible(btnDeleteTable, typeof(DeleteTableCommand));
                    SetButtonVisible(btnCreateProfilePlot, typeof(PlotProfileTableCommand));
                    SetButtonVisible(btnDuplicateTable, typeof(DuplicateTableCommand));
                    Separator1.Visibility = System.Windows.Visibility.Hidden;
                    Separator2.Visibility = System.Windows.Visibility.Hidden;
                    btnInsert.Visibility = System.Windows.Visibility.Hidden;
                    btnRemove.Visibility = System.Windows.Visibility.Hidden;
                    btnAdd.Visibility = System.Windows.Visibility.Hidden;
                    btnSelectVariable.Visibility = System.Windows.Visibility.Hidden;
                    btnRefreshTable.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateTemplate.Visibility = System.Windows.Visibility.Hidden;
                    btnRunScenario.Visibility = System.Windows.Visibility.Hidden;
                    btnRunActiveScenarios.Visibility = System.Windows.Visibility.Hidden;
                    TableName = "Profile Table";
                    break;
                // Scenario tables get the table-level actions plus the two run commands;
                // Separator1 is hidden because the find and insert group is not shown.
                case TableType.Scenario:
                    Separator1.Visibility = System.Windows.Visibility.Hidden;
                    SetButtonVisible(btnModifyTable, typeof(ModifyTableCommand));
                    SetButtonVisible(btnMoveTable, typeof(MoveTableCommand));
                    SetButtonVisible(btnDeleteTable, typeof(DeleteTableCommand));
                    SetButtonVisible(btnDuplicateTable, typeof(DuplicateTableCommand));
                    SetButtonVisible(btnRunScenario, typeof(RunSelectedScenarioCommand));
                    SetButtonVisible(btnRunActiveScenarios, typeof(RunScenarioCommand));
                    // Separator2 follows only btnRunScenario's outcome. If
                    // RunSelectedScenarioCommand cannot execute, the separator is hidden even when
                    // btnRunActiveScenarios is visible.
                    if (btnRunScenario.Visibility == System.Windows.Visibility.Visible)
                    {
                        Separator2.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        Separator2.Visibility = System.Windows.Visibility.Hidden;
                    }
                    btnInsert.Visibility = System.Windows.Visibility.Hidden;
                    btnRemove.Visibility = System.Windows.Visibility.Hidden;
                    btnAdd.Visibility = System.Windows.Visibility.Hidden;
                    btnSelectVariable.Visibility = System.Windows.Visibility.Hidden;
                    btnRefreshTable.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateTemplate.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateProfilePlot.Visibility = System.Windows.Visibility.Hidden;
                    TableName = "Scenario Table";
                    break;
                // Tag tables get find, table-level actions, templates and the full
                // insert/add/remove menus. The separators are shown unconditionally here, whatever
                // the individual CanExecute results.
                case TableType.Tag:
                    SetButtonVisible(btnSelectVariable, typeof(FindItemInTableCommand));
                    Separator1.Visibility = System.Windows.Visibility.Visible;
                    SetButtonVisible(btnModifyTable, typeof(ModifyTableCommand));
                    SetButtonVisible(btnMoveTable, typeof(MoveTableCommand));
                    SetButtonVisible(btnDeleteTable, typeof(DeleteTableCommand));
                    SetButtonVisible(btnCreateTemplate, typeof(CreateTableTemplateCommand));
                    SetButtonVisible(btnDuplicateTable, typeof(DuplicateTableCommand));
                    Separator2.Visibility = System.Windows.Visibility.Visible;
                    // The menu items are set first, then SetInsertDeleteEnabled decides whether
                    // their parent buttons appear at all, using the same kind of CanExecute
                    // checks.
                    SetMenuItemEnabled(menuInsertBlankColumn, typeof(InsertBlankColumnCommand));
                    SetMenuItemEnabled(menuInsertBlankRow, typeof(InsertBlankRowCommand));
                    SetMenuItemEnabled(menuRemoveColumn, typeof(DeleteColumnsCommand));
                    SetMenuItemEnabled(menuRemoveRow, typeof(DeleteRowsCommand));
                    SetMenuItemEnabled(menuInsertNewRow, typeof(InsertNewRowCommand));
                    SetMenuItemEnabled(menuInsertNewColumn, typeof(InsertNewColumnCommand));
                    SetMenuItemEnabled(menuAddBlankColumn, typeof(AddBlankColumnCommand));
                    SetMenuItemEnabled(menuAddBlankRow, typeof(AddBlankRowCommand));
                    SetMenuItemEnabled(menuAddNewRow, typeof(AddNewRowCommand));
                    SetMenuItemEnabled(menuAddNewColumn, typeof(AddNewColumnCommand));
                    SetInsertDeleteEnabled();
                    btnRefreshTable.Visibility = System.Windows.Visibility.Hidden;
                    btnRunScenario.Visibility = System.Windows.Visibility.Hidden;
                    btnRunActiveScenarios.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateProfilePlot.Visibility = System.Windows.Visibility.Hidden;
                    TableName = "Tag Table";
                    break;
                // Same layout as the Tag case with one addition: the refresh button, which appears
                // in this case alone.
                case TableType.Tag2Model:
                    SetButtonVisible(btnSelectVariable, typeof(FindItemInTableCommand));
                    Separator1.Visibility = System.Windows.Visibility.Visible;
                    SetButtonVisible(btnModifyTable, typeof(ModifyTableCommand));
                    SetButtonVisible(btnMoveTable, typeof(MoveTableCommand));
                    SetButtonVisible(btnDeleteTable, typeof(DeleteTableCommand));
                    SetButtonVisible(btnCreateTemplate, typeof(CreateTableTemplateCommand));
                    // The refresh button is tied to RefreshTableButtonControl, the same type its
                    // click handler passes to CommandHelper.Execute.
                    SetButtonVisible(btnRefreshTable, typeof(RefreshTableButtonControl));
                    SetButtonVisible(btnDuplicateTable, typeof(DuplicateTableCommand));
                    Separator2.Visibility = System.Windows.Visibility.Visible;
                    SetMenuItemEnabled(menuInsertBlankColumn, typeof(InsertBlankColumnCommand));
                    SetMenuItemEnabled(menuInsertBlankRow, typeof(InsertBlankRowCommand));
                    SetMenuItemEnabled(menuRemoveColumn, typeof(DeleteColumnsCommand));
                    SetMenuItemEnabled(menuRemoveRow, typeof(DeleteRowsCommand));
                    SetMenuItemEnabled(menuInsertNewRow, typeof(InsertNewRowCommand));
                    SetMenuItemEnabled(menuInsertNewColumn, typeof(InsertNewColumnCommand));
                    SetMenuItemEnabled(menuAddBlankColumn, typeof(AddBlankColumnCommand));
                    SetMenuItemEnabled(menuAddBlankRow, typeof(AddBlankRowCommand));
                    SetMenuItemEnabled(menuAddNewRow, typeof(AddNewRowCommand));
                    SetMenuItemEnabled(menuAddNewColumn, typeof(AddNewColumnCommand));
                    SetInsertDeleteEnabled();
                    btnRunScenario.Visibility = System.Windows.Visibility.Hidden;
                    btnRunActiveScenarios.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateProfilePlot.Visibility = System.Windows.Visibility.Hidden;
                    TableName = "Tag 2 Model Table";
                    break;
                // Variable tables get the same set of actions as Tag tables, with only the header
                // label differing.
                case TableType.Variable:
                    SetButtonVisible(btnSelectVariable, typeof(FindItemInTableCommand));
                    Separator1.Visibility = System.Windows.Visibility.Visible;
                    SetButtonVisible(btnModifyTable, typeof(ModifyTableCommand));
                    SetButtonVisible(btnMoveTable, typeof(MoveTableCommand));
                    SetButtonVisible(btnDeleteTable, typeof(DeleteTableCommand));
                    SetButtonVisible(btnCreateTemplate, typeof(CreateTableTemplateCommand));
                    SetButtonVisible(btnDuplicateTable, typeof(DuplicateTableCommand));
                    Separator2.Visibility = System.Windows.Visibility.Visible;
                    SetMenuItemEnabled(menuInsertBlankColumn, typeof(InsertBlankColumnCommand));
                    SetMenuItemEnabled(menuInsertBlankRow, typeof(InsertBlankRowCommand));
                    SetMenuItemEnabled(menuRemoveColumn, typeof(DeleteColumnsCommand));
                    SetMenuItemEnabled(menuRemoveRow, typeof(DeleteRowsCommand));
                    SetMenuItemEnabled(menuInsertNewRow, typeof(InsertNewRowCommand));
                    SetMenuItemEnabled(menuInsertNewColumn, typeof(InsertNewColumnCommand));
                    SetMenuItemEnabled(menuAddBlankColumn, typeof(AddBlankColumnCommand));
                    SetMenuItemEnabled(menuAddBlankRow, typeof(AddBlankRowCommand));
                    SetMenuItemEnabled(menuAddNewRow, typeof(AddNewRowCommand));
                    SetMenuItemEnabled(menuAddNewColumn, typeof(AddNewColumnCommand));
                    SetInsertDeleteEnabled();
                    btnRefreshTable.Visibility = System.Windows.Visibility.Hidden;
                    btnRunScenario.Visibility = System.Windows.Visibility.Hidden;
                    btnRunActiveScenarios.Visibility = System.Windows.Visibility.Hidden;
                    btnCreateProfilePlot.Visibility = System.Windows.Visibility.Hidden;
                    TableName = "Variable Table";
                    break;
                // A TableType value without its own case changes nothing, leaving the pane as it
                // was.
                default:

                    break;
            }
        }


        /// <summary>
        /// Decides whether the drop-down parent buttons appear. btnInsert and btnAdd share one test
        /// over the four Insert commands: if any one can execute, both are shown, and otherwise
        /// both are hidden.
        /// </summary>
        private void SetInsertDeleteEnabled()
        {
            if (CommandHelper.CanExecute(typeof(InsertBlankRowCommand)) ||
                CommandHelper.CanExecute(typeof(InsertBlankColumnCommand)) ||
                CommandHelper.CanExecute(typeof(InsertNewRowCommand)) ||
                CommandHelper.CanExecute(typeof(InsertNewColumnCommand)))
            {
                btnInsert.Visibility = System.Windows.Visibility.Visible;
                btnAdd.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btnInsert.Visibility = System.Windows.Visibility.Hidden;
                btnAdd.Visibility = System.Windows.Visibility.Hidden;
            }

            // btnRemove is shown when either row or column deletion can execute, independently of
            // the insert test above.
            if (CommandHelper.CanExecute(typeof(DeleteRowsCommand))
                || CommandHelper.CanExecute(typeof(DeleteColumnsCommand)))
            {
                btnRemove.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btnRemove.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Switches a menu item between Visible and Hidden according to its command's CanExecute;
        /// it sets Visibility, not IsEnabled, so an unavailable item keeps its slot in the menu but
        /// is not shown.
        /// </summary>
        private void SetMenuItemEnabled(MenuItem item, Type commandType)
        {
            if (CommandHelper.CanExecute(commandType))
            {
                item.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                item.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Same rule as SetMenuItemEnabled, applied to a toolbar button. The button passed in and
        /// the command type must match the pair used in that button's click handler, or the shown
        /// state and the executed action disagree.
        /// </summary>
        private void SetButtonVisible(System.Windows.Controls.Button btn, Type commandType)
        {
            if (CommandHelper.CanExecute(commandType))
            {
                btn.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btn.Visibility = System.Windows.Visibility.Hidden;
            }
        }



        /// <summary>
        /// Each action handler follows the same pattern: execute the command by type through
        /// CommandHelper, then call Update. The command may have changed the table, the sheet or
        /// the simulation without moving the selection, so without the call the buttons could
        /// reflect stale availability.
        /// </summary>
        private void ModifyTable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(ModifyTableCommand));
            Update();
        }

        /// <summary>
        /// Runs the find command for the selected table; the following Update catches any selection
        /// or table change it causes.
        /// </summary>
        private void btnSelectVariable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(FindItemInTableCommand));
            Update();
        }

        private void btnMoveTable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(MoveTableCommand));
            Update();
        }

        /// <summary>
        /// Executes the refresh type; only the Tag2Model layout ever makes this button visible.
        /// </summary>
        private void btnRefreshTable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(RefreshTableButtonControl));
            Update();
        }

        /// <summary>
        /// After a table is deleted, the Update call lets the range manager report that the
        /// selection no longer intersects it, so the pane falls back accordingly.
        /// </summary>
        private void btnDeleteTable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(DeleteTableCommand));
            Update();
        }

        /// <summary>
        /// Runs the same row-deletion command as menuRemoveRow_Click.
        /// </summary>
        private void btnDeleteVariable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(DeleteRowsCommand));
            Update();
        }

        private void btnCreateTemplate_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(CreateTableTemplateCommand));
            Update();
        }

        /// <summary>
        /// Runs only the selected scenario, as opposed to btnRunActiveScenarios_Click, which
        /// executes RunScenarioCommand.
        /// </summary>
        private void btnRunScenario_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(RunSelectedScenarioCommand));
            Update();
        }

        private void btnRunActiveScenarios_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(RunScenarioCommand));
            Update();
        }

        private void btnCreateProfilePlot_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(PlotProfileTableCommand));
            Update();
        }

        /// <summary>
        /// Duplicates the table under the selection; Update then re-reads whatever selection is
        /// current after the command.
        /// </summary>
        private void btnDuplicateTable_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(DuplicateTableCommand));
            Update();
        }

        #region Insert/Add/Remove

        /// <summary>
        /// Each menu handler executes the same command type that SetMenuItemEnabled checked for
        /// that item, then re-evaluates the pane as the button handlers do.
        /// </summary>
        private void menuInsertBlankRow_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(InsertBlankRowCommand));
            Update();
        }
        private void menuInsertNewRow_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(InsertNewRowCommand));
            Update();
        }
        private void menuInsertBlankColumn_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(InsertBlankColumnCommand));
            Update();
        }
        private void menuInsertNewColumn_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(InsertNewColumnCommand));
            Update();
        }
        /// <summary>
        /// The Add handlers pair with the Add* command types, although btnAdd's own visibility
        /// comes from the Insert* checks in SetInsertDeleteEnabled.
        /// </summary>
        private void menuAddBlankRow_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(AddBlankRowCommand));
            Update();
        }
        private void menuAddNewRow_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(AddNewRowCommand));
            Update();
        }
        private void menuAddBlankColumn_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(AddBlankColumnCommand));
            Update();
        }
        private void menuAddNewColumn_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(AddNewColumnCommand));
            Update();
        }
        /// <summary>
        /// Removing rows or columns can shrink the table so it no longer meets the selection;
        /// Update picks up that change.
        /// </summary>
        private void menuRemoveRow_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(DeleteRowsCommand));
            Update();
        }
        private void menuRemoveColumn_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(DeleteColumnsCommand));
            Update();
        }

        #endregion

        #region ClosePane

        /// <summary>
        /// Closing clears the pane flag on the active workbook and asks the add-in to invalidate
        /// the ribbon so its controls re-read their state. No Update follows, since the pane is
        /// being dismissed.
        /// </summary>
        private void btnClosePane_Click(object sender, RoutedEventArgs e)
        {
            Global.Application.ActiveWorkbook.ASWTableActionPaneEnabled = false;
            Global.Application.ASWComAddin.InvalidateRibbon();
        }

        #endregion

        #region Help
        /// <summary>
        /// Opens help; unlike the table actions, no Update follows, so the pane's state is left
        /// untouched.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            CommandHelper.Execute(typeof(HelpContentsCommand));
        }
        #endregion


    }
}
