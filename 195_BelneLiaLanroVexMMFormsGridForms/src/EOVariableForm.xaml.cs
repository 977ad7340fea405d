/*
 * Hosts a set of tabbed grid sheets that show variables, and keeps each sheet in step with a view
 * model. Panel events for add, clone, remove, rename and activation call the view model's sheet
 * operations. New grids are then wired, through InitializeGridControl, to a data table that the
 * view model creates. Context-menu commands and grid events are bound once per class in the static
 * constructor and are forwarded to the form that arrives as the event sender. Column layouts are
 * saved as XML keyed by sheet handle; restored layouts wait in _settingsToRestore until a grid
 * with a matching handle is set up, so restore can happen before or after the sheets exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.Layouts;
using BelneLia.LanroVex.Infrastructure.Events;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    [ProgId("MMFORMSVCLIB.EOTAB")]
    public partial class EOVariableForm : MMControls.MMTabPage, IGridPageView
    {
        #region Commands

        /// <summary>
        /// Command for handling Save in the context menu
        /// </summary>
        public static readonly RoutedUICommand SaveCommand = new RoutedUICommand(GridFormsResources.EOVariablePage_ContextMenu_Save, "Save", typeof(EOVariableForm));
        /// <summary>
        /// Command for handling AutoSave in the context menu
        /// </summary>
        public static readonly RoutedUICommand AutoSaveCommand = new RoutedUICommand(GridFormsResources.EOVariablePage_ContextMenu_AutoSave, "AutoSave", typeof(EOVariableForm));
        /// <summary>
        /// Command for handling Default in the context menu
        /// </summary>
        public static readonly RoutedUICommand DefaultCommand = new RoutedUICommand(GridFormsResources.EOVariablePage_ContextMenu_Default, "Default", typeof(EOVariableForm));
        /// <summary>
        /// Command for handling Change Type in the context menu
        /// </summary>
        public static readonly RoutedUICommand ChangeTypeCommand = new RoutedUICommand(GridFormsResources.EOVariablePage_ContextMenu_ChangeType, "ChangeType", typeof(EOVariableForm));
        /// <summary>
        /// Command for handling Change View in the context menu
        /// </summary>
        public static readonly RoutedUICommand ChangeViewCommand = new RoutedUICommand(GridFormsResources.EOVariablePage_ContextMenu_ChangeView, "ChangeView", typeof(EOVariableForm));
        /// <summary>
        /// Command for handling Enter Query in the context menu
        /// </summary>
        public static readonly RoutedUICommand EnterQueryCommand = new RoutedUICommand(GridFormsResources.EOVariablePage_ContextMenu_EnterQuery, "EnterQuery", typeof(EOVariableForm));

        /// <summary>
        /// Engine names of the columns displayed by default
        /// </summary>
        public static readonly IReadOnlyCollection<string> DefaultDisplayedColumns = new ReadOnlyCollection<string>(new List<string> { "NAME", "VALUE", "UOM", "PHYSICAL_TYPE", "SPEC", "LOWER", "UPPER" });

        #endregion

        #region Columns Localization

        /// <summary>
        /// Columns displayed in Dataview Comboboxes.
        /// </summary>
        public static readonly Dictionary<string, string> DataTableColumnDisplay = new Dictionary<string, string>
        {
            {"Index", GridFormsResources.EOVariableForm_DataTableColumn_Index},
            {"Variable", GridFormsResources.EOVariableForm_DataTableColumn_Variable},
            {"Value", GridFormsResources.EOVariableForm_DataTableColumn_Value},
            {"Base Type", GridFormsResources.EOVariableForm_DataTableColumn_Base_Type},
            {"Name", GridFormsResources.EOVariableForm_DataTableColumn_Name},
            {"Read Only", GridFormsResources.EOVariableForm_DataTableColumn_Read_Only},
            {"Units", GridFormsResources.EOVariableForm_DataTableColumn_Units},
            {"Base Units", GridFormsResources.EOVariableForm_DataTableColumn_BaseUnits},
            {"Physical Type", GridFormsResources.EOVariableForm_DataTableColumn_PhysicalType},
            {"Connection Type", GridFormsResources.EOVariableForm_DataTableColumn_ConnectionType},
            {"Specification", GridFormsResources.EOVariableForm_DataTableColumn_Specification},
            {"Lower Bound", GridFormsResources.EOVariableForm_DataTableColumn_LowerBound},
            {"Upper Bound", GridFormsResources.EOVariableForm_DataTableColumn_UpperBound},
            {"Step Bound", GridFormsResources.EOVariableForm_DataTableColumn_StepBound},
            {"Initial Value", GridFormsResources.EOVariableForm_DataTableColumn_InitialValue},
            {"Change", GridFormsResources.EOVariableForm_DataTableColumn_Change},
            {"Internal Scale", GridFormsResources.EOVariableForm_DataTableColumn_InternalScale},
            {"Solver Scale", GridFormsResources.EOVariableForm_DataTableColumn_SolverScale},
            {"Soft bound weight", GridFormsResources.EOVariableForm_DataTableColumn_Softboundweight},
            {"Bound type", GridFormsResources.EOVariableForm_DataTableColumn_Boundtype},
            {"Active bound", GridFormsResources.EOVariableForm_DataTableColumn_Activebound},
            {"Shadow Price", GridFormsResources.EOVariableForm_DataTableColumn_ShadowPrice},
            {"Marked", GridFormsResources.EOVariableForm_DataTableColumn_Marked},
            {"Modified", GridFormsResources.EOVariableForm_DataTableColumn_Modified},
            {"Quality", GridFormsResources.EOVariableForm_DataTableColumn_Quality},
            {"Homo_Param", GridFormsResources.EOVariableForm_DataTableColumn_HomoParam},
            {"Homo_Target", GridFormsResources.EOVariableForm_DataTableColumn_HomoTarget},
            {"Description", GridFormsResources.EOVariableForm_DataTableColumn_Description},
            {"Variable Type", GridFormsResources.EOVariableForm_DataTableColumn_VariableType},
            {"Threshold", GridFormsResources.EOVariableForm_DataTableColumn_Threshold},
            {"Ramped", GridFormsResources.EOVariableForm_DataTableColumn_Ramped}
        };

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public EOVariableForm()
        {
            // The view model type is recorded before the XAML is loaded. FormViewModel later casts
            // the base ViewModel to this type.
            ViewModelType = typeof(EOVariableFormViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Get access to the strong-typed view model object
        /// </summary>
        public EOVariableFormViewModel FormViewModel
        {
            // Yields null when ViewModel is unset or is of another type; the CanExecute handlers
            // test for that null before reading any flag.
            get { return ViewModel as EOVariableFormViewModel; }
        }

        /// <summary>
        /// Static constructor for this class. Registers for class event handlers.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "the event handlers are not available for early binding")]
        static EOVariableForm()
        {
            // Class-level bindings apply to every instance, so each handler is static and recovers
            // the form from sender. WPF does not run an Executed handler while its CanExecute
            // handler reports false, so the view model's CanDo flags gate the menu commands.
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm),
                                                       new CommandBinding(SaveCommand, SaveCommand_Executed, SaveCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm),
                                                       new CommandBinding(AutoSaveCommand, AutoSaveCommand_Executed, AutoSaveCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm),
                                                       new CommandBinding(DefaultCommand, DefaultCommand_Executed, DefaultCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm),
                                                       new CommandBinding(ChangeTypeCommand, ChangeTypeCommand_Executed, ChangeTypeCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm),
                                                       new CommandBinding(ChangeViewCommand, ChangeViewCommand_Executed, ChangeViewCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm),
                                                       new CommandBinding(EnterQueryCommand, EnterQueryCommand_Executed, EnterQueryCommand_CanExecute));

            //GridControl
            EventManager.RegisterClassHandler(typeof(EOVariableForm), GridControl.DefaultContextMenuOpeningEvent, new EventHandler<DefaultContextMenuEventArgs>(GridControl_DefaultContextMenuOpeningEvent));
            // CommandExecuting is raised by both GridControl and GridControlPanel. Both routes end
            // in OnCommandExecuting, so sheet operations can be vetoed from either source.
            EventManager.RegisterClassHandler(typeof(EOVariableForm), GridControl.CommandExecutingEvent, new EventHandler<CommandExecutingEventArgs>(GridControl_CommandExecuting));
            EventManager.RegisterClassHandler(typeof(EOVariableForm), GridControl.DataCopyingEvent, new EventHandler<GridControlCopyEventArgs>(GridControl_DataCopying));
            EventManager.RegisterClassHandler(typeof(EOVariableForm), GridControl.DataDraggingEvent, new EventHandler<GridControlDataDraggingEventArgs>(GridControl_DataDragging));

            //GridControlPanel
            EventManager.RegisterClassHandler(typeof(EOVariableForm), GridControlPanel.CommandExecutingEvent, new EventHandler<CommandExecutingEventArgs>(GridControlPanel_CommandExecuting));
        }

        #region Overrides

        /// <summary>
        /// Handles event fired when the view components are initialized
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInitialized(EventArgs e)
        {
            // These handlers mirror each panel-side add, clone, removal, rename and activation
            // with a view model call or a change to a data table flag.
            thePanel.GridControlAddedManually += thePanel_GridControlAddedManually;
            thePanel.GridControlCloned += thePanel_GridControlCloned;
            thePanel.GridControlRemovingManually += thePanel_GridControlRemovingManually;
            thePanel.GridControlRemovedManually += thePanel_GridControlRemovedManually;
            thePanel.GridControlRenamed += thePanel_GridControlRenamed;
            thePanel.ActiveGridControlChanged += thePanel_ActiveGridControlChanged;
            base.OnInitialized(e);
        }

        void thePanel_GridControlAddedManually(object sender, GridControlEventArgs e)
        {
            // DoAddSheet receives the grid's title and returns a value that is passed with it into
            // StyleSheetInfo, from which InitializeGridControl builds the grid's data table.
            var title = FormViewModel.DoAddSheet(e.GridControl.Title);
            InitializeGridControl(e.GridControl, new StyleSheetInfo(e.GridControl.Title, title));
            // The activation handler skips grids that have no data table yet. If this grid was
            // activated before its table existed, the table is flagged active here instead.
            if (thePanel.ActiveGridControl == e.GridControl)
            {
                (e.GridControl.DataSource as EOVariableFormDataTable).IsActive = true;
            }
        }

        void thePanel_GridControlCloned(object sender, GridControlClonedEventArgs e)
        {
            // Precondition: the source grid's DataSource is an EOVariableFormDataTable. The
            // clone's sheet is created from that table's SheetInfo.
            var sourceTable = e.BasedGridControl.DataSource as EOVariableFormDataTable;
            var title = FormViewModel.DoCopySheet(sourceTable.SheetInfo, e.GridControl.Title);
            InitializeGridControl(e.GridControl, new StyleSheetInfo(e.GridControl.Title, title));
            if (thePanel.ActiveGridControl == e.GridControl)
            {
                (e.GridControl.DataSource as EOVariableFormDataTable).IsActive = true;
            }
        }

        void thePanel_GridControlRemovingManually(object sender, GridControlRemovingEventArgs e)
        {
            // Cancel is set explicitly on both branches: Yes lets the removal proceed, and any
            // other answer keeps the sheet. The prompt reuses the stream summary page's remove
            // texts.
            if (MMMessageBox.Show(Window.GetWindow(this), GridFormsResources.StreamSummaryPage_Remove_Message, GridFormsResources.StreamSummaryPage_Remove_Title, MMMessageBoxButton.YesNo, MMMessageBoxImage.Question) == MMMessageBoxResult.Yes)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        void thePanel_GridControlRemovedManually(object sender, GridControlEventArgs e)
        {
            // The sheet is removed from the view model by its SheetInfo, and the table is then
            // dropped from FormDataTables, undoing the Add made in InitializeGridControl.
            var table = e.GridControl.DataSource as EOVariableFormDataTable;
            FormViewModel.DoRemoveSheet(table.SheetInfo);
            FormViewModel.FormDataTables.Remove(table);
        }

        void thePanel_GridControlRenamed(object sender, GridControlRenamedEventArgs e)
        {
            // A false result from DoRenameSheet cancels the rename in the panel.
            e.Cancel = !FormViewModel.DoRenameSheet(e.OldTitle, e.NewTitle);
        }

        void thePanel_ActiveGridControlChanged(object sender, RoutedPropertyChangedEventArgs<GridControl> e)
        {
            // The previous grid's table is cleared before the new one is flagged and asked to post
            // its status message. Either side may be null, for example on the first activation. A
            // grid whose DataSource is not an EOVariableFormDataTable is skipped.
            if (e.OldValue != null)
            {
                var oldTable = e.OldValue.DataSource as EOVariableFormDataTable;
                if (oldTable != null) oldTable.IsActive = false;
            }
            if (e.NewValue != null)
            {
                var newTable = e.NewValue.DataSource as EOVariableFormDataTable;
                if (newTable != null)
                {
                    newTable.IsActive = true;
                    newTable.PostStatusMessage();
                }
            }
        }

        void gc_ColumnDisplayIndexChanged(object sender, DataColumnEventArgs e)
        {
            var dataTable = (sender as GridControl).DataSource as EOVariableFormDataTable;
            // Changes made while the table is applying its own settings are ignored. Only
            // reordering from other sources invalidates the settings, so applying them does not
            // undo itself.
            if (dataTable != null && !dataTable.IsApplyingEOVariableFormSettings)
            {
                dataTable.InvalidateEOVariableFormSettings();
            }
        }

        void gc_ColumnsVisibilityChanged(object sender, System.EventArgs e)
        {
            // Same guard as for column reordering, applied to show and hide changes.
            var dataTable = (sender as GridControl).DataSource as EOVariableFormDataTable;
            if (dataTable != null && !dataTable.IsApplyingEOVariableFormSettings)
            {
                dataTable.InvalidateEOVariableFormSettings();
            }
        }
        #endregion

        #region IGridPageView

        /// <summary>
        /// Builds one grid per saved sheet, in the order GetSavedSheets returns, and then activates
        /// the first grid. With no saved sheets, ActiveGridControl is set to null.
        /// </summary>
        public void InitializeView()
        {
            foreach (var si in FormViewModel.GetSavedSheets())
            {
                var gc = new GridControl { Title = si.Name };
                // Setup comes before Add, so the grid already has its data table and any pending
                // layout when the panel receives it.
                this.InitializeGridControl(gc, si);
                thePanel.GridControls.Add(gc);
            }

            thePanel.ActiveGridControl = thePanel.GridControls.FirstOrDefault();
        }

        /// <summary>
        /// Puts the message on the panel's post tab item, creating the item on first use. Nothing
        /// happens when thePanel is null.
        /// </summary>
        public void PostStausMessage(string message)
        {
            if (thePanel != null)
            {
                if (null == thePanel.PostTabItem)
                {
                    thePanel.PostTabItem = new PostTabItem();
                }

                thePanel.PostTabItem.PostTabItemText = message;

                if (this.FormViewModel.DataType != null)
                {
                    // Only data types whose string form begins with ACM (case-insensitive) also
                    // update the block DOF state and help visibility; others get the text alone.
                    if (this.FormViewModel.DataType.Value.ToString().StartsWith("ACM", StringComparison.OrdinalIgnoreCase))
                    {
                        var cdp = (this.FormViewModel as CxvViewModel).UnityContainer.Resolve<CxsDataProvider>();
                        // The main parameter is a data path. A nested block path is split at the
                        // first ".Data.Blocks." segment into a base path and a dotted block
                        // suffix.
                        string backupPath = (this.FormViewModel as CxvViewModel).ResolveParameter("main").ToString();
                        int backupPostionBlocksSection = backupPath.IndexOf(".Data.Blocks.");
                        string blockId = string.Empty;
                        if (backupPostionBlocksSection > 0)
                        {
                            // Example: "A.Data.Blocks.B1.Data.Blocks.B2" gives the suffix
                            // ".Data.Blocks.B1.Data.Blocks.B2", which becomes ".B1.B2" after
                            // Replace and "B1.B2" after Trim, while backupPath becomes "A". A path
                            // that starts with the segment (index 0) is left unsplit because the
                            // test is > 0.
                            blockId = backupPath.Substring(backupPostionBlocksSection).Replace(".Data.Blocks.", ".").Trim(new char[] { '.' });
                            backupPath = backupPath.Substring(0, backupPostionBlocksSection);
                        }
                        // The base path's id is read through the data provider and converted to
                        // text. When it is empty, the method returns with only the text updated.
                        var blockRef = cdp.BatchGet(backupPath, "id", null);
                        var blockIDValue = CxsConverter.ValueToString(blockRef);
                        // empty when working with a non-built in, partial, or EDR model
                        if (string.IsNullOrEmpty(blockIDValue)) return;
                        if (backupPostionBlocksSection > 0)
                        {
                            // The block suffix is appended to the id, so for the example above an
                            // id M becomes "M.B1.B2".
                            blockIDValue += ("." + blockId);
                        }

                        // The DOF state for the full id is stored on the tab item. An
                        // UpdateACMModelDOFEvent carrying the same id is then published.
                        int state = EOVariableUtils.GetACMBlockDOF(blockIDValue);
                        this.thePanel.PostTabItem.ACMState = state;
                        var e = new UpdateACMModelDOFEventArg();
                        e.ModelId = blockIDValue;

                        EventAggregator.GetEvent<UpdateACMModelDOFEvent>().Publish(e);

                        // Help visibility depends on the model type at @main. An empty type
                        // returns early and leaves HelpVisibility as an earlier call set it.
                        var modelTypeObj = (this.FormViewModel as CxvViewModel).ExpandDataPathAndGet("@main", "type");
                        var modelType = modelTypeObj as string;
                        string modelHelp = string.Empty;
                        if (string.IsNullOrEmpty(modelType)) return;
                        var model = ACMModelLibraryHelper.ACM_FindModel(modelType);
                        if (model != null)
                        {
                            modelHelp = ACMModelLibraryHelper.ACM_GetModelProperty(model, "Help");
                        }

                         // Help is shown only when the model's Help property names an existing
                         // file. ModelType is recorded only in that case.
                         if (string.IsNullOrEmpty(modelHelp) || !File.Exists(modelHelp))
                         {
                            this.thePanel.PostTabItem.HelpVisibility = Visibility.Collapsed;
                         }
                         else
                         {
                            this.thePanel.PostTabItem.HelpVisibility = Visibility.Visible;
                            this.thePanel.PostTabItem.ModelType = modelType;
                         }

                    }
                }
            }
        }

        protected override void ApplyZoomFactor(double zoomFactor)
        {
            // Zoom is applied to the panel that holds all sheets.
            this.thePanel.ZoomFactor = zoomFactor;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Sets up a grid only once; a grid that already has a DataSource is left untouched. The
        /// table joins FormDataTables, the column chooser gets a reset command, column changes are
        /// watched, and any pending layout for the sheet is applied.
        /// </summary>
        private void InitializeGridControl(GridControl gc, StyleSheetInfo sheetInfo)
        {
            if (gc.DataSource == null)
            {
                var dataTable = FormViewModel.CreateDataTableSource(sheetInfo);
                // The grid's Visibility follows the table's Visibility property one-way, so the
                // table can hide or show its grid by changing that property.
                gc.SetBinding(VisibilityProperty, new Binding { Mode = BindingMode.OneWay, Path = new PropertyPath("Visibility"), Source = dataTable });
                FormViewModel.FormDataTables.Add(dataTable);
                gc.DataSource = dataTable;
                gc.ReservedColumnChooserCommand = new Tuple<string, ICommand>(GridFormsResources.EOVariablePage_ColumnsSelector_ResetDefault, new TormedorCommand<object>(ResetDefaultCommand_Executed, ResetDefaultCommand_CanExecute));
                gc.ColumnDisplayIndexChanged += gc_ColumnDisplayIndexChanged;
                gc.ColumnsVisibilityChanged += gc_ColumnsVisibilityChanged;
                // Runs after DataSource is set because TryRestoreLayoutSettings finds the pending
                // layout by the table's SheetInfo.Handle.
                this.TryRestoreLayoutSettings(gc);
            }
        }

        /// <summary>
        /// Checks exactly the columns whose engine name is in DefaultDisplayedColumns and unchecks
        /// all others. The chooser arrives as the command parameter; any other parameter is
        /// ignored.
        /// </summary>
        void ResetDefaultCommand_Executed(object parameter)
        {
            var chooser = parameter as ColumnChooserWindow;
            if (chooser != null)
            {
                foreach (var item in chooser.Items)
                {
                    if (DefaultDisplayedColumns.Contains(EOVariableFormSettings.GetEngineName(item.Column)))
                    {
                        item.IsChecked = true;
                    }
                    else
                    {
                        item.IsChecked = false;
                    }
                }
            }
        }

        bool ResetDefaultCommand_CanExecute(object parameter)
        {
            var chooser = parameter as ColumnChooserWindow;
            if (chooser != null)
            {
                // Reset is offered only when the checked set differs from the defaults. Checking
                // exactly NAME, VALUE, UOM, PHYSICAL_TYPE, SPEC, LOWER and UPPER gives a count of
                // 7 and an empty Except, so the result is false. Checking one more column makes
                // the count 8, so the result is true.
                var currentlySelected = chooser.Items.Where(x => x.IsChecked == true).Select(x => EOVariableFormSettings.GetEngineName(x.Column)).ToList();
                if (currentlySelected.Count == DefaultDisplayedColumns.Count &&
                    currentlySelected.Except(DefaultDisplayedColumns).Count() == 0)
                {
                    return false;
                }

                //if there are changes then we can reset
                return true;
            }

            return false;
        }

        private void OnDefaultContextMenuOpening(DefaultContextMenuEventArgs e)
        {
            //add paste
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                // A separator is inserted at index 0 when the menu has items. Paste and then Copy
                // are each inserted at index 0, which leaves the order Copy, Paste, separator,
                // existing items.
                e.DefaultContextMenu.Items.Insert(0, new Separator());
            }

            // CommandTarget routes copy and paste to the grid that raised the menu rather than to
            // the focused element.
            var item = new MenuItem
            {
                Icon = new Image { Source = ImageSourceHelper.Paste16 },
                InputGestureText = null,
                Command = ApplicationCommands.Paste,
                CommandTarget = e.GridControl
            };
            e.DefaultContextMenu.Items.Insert(0, item);

            //add copy
            item = new MenuItem
            {
                Icon = new Image { Source = ImageSourceHelper.Copy16 },
                InputGestureText = null,
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl
            };
            e.DefaultContextMenu.Items.Insert(0, item);
        }

        private void OnCommandExecuting(CommandExecutingEventArgs e)
        {
            // Panel sheet commands are cancelled when the matching CanDo flag is false. Other
            // commands pass untouched, and nothing is cancelled while there is no view model.
            if (FormViewModel != null)
            {
                if (e.Command == GridControlPanel.AddNewGridCommand)
                {
                    e.Cancel = !FormViewModel.CanDoAddSheet;
                }
                else if (e.Command == GridControlPanel.RenameCurrentGridCommand)
                {
                    e.Cancel = !FormViewModel.CanDoRenameSheet;
                }
                else if (e.Command == GridControlPanel.CloneCurrentGridCommand)
                {
                    e.Cancel = !FormViewModel.CanDoCopySheet;
                }
                else if (e.Command == GridControlPanel.RemoveCurrentGridCommand)
                {
                    e.Cancel = !FormViewModel.CanDoRemoveSheet;
                }
            }
        }

        private void OnDataCopying(GridControlCopyEventArgs e)
        {
            // The view model handles copying and receives the full event arguments.
            FormViewModel.CopyToClipboard(e);
        }

        private void OnDataDragging(GridControlDataDraggingEventArgs e)
        {
            string zaldetiaFormat = FormViewModel.GenerateZaldetiaFormattedText();
            // Dragged data carries text in the "ZALDETIA Format" clipboard format, which is registered
            // by name if it does not yet exist. The text is built from the view model, not from
            // the dragged cells.
            e.DataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaFormat);
        }

        #endregion

        #region Save/Restore Layout

        /// <summary>
        /// Saves the current layout settings of all sheets to a string
        /// </summary>
        /// <returns></returns>
        public override string SaveFormSettings()
        {
            // The save option mask differs from the one used in TryRestoreLayoutSettings, so
            // loading uses a different option set than saving wrote.
            var layoutOptions = (LayoutOption)127;
            // Keyed by sheet handle; two grids with the same handle would make Add throw.
            var settingsString = new Dictionary<long, string>();
            foreach (GridControl gc in thePanel.GridControls)
            {
                var table = gc.DataSource as EOVariableFormDataTable;
                var tableSettings = gc.SaveLayoutSettings(layoutOptions);
                // Grids with no layout text are left out. If no grid has any, the method returns
                // null instead of an empty root.
                if (!string.IsNullOrEmpty(tableSettings))
                {
                    settingsString.Add(table.SheetInfo.Handle, tableSettings);
                }
            }
            if (settingsString.Count > 0)
            {
                // Example output: <root><grid id="42">layout text</grid></root>, with one grid
                // element per sheet.
                var resultXml = new XDocument(new XElement("root"));
                foreach (var kv in settingsString)
                {
                    var element = new XElement("grid");
                    element.SetAttributeValue("id", kv.Key);
                    element.SetValue(kv.Value);
                    resultXml.Root.Add(element);
                }
                return resultXml.ToString();
            }
            return null;
        }

        /// <summary>
        /// Restore layout settings to stored grid controls. Grid controls that do not exist yet 
        /// will be restored when it is added to the panel.
        /// </summary>
        /// <param name="settings"></param>
        public override void RestoreFormSettings(string settings)
        {
            // Null or empty input does nothing and leaves any pending layouts in place.
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            //first, store the settings in a dictionary
            var resultXml = XDocument.Parse(settings);
            if (resultXml == null)
            {
                return;
            }
            // A later element with the same id replaces an earlier one, and entries build up
            // across calls until they are applied.
            foreach (var element in resultXml.Root.Elements("grid"))
            {
                // The explicit conversion throws when an element has no id attribute or its value
                // is not numeric.
                var id = (long)element.Attribute("id");
                var tableSettings = element.Value;
                if (_settingsToRestore == null)
                {
                    _settingsToRestore = new Dictionary<long, string>();
                }
                _settingsToRestore[id] = tableSettings;
            }

            //second, try to restore those settings to existing stylesheets
            foreach (GridControl gc in thePanel.GridControls)
            {
                // Layouts for sheets not yet in the panel stay pending, and InitializeGridControl
                // applies them when such a grid is set up.
                TryRestoreLayoutSettings(gc);
            }
        }

        /// <summary>
        /// Pending layout text keyed by sheet handle. RestoreFormSettings creates it on demand, and
        /// each entry is removed once applied to a matching grid.
        /// </summary>
        private Dictionary<long, string> _settingsToRestore;

        private void TryRestoreLayoutSettings(GridControl gc)
        {
            if (gc == null)
            {
                return;
            }
            if (_settingsToRestore == null)
            {
                return;
            }
            // Requires the grid to carry an EOVariableFormDataTable; the lookup uses its
            // SheetInfo.Handle.
            var table = gc.DataSource as EOVariableFormDataTable;
            if (!_settingsToRestore.ContainsKey(table.SheetInfo.Handle))
            {
                return;
            }

            var layoutOptions = (LayoutOption)102;
            gc.LoadLayoutSettings(_settingsToRestore[table.SheetInfo.Handle], layoutOptions);
            // Removing the entry means a later grid with the same handle, or another call, does
            // not reapply it.
            _settingsToRestore.Remove(table.SheetInfo.Handle);
        }
        #endregion

        #region Command Handlers

        static void SaveCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The form comes from sender because the binding is class-level. WPF runs this handler
            // only after SaveCommand_CanExecute has allowed it, and that requires a view model.
            var view = sender as EOVariableForm;
            view.FormViewModel.DoSave();
        }

        static void SaveCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            e.CanExecute = (view.FormViewModel != null) ? view.FormViewModel.CanDoSave : false;
        }

        static void AutoSaveCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.FormViewModel.DoAutoSave();
        }

        static void AutoSaveCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            if (view.FormViewModel != null)
            {
                e.CanExecute = view.FormViewModel.CanDoAutoSave;
                // Each time WPF re-queries CanExecute, the menu item passed as the parameter gets
                // its check mark synced to the active sheet's auto-save state. Without a view
                // model, CanExecute keeps its default of false.
                var autoSaveItem = e.Parameter as MenuItem;
                if (autoSaveItem != null)
                {
                    autoSaveItem.IsChecked = view.FormViewModel.IsActiveSheetAutoSaved;
                }
            }
        }

        static void DefaultCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            // After DoDefault, the menu item's check mark is refreshed to show whether the active
            // sheet is now the default.
            view.FormViewModel.DoDefault();
            MenuItem defaultItem = e.Parameter as MenuItem;
            if (defaultItem != null)
            {
                defaultItem.IsChecked = view.FormViewModel.IsActiveSheetDefault;
            }
        }

        static void DefaultCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            e.CanExecute = (view.FormViewModel != null) ? view.FormViewModel.CanDoDefault : false;
        }

        static void ChangeTypeCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.FormViewModel.DoChangeType();
        }

        static void ChangeTypeCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            e.CanExecute = (view.FormViewModel != null) ? view.FormViewModel.CanDoChangeType : false;
        }

        static void ChangeViewCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.FormViewModel.DoChangeView();
        }

        static void ChangeViewCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            e.CanExecute = (view.FormViewModel != null) ? view.FormViewModel.CanDoChangeView : false;
        }

        static void EnterQueryCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.FormViewModel.DoQuery();
        }

        static void EnterQueryCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var view = sender as EOVariableForm;
            e.CanExecute = (view.FormViewModel != null) ? view.FormViewModel.CanDoQuery : false;
        }
        #endregion

        #region Event Handlers

        static void GridControl_DefaultContextMenuOpeningEvent(object sender, DefaultContextMenuEventArgs e)
        {
            // Class handlers receive the form as sender, and each forwards to the matching
            // instance method.
            var view = sender as EOVariableForm;
            view.OnDefaultContextMenuOpening(e);
        }

        static void GridControl_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.OnCommandExecuting(e);
        }

        static void GridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.OnDataCopying(e);
        }

        static void GridControl_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            var view = sender as EOVariableForm;
            view.OnDataDragging(e);
        }

        static void GridControlPanel_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            // Panel command events go through the same checks as grid command events.
            var view = sender as EOVariableForm;
            view.OnCommandExecuting(e);
        }

        private void Help_1_Click(object sender, RoutedEventArgs e)
        {
            // The model type is read again at click time from @main and published so a listener
            // can show that model's help. A null type is published unchanged.
            var modelTypeObj = (this.FormViewModel as CxvViewModel).ExpandDataPathAndGet("@main", "type");
            var modelType = modelTypeObj as string;
            this.EventAggregator.GetEvent<ShowACMModelHelpEvent>().Publish(new ShowACMModelHelpEventArg() { ModelType = modelType });
        }
        #endregion
    }
}
