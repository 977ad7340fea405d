/*
 * Shows a tabbed set of variable grids. Each tab is a GridControl in thePanel, bound to an
 * EOVariableFormDataTable that the view model builds for one saved sheet. The static constructor
 * registers class-wide command bindings and routed-event handlers, which cast the sender back to
 * the form and forward to instance methods. Panel events for adding, cloning, removing, renaming
 * and activating tabs are mirrored into view-model sheet operations, keeping FormDataTables and
 * each table's IsActive flag in step with the tabs. Column layouts are saved as XML keyed by sheet
 * handle and applied later, whenever a grid with a matching handle gets its data table. OnClosed
 * unhooks and disposes everything and sets doReloadCheck, so a later InitializeView hooks the
 * panel events back up.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.Layouts;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.Infrastructure.Events;
using BelneLia.RensaVex.Localization;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.RensaVex.EOGridForms
{
    /// <summary>
    /// Interaction logic for EOVariableForm.xaml
    /// </summary>
    [ProgIdAttribute("EOGRIDFORMS.EOTAB")]
    public partial class EOVariableForm : MMTabPage, IGridPageView
    {
        #region Commands

        /// <summary>
        /// Each command's menu text comes from localized resources. They are bound at class level
        /// in the static constructor, so every handler receives the form itself as sender.
        /// </summary>
        public static readonly RoutedUICommand SaveCommand = new RoutedUICommand(
            GridFormResources.EOVariablePage_ContextMenu_Save,
            "Save",
            typeof(EOVariableForm));

        public static readonly RoutedUICommand AutoSaveCommand = new RoutedUICommand(
            GridFormResources.EOVariablePage_ContextMenu_AutoSave,
            "AutoSave",
            typeof(EOVariableForm));

        public static readonly RoutedUICommand DefaultCommand = new RoutedUICommand(
            GridFormResources.EOVariablePage_ContextMenu_Default,
            "Default",
            typeof(EOVariableForm));

        public static readonly RoutedUICommand ChangeTypeCommand = new RoutedUICommand(
            GridFormResources.EOVariablePage_ContextMenu_ChangeType,
            "ChangeType",
            typeof(EOVariableForm));

        public static readonly RoutedUICommand ChangeViewCommand = new RoutedUICommand(
            GridFormResources.EOVariablePage_ContextMenu_ChangeView,
            "ChangeView",
            typeof(EOVariableForm));

        public static readonly RoutedUICommand EnterQueryCommand = new RoutedUICommand(
            GridFormResources.EOVariablePage_ContextMenu_EnterQuery,
            "EnterQuery",
            typeof(EOVariableForm));


        #endregion
        /// <summary>
        /// Engine names of the columns shown by default. The reset-default column-chooser command
        /// checks exactly these, and its CanExecute compares against this list's seven entries.
        /// </summary>
        public static readonly IReadOnlyCollection<string> DefaultDisplayedColumns =
            new System.Collections.ObjectModel.ReadOnlyCollection<string>(new List<string> { "NAME", "VALUE", "UOM", "PHYSICAL_TYPE", "SPEC", "LOWER", "UPPER" });

        /// <summary>
        /// Set to true by OnClosed. InitializeView turns it back to false and resubscribes the
        /// panel and Unloaded handlers. It starts false because the first subscriptions come from
        /// OnInitialized.
        /// </summary>
        private bool doReloadCheck = false;
        /// <summary>
        /// True only while the "+" dummy tab is running AddNewGridCommand. During that time
        /// OnCommandExecuting does not cancel the add even when CanDoAddSheet is false.
        /// </summary>
        private bool inTabAdd;

        /// <summary>
        /// Null once OnClosed has cleared ViewModel, which is why many handlers below test it
        /// before use.
        /// </summary>
        public EOVariableFormViewModel FormViewModel
        {
            get
            {
                return ViewModel as EOVariableFormViewModel;
            }
        }

        /// <summary>
        /// Class handlers registered here apply to every instance. Routed events raised by grids
        /// and the panel inside the form reach these static methods with the form as sender.
        /// </summary>
        static EOVariableForm()
        {
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm), new CommandBinding(SaveCommand, SaveCommand_Executed, SaveCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm), new CommandBinding(AutoSaveCommand, AutoSaveCommand_Executed, AutoSaveCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm), new CommandBinding(DefaultCommand, DefaultCommand_Executed, DefaultCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm), new CommandBinding(ChangeTypeCommand, ChangeTypeCommand_Executed, ChangeTypeCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm), new CommandBinding(ChangeViewCommand, ChangeViewCommand_Executed, ChangeViewCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(EOVariableForm), new CommandBinding(EnterQueryCommand, EnterQueryCommand_Executed, EnterQueryCommand_CanExecute));

            EventManager.RegisterClassHandler(typeof(EOVariableForm),
                GridControl.DefaultContextMenuOpeningEvent,
                new EventHandler<DefaultContextMenuEventArgs>(GridControl_DefaultContextMenuOpeningEvent));
            EventManager.RegisterClassHandler(typeof(EOVariableForm),
                GridControl.CommandExecutingEvent,
                new EventHandler<CommandExecutingEventArgs>(GridControl_CommandExecuting));
            EventManager.RegisterClassHandler(typeof(EOVariableForm),
                GridControl.DataCopyingEvent,
                new EventHandler<GridControlCopyEventArgs>(GridControl_DataCopying));
            EventManager.RegisterClassHandler(typeof(EOVariableForm),
                GridControl.DataDraggingEvent,
                new EventHandler<GridControlDataDraggingEventArgs>(GridControl_DataDragging));
            EventManager.RegisterClassHandler(typeof(EOVariableForm),
                GridControlPanel.CommandExecutingEvent,
                new EventHandler<CommandExecutingEventArgs>(GridControlPanel_CommandExecuting));
            EventManager.RegisterClassHandler(typeof(EOVariableForm),
                GridControl.SelectionChangedEvent,
                new RoutedEventHandler(GridControl_SelectionChanged));
        }

        /// <summary>
        /// The view model is assigned before InitializeComponent, so it already exists when the
        /// XAML content is built and OnInitialized subscribes to the panel.
        /// </summary>
        public EOVariableForm()
        {
            ViewModel = new EOVariableFormViewModel();
            this.InitializeComponent();
        }

        /// <summary>
        /// Layout strings waiting for a grid with a matching sheet handle, keyed by that handle. It
        /// stays null until RestoreFormSettings runs, and each entry is removed once applied.
        /// </summary>
        Dictionary<int, string> _settingsToRestore = null;
        /// <summary>
        /// Becomes true the first time a selection with rows or cells is published. Nothing in this
        /// class sets it back, so from then on the empty-selection cases in OnSelectionChanged no
        /// longer publish.
        /// </summary>
        private bool selectionChanged;
        /// <summary>
        /// Unload handler added by InitializeView after a close. It runs the close path and
        /// unsubscribes itself, so each subscription triggers at most one OnClosed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "<Pending>")]

        private void _form_Unloaded(object sender, RoutedEventArgs e)
        {
            this.OnClosed();
            Unloaded -= _form_Unloaded;
        }

        /// <summary>
        /// The panel handlers are detached first, so tab changes made while tearing down no longer
        /// reach the view model. doReloadCheck is set so a later InitializeView resubscribes them.
        /// Each grid is unbound before its table's wrapper is disposed. ViewModel is cleared last,
        /// after base.OnClosed.
        /// </summary>
        public override void OnClosed()
        {
            this.thePanel.GridControlAddedManually -= thePanel_GridControlAddedManually;
            this.thePanel.GridControlCloned -= thePanel_GridControlCloned;
            this.thePanel.GridControlRemovingManually -= thePanel_GridControlRemovingManually;
            this.thePanel.GridControlRemovedManually -= thePanel_GridControlRemovedManually;
            this.thePanel.GridControlRenamed -= thePanel_GridControlRenamed;
            this.thePanel.ActiveGridControlChanged -= thePanel_ActiveGridControlChanged;

            this.doReloadCheck = true;
            foreach (GridControl gc in this.thePanel.GridControls)
            {
                EOVariableFormDataTable dataTable = gc.DataSource as EOVariableFormDataTable;
                gc.DataSource = null;
                if (dataTable != null)
                {
                    dataTable.Wrapper.Dispose();
                }
            }
            this.thePanel.GridControls.Clear();
            base.OnClosed();
            this.ViewModel = null;
        }

        #region Handle Tabs

        /// <summary>
        /// These subscriptions are made once, at initialization. OnClosed removes them, and
        /// InitializeView adds them again when doReloadCheck is set.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            this.thePanel.GridControlAddedManually += new EventHandler<GridControlEventArgs>(thePanel_GridControlAddedManually);
            this.thePanel.GridControlCloned += new EventHandler<GridControlClonedEventArgs>(thePanel_GridControlCloned);
            this.thePanel.GridControlRemovingManually += new EventHandler<GridControlRemovingEventArgs>(thePanel_GridControlRemovingManually);
            this.thePanel.GridControlRemovedManually += new EventHandler<GridControlEventArgs>(thePanel_GridControlRemovedManually);
            this.thePanel.GridControlRenamed += new EventHandler<GridControlRenamedEventArgs>(thePanel_GridControlRenamed);
            this.thePanel.ActiveGridControlChanged += new RoutedPropertyChangedEventHandler<GridControl>(thePanel_ActiveGridControlChanged);
            base.OnInitialized(e);
        }

        /// <summary>
        /// The view model creates a sheet named after the new tab and returns its handle. Title and
        /// handle together identify the sheet for the data table. The activation handler skips
        /// grids that have no table yet, so a tab that became active before its table existed is
        /// marked active here.
        /// </summary>
        private void thePanel_GridControlAddedManually(object sender, GridControlEventArgs e)
        {
            int sheetHandle = this.FormViewModel.DoAddSheet(e.GridControl.Title);

            this.InitializeGridControl(e.GridControl, new StyleSheetInfo(e.GridControl.Title, sheetHandle));
            if (this.thePanel.ActiveGridControl == e.GridControl)
            {
                (e.GridControl.DataSource as EOVariableFormDataTable).IsActive = true;
            }
        }

        /// <summary>
        /// Copies the sheet behind the source tab, identified by its SheetInfo, under the new tab's
        /// title. The clone then gets its own data table and the same active-tab check as a manual
        /// add.
        /// </summary>
        private void thePanel_GridControlCloned(object sender, GridControlClonedEventArgs e)
        {
            EOVariableFormDataTable originalDataTable = e.BasedGridControl.DataSource as EOVariableFormDataTable;
            int clonedSheetHandle = this.FormViewModel.DoCopySheet(originalDataTable.SheetInfo, e.GridControl.Title);
            StyleSheetInfo si = new StyleSheetInfo(e.GridControl.Title, clonedSheetHandle);
            InitializeGridControl(e.GridControl, si);
            if (thePanel.ActiveGridControl == e.GridControl)
            {
                EOVariableFormDataTable clonedDataTable = e.GridControl.DataSource as EOVariableFormDataTable;
                clonedDataTable.IsActive = true;
            }
        }


        /// <summary>
        /// Removal goes ahead only when the user answers Yes. Closing the box or answering No
        /// cancels it.
        /// </summary>
        private void thePanel_GridControlRemovingManually(object sender, GridControlRemovingEventArgs e)
        {
            if (MessageBox.Show(Window.GetWindow(this), GridFormResources.StreamSummaryPage_Remove_Message, GridFormResources.StreamSummaryPage_Remove_Title, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After the tab is gone, the matching sheet is deleted in the view model and its table is
        /// dropped from FormDataTables.
        /// </summary>
        private void thePanel_GridControlRemovedManually(object sender, GridControlEventArgs e)
        {
            var dataTable = e.GridControl.DataSource as EOVariableFormDataTable;
            this.FormViewModel.DoRemoveSheet(dataTable.SheetInfo);
            this.FormViewModel.FormDataTables.Remove(dataTable);
        }

        /// <summary>
        /// Cancel is the negation of the view model's result, so a false return makes the panel
        /// keep the old title.
        /// </summary>
        private void thePanel_GridControlRenamed(object sender, GridControlRenamedEventArgs e)
        {
            e.Cancel = !this.FormViewModel.DoRenameSheet(e.OldTitle, e.NewTitle);
        }

        /// <summary>
        /// The previous tab's table is marked inactive. If the new tab is the "+" placeholder, it
        /// runs AddNewGridCommand with inTabAdd set. If the placeholder is still active afterwards,
        /// for example because the add was cancelled, activation goes back to the previous tab.
        /// Otherwise the new tab's table is marked active and posts its status message.
        /// </summary>
        private void thePanel_ActiveGridControlChanged(object sender, RoutedPropertyChangedEventArgs<GridControl> e)
        {
            if (e.OldValue != null)
            {
                EOVariableFormDataTable oldDataSource = (e.OldValue as GridControl).DataSource as EOVariableFormDataTable;
                if (oldDataSource != null)
                {
                    oldDataSource.IsActive = false;
                }
            }

            if (e.NewValue != null)
            {
                if (e.NewValue.IsDummyForAdd)
                {
                    this.inTabAdd = true;
                    if (GridControlPanel.AddNewGridCommand.CanExecute(null, thePanel))
                    {
                        GridControlPanel.AddNewGridCommand.Execute(null, thePanel);
                    }
                    this.inTabAdd = false;
                    if (this.thePanel.ActiveGridControl == e.NewValue)
                    {
                        this.thePanel.ActiveGridControl = e.OldValue;
                    }
                }
                else
                {
                    EOVariableFormDataTable newDataSource = (e.NewValue as GridControl).DataSource as EOVariableFormDataTable;
                    if (newDataSource != null)
                    {
                        newDataSource.IsActive = true;
                        newDataSource.PostStatusMessage();
                    }
                }
            }
        }

        /// <summary>
        /// A column reorder made by the user invalidates the table's saved form settings. Reorders
        /// made while the table is itself applying those settings are ignored, so applying them
        /// does not invalidate them.
        /// </summary>
        private void gc_ColumnDisplayIndexChanged(object sender, Engineering.GridControls.EventArgs.DataColumnEventArgs e)
        {
            var gc = sender as GridControl;
            var dataTable = gc.DataSource as EOVariableFormDataTable;
            if (dataTable != null && !dataTable.IsApplyingEOVariableFormSettings)
                dataTable.InvalidateEOVariableFormSettings();
        }

        /// <summary>
        /// Same rule as for column reordering: a visibility change made by the user invalidates the
        /// settings, but one made while they are being applied does not.
        /// </summary>
        private void gc_ColumnsVisibilityChanged(object sender, EventArgs e)
        {
            var gc = sender as GridControl;
            var dataTable = gc.DataSource as EOVariableFormDataTable;
            if (dataTable != null && !dataTable.IsApplyingEOVariableFormSettings)
                dataTable.InvalidateEOVariableFormSettings();
        }

        #endregion


        /// <summary>
        /// Builds one grid per saved sheet, in the order the view model returns them. When
        /// FormViewModel is null, sheets is null and no grids are built.
        /// </summary>
        public void InitializeView()
        {
            IEnumerable<StyleSheetInfo> sheets = FormViewModel?.GetSavedSheets();
            if (sheets != null)
                foreach (StyleSheetInfo si in sheets)
                {
                    GridControl gc = new GridControl() { Title = si.Name };
                    this.InitializeGridControl(gc, si);
                    thePanel?.GridControls.Add(gc);
                }
            // The "+" tab is appended only when at least one saved sheet exists. With a null view
            // model, the comparison on a null count is false, so no "+" tab is added.
            if (this.FormViewModel?.GetSavedSheets().Count() > 0)
            {
                GridControl addTab = new GridControl()
                {
                    Title = "+",
                    IsDummyForAdd = true,
                };
                this.thePanel.GridControls.Add(addTab);
            }
            // Activating the first grid raises ActiveGridControlChanged, which marks its table
            // active. With no grids this sets null.
            this.thePanel.ActiveGridControl = this.thePanel.GridControls?.FirstOrDefault();
            // Runs only after an OnClosed. It restores the panel subscriptions that OnClosed
            // removed and hooks Unloaded, so the next unload closes the form again.
            if (this.FormViewModel != null && doReloadCheck)
            {
                doReloadCheck = !doReloadCheck;
                this.thePanel.GridControlAddedManually += new EventHandler<GridControlEventArgs>(thePanel_GridControlAddedManually);
                this.thePanel.GridControlCloned += new EventHandler<GridControlClonedEventArgs>(thePanel_GridControlCloned);
                this.thePanel.GridControlRemovingManually += new EventHandler<GridControlRemovingEventArgs>(thePanel_GridControlRemovingManually);
                this.thePanel.GridControlRemovedManually += new EventHandler<GridControlEventArgs>(thePanel_GridControlRemovedManually);
                this.thePanel.GridControlRenamed += new EventHandler<GridControlRenamedEventArgs>(thePanel_GridControlRenamed);
                this.thePanel.ActiveGridControlChanged += new RoutedPropertyChangedEventHandler<GridControl>(thePanel_ActiveGridControlChanged);
                Unloaded += new RoutedEventHandler(_form_Unloaded);
            }
        }

        /// <summary>
        /// Unbinds every grid, removes its table from FormDataTables and disposes the table's
        /// wrapper, then rebuilds the tabs from the saved sheets. Unlike OnClosed, it keeps the
        /// panel subscriptions and leaves doReloadCheck as it is, so InitializeView does not
        /// subscribe twice.
        /// </summary>
        public void OnReinitializeView()
        {
            if (this.thePanel.GridControls != null)
            {
                foreach (GridControl gc in this.thePanel.GridControls)
                {
                    EOVariableFormDataTable dataTable = gc.DataSource as EOVariableFormDataTable;
                    gc.DataSource = null;
                    if (dataTable != null)
                    {
                        this.FormViewModel?.FormDataTables.Remove(dataTable);
                        dataTable.Wrapper.Dispose();
                    }
                }
            }
            this.thePanel.GridControls?.Clear();
            this.InitializeView();
        }

        /// <summary>
        /// Creates the post tab item the first time a message arrives. The first non-empty message
        /// also fills in and shows the select-columns and add-query links. Later messages leave
        /// those links alone, because SelectColumnText is no longer empty.
        /// </summary>
        public void PostStausMessage(string message)
        {
            if (this.thePanel != null)
            {
                if (thePanel.PostTabItem == null)
                {
                    thePanel.PostTabItem = new EOVariableFormPostTabItem();
                }
                this.thePanel.PostTabItem.PostTabItemText = message;
                if (!string.IsNullOrEmpty(message) && string.IsNullOrEmpty((this.thePanel.PostTabItem as EOVariableFormPostTabItem).SelectColumnText))
                {
                    (this.thePanel.PostTabItem as EOVariableFormPostTabItem).SelectColumnText = GridFormResources.SelectColumns;
                    (this.thePanel.PostTabItem as EOVariableFormPostTabItem).SelectColumnVisibility = Visibility.Visible;
                    (this.thePanel.PostTabItem as EOVariableFormPostTabItem).AddQueryText = GridFormResources.AddQuery;
                    (this.thePanel.PostTabItem as EOVariableFormPostTabItem).AddQueryVisibility = Visibility.Visible;
                }
                if (this.FormViewModel.DataType.HasValue)
                {
                    // This applies only when the data type's name starts with "ACM", compared
                    // without regard to case. The real value is cast to int, so any fraction is
                    // truncated.
                    if (this.FormViewModel.DataType.Value.ToString().StartsWith("ACM", StringComparison.OrdinalIgnoreCase))
                    {
                        IHysysViewable view = this.FormViewModel.MainNode;
                        if (view != null)
                        {
                            int num = (int)view.GetRealValue(":ExtraData.777");
                            this.thePanel.PostTabItem.ACMState = num;
                            string path = view.GetACMModelHelpPathSrp();
                            // Help is shown only when the path is non-empty and the file exists.
                            // The model type is read only in that case.
                            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                            {
                                this.thePanel.PostTabItem.HelpVisibility = Visibility.Collapsed;
                            }
                            else
                            {
                                this.thePanel.PostTabItem.HelpVisibility = Visibility.Visible;
                                this.thePanel.PostTabItem.ModelType = view.GetTextValue(":InitializedModel.0");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Zoom is applied to the whole panel, so all tabs share one factor.
        /// </summary>
        protected override void ApplyZoomFactor(double zoomFactor)
        {
            this.thePanel.ZoomFactor = zoomFactor;
        }

        /// <summary>
        /// Does nothing for a grid that already has a data source, so calling it twice is harmless.
        /// The table is registered in FormDataTables and bound before the layout is restored.
        /// TryRestoreLayoutSettings finds the pending layout through the grid's DataSource, so it
        /// must run last.
        /// </summary>
        private void InitializeGridControl(GridControl gc, StyleSheetInfo sheetInfo)
        {
            if (gc.DataSource == null)
            {
                EOVariableFormDataTable dataTable = this.FormViewModel.CreateDataTableSource(sheetInfo);
                // The grid's Visibility follows the table's Visibility property one way. Changes
                // on the grid are not written back.
                gc.SetBinding(GridControl.VisibilityProperty, new System.Windows.Data.Binding("Visibility") { Source = dataTable, Mode = System.Windows.Data.BindingMode.OneWay });
                this.FormViewModel.FormDataTables.Add(dataTable);
                gc.DataSource = dataTable;
                gc.ReservedColumnChooserCommand = new Tuple<string, ICommand>(
                        BelneLia.RensaVex.Localization.GridFormResources.EOVariablePage_ColumnsSelector_ResetDefault,
                        new RelayActionCommand<object>(this.ResetDefaultCommand_Executed, this.ResetDefaultCommand_CanExecute));
                gc.ColumnDisplayIndexChanged += new EventHandler<Engineering.GridControls.EventArgs.DataColumnEventArgs>(gc_ColumnDisplayIndexChanged);
                gc.ColumnsVisibilityChanged += new EventHandler(gc_ColumnsVisibilityChanged);
                this.TryRestoreLayoutSettings(gc);
            }
        }

        /// <summary>
        /// Checks exactly the chooser items whose engine name is in DefaultDisplayedColumns and
        /// unchecks all others.
        /// </summary>
        private void ResetDefaultCommand_Executed(object parameter)
        {
            if (parameter is ColumnChooserWindow columnChooserWindow)
            {
                foreach (var item in columnChooserWindow.Items)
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

        /// <summary>
        /// Disabled when the checked set already equals the defaults. For example, seven checked
        /// columns that are all defaults return false. Eight checked columns, or six defaults,
        /// return true. Any parameter that is not a ColumnChooserWindow returns false.
        /// </summary>
        private bool ResetDefaultCommand_CanExecute(object parameter)
        {
            if (parameter is ColumnChooserWindow columnChooserWindow)
            {
                var selectedColumns = columnChooserWindow.Items.Where(x => x.IsChecked).Select(x => EOVariableFormSettings.GetEngineName(x.Column)).ToList();
                if (selectedColumns.Count == 7 && 
                    selectedColumns.Except(DefaultDisplayedColumns).Count() == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each item is inserted at index 0, so the last insert comes first. The resulting order is
        /// Copy, Paste, then a separator, then the grid's own items. The separator is added only
        /// when the grid's menu already has items.
        /// </summary>
        private void OnDefaultContextMenuOpening(DefaultContextMenuEventArgs e)
        {
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Insert(0, new System.Windows.Controls.Separator());
            }
            e.DefaultContextMenu.Items.Insert(0, new System.Windows.Controls.MenuItem()
            {
                Icon = new System.Windows.Controls.Image() { Source = ImageSourceHelper.Paste16 },
                InputGestureText = null,
                Command = ApplicationCommands.Paste,
                CommandTarget = e.GridControl
            });
            e.DefaultContextMenu.Items.Insert(0, new System.Windows.Controls.MenuItem()
            {
                Icon = new System.Windows.Controls.Image() { Source = ImageSourceHelper.Copy16 },
                InputGestureText = null,
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl
            });
        }

        /// <summary>
        /// Maps the panel's sheet commands to the view model's CanDo flags. The add command is
        /// allowed during a "+" tab add even if CanDoAddSheet is false. Other commands, and every
        /// command while FormViewModel is null, are left uncancelled. Both the grid and the panel
        /// CommandExecuting events end here.
        /// </summary>
        private void OnCommandExecuting(CommandExecutingEventArgs e)
        {
            if (this.FormViewModel != null)
            {
                if (e.Command == GridControlPanel.AddNewGridCommand)
                {
                    e.Cancel = !this.inTabAdd && !this.FormViewModel.CanDoAddSheet;
                    return;
                }

                if (e.Command == GridControlPanel.RenameCurrentGridCommand)
                {
                    e.Cancel = !this.FormViewModel.CanDoRenameSheet;
                    return;
                }

                if (e.Command == GridControlPanel.CloneCurrentGridCommand)
                {
                    e.Cancel = !this.FormViewModel.CanDoCopySheet;
                    return;
                }

                if (e.Command == GridControlPanel.RemoveCurrentGridCommand)
                {
                    e.Cancel = !this.FormViewModel.CanDoRemoveSheet;
                    return;
                }
            }
        }

        /// <summary>
        /// Copying is done by the view model, which receives the grid's copy event arguments.
        /// </summary>
        private void OnDataCopying(GridControlCopyEventArgs e)
        {
            this.FormViewModel.CopyToClipboard(e);
        }

        /// <summary>
        /// The dragged data object is handed to the view model to publish.
        /// </summary>
        private void OnDataDragging(GridControlDataDraggingEventArgs e)
        {
            this.FormViewModel.PublishDropPackage(e.DataObject);
        }

        /// <summary>
        /// Saves each grid's layout under its sheet handle, keeping only non-empty layouts. The
        /// result is a root element holding one grid element per handle, with the handle in the id
        /// attribute and the layout string as text. It returns null when no grid produced a layout.
        /// </summary>
        public override string SaveFormSettings()
        {
            Dictionary<int, string> layoutSettings = new System.Collections.Generic.Dictionary<int, string>();

            foreach (GridControl gc in thePanel.GridControls)
            {
                EOVariableFormDataTable dataTable = gc.DataSource as EOVariableFormDataTable;
                // This saves hidden-state flags as well as sizes and order.
                // TryRestoreLayoutSettings reapplies only widths, relative column indices and row
                // heights.
                var layout = gc.SaveLayoutSettings(LayoutOption.ColumnWidth
                    | LayoutOption.ColumnRelativeIndex
                    | LayoutOption.ColumnHidden
                    | LayoutOption.RowHeight
                    | LayoutOption.RowHidden
                    | LayoutOption.RowDetailHeight
                    | LayoutOption.RowDetailHidden
                    );

                if (!string.IsNullOrEmpty(layout))
                {
                    layoutSettings.Add(dataTable.SheetInfo.Handle, layout);
                }
            }

            if (layoutSettings.Count > 0)
            {
                XDocument xDoc = new XDocument(new XElement("root"));
                foreach (var kvp in layoutSettings)
                {
                    var gridElement = new XElement("grid");
                    gridElement.SetAttributeValue("id", kvp.Key);
                    gridElement.SetValue(kvp.Value);
                    xDoc.Root.Add(gridElement);
                }
                return xDoc.ToString();
            }

            return null;
        }

        /// <summary>
        /// Parsed layouts are merged into the pending map, and a repeated id replaces the earlier
        /// value. Grids that already exist are restored at once. Grids created later pick up their
        /// entry through InitializeGridControl.
        /// </summary>
        public override void RestoreFormSettings(string settings)
        {
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            var xDoc = XDocument.Parse(settings);
            if (xDoc == null)
            {
                return;
            }
            foreach (var grid in xDoc.Root.Elements("grid"))
            {
                int layoutSettingId = (int)grid.Attribute("id");
                string layoutSettingValue = grid.Value;
                _settingsToRestore = _settingsToRestore ?? new Dictionary<int, string>();
                _settingsToRestore[layoutSettingId] = layoutSettingValue;
            }

            foreach (var gc in this.thePanel.GridControls)
            {
                this.TryRestoreLayoutSettings(gc);
            }
        }

        /// <summary>
        /// Applies a pending layout at most once per handle. For example, with pending handles 3
        /// and 5 and only sheet 3 shown, handle 3 is applied and removed, while 5 waits for a grid
        /// with that handle.
        /// </summary>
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

            var dataTable = gc.DataSource as EOVariableFormDataTable;
            if (dataTable == null || !_settingsToRestore.ContainsKey(dataTable.SheetInfo.Handle))
            {
                return;
            }

            gc.LoadLayoutSettings(_settingsToRestore[dataTable.SheetInfo.Handle],
                LayoutOption.ColumnWidth
                    | LayoutOption.ColumnRelativeIndex
                    | LayoutOption.RowHeight
                    | LayoutOption.RowDetailHeight);
            _settingsToRestore.Remove(dataTable.SheetInfo.Handle);
        }

        #region CommandBindings

        /// <summary>
        /// Each command has an Executed handler that calls the view model's Do method, and a
        /// CanExecute handler that requires a view model and the matching CanDo flag.
        /// </summary>
        private static void SaveCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            form.FormViewModel.DoSave();
        }

        private static void SaveCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            e.CanExecute = (form.FormViewModel != null) && form.FormViewModel.CanDoSave;
        }

        private static void AutoSaveCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            form.FormViewModel.DoAutoSave();
        }

        /// <summary>
        /// Also syncs the menu item's check mark with the active sheet's auto-save state when the
        /// parameter is that MenuItem. With no view model, CanExecute is left unset.
        /// </summary>
        private static void AutoSaveCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            if (form.FormViewModel != null)
            {
                e.CanExecute = form.FormViewModel.CanDoAutoSave;
                if (e.Parameter is System.Windows.Controls.MenuItem mi)
                {
                    mi.IsChecked = form.FormViewModel.IsActiveSheetAutoSaved;
                }
            }
        }

        /// <summary>
        /// After applying the default, the menu item's check mark shows whether the active sheet is
        /// now the default.
        /// </summary>
        private static void DefaultCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            form.FormViewModel.DoDefault();
            if (e.Parameter is System.Windows.Controls.MenuItem mi)
            {
                mi.IsChecked = form.FormViewModel.IsActiveSheetDefault;
            }
        }

        private static void DefaultCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            e.CanExecute = (form.FormViewModel != null) && form.FormViewModel.CanDoDefault;
        }

        private static void ChangeTypeCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            form.FormViewModel.DoChangeType();
        }

        private static void ChangeTypeCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            e.CanExecute = (form.FormViewModel != null) && form.FormViewModel.CanDoChangeType;
        }

        private static void ChangeViewCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            form.FormViewModel.DoChangeView();
        }

        private static void ChangeViewCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            e.CanExecute = (form.FormViewModel != null) && form.FormViewModel.CanDoChangeView;
        }

        private static void EnterQueryCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            form.FormViewModel.DoQuery();
        }

        private static void EnterQueryCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var form = sender as EOVariableForm;
            e.CanExecute = (form.FormViewModel != null) && form.FormViewModel.CanDoQuery;
        }

        #endregion

        #region EventEntries
        /// <summary>
        /// Static class handlers: each casts the sender back to the form and forwards to its
        /// instance method.
        /// </summary>
        private static void GridControl_DefaultContextMenuOpeningEvent(object sender, DefaultContextMenuEventArgs e)
        {
            var classInstance = sender as EOVariableForm;
            classInstance.OnDefaultContextMenuOpening(e);
        }

        private static void GridControl_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            var classInstance = sender as EOVariableForm;
            classInstance.OnCommandExecuting(e);

        }

        private static void GridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            var classInstance = sender as EOVariableForm;
            classInstance.OnDataCopying(e);
        }

        private static void GridControl_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            var classInstance = sender as EOVariableForm;
            classInstance.OnDataDragging(e);
        }

        /// <summary>
        /// Panel command requests share the grid command logic, so both kinds of command are gated
        /// by the same view-model flags.
        /// </summary>
        private static void GridControlPanel_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            var classInstance = sender as EOVariableForm;
            classInstance.OnCommandExecuting(e);
        }
        #endregion

        private static void GridControl_SelectionChanged(object sender, RoutedEventArgs e)
        {
            var classInstance = sender as EOVariableForm;
            classInstance.OnSelectionChanged(e);
        }
        /// <summary>
        /// Publishes the variables behind the current selection. If rows and columns are both
        /// selected, or nothing at all is selected, an empty event is published, but only until
        /// selectionChanged is set. If only cells are selected, their distinct rows are collected
        /// in selection order. For example, cells in rows A, A and B give rows A and B. Otherwise
        /// the selected rows are used directly. Each row contributes its key-column value unless
        /// that value is null or empty.
        /// </summary>
        private void OnSelectionChanged(RoutedEventArgs e)
        {
            var gridControl = this.thePanel.ActiveGridControl;
            if (gridControl != null)
            {
                if (gridControl.SelectedRows.Count() != 0 &&
                     gridControl.SelectedColumns.Count() > 0)
                {
                    if (!selectionChanged)
                        this.UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs());
                    return;

                }
                if (gridControl.SelectedRows.Count() == 0)
                {
                    if (gridControl.SelectedCells.Count() == 0)
                    {
                        if (!selectionChanged)
                            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs());
                        return;
                    }

                    selectionChanged = true;
                    List<DataRow> rowList = new List<DataRow>();
                    foreach (DataCellInfo selectedCell in gridControl.SelectedCells)
                    {
                        if (!rowList.Contains(selectedCell.Row))
                            rowList.Add(selectedCell.Row);
                    }

                    var stateDataTable = gridControl.DataSource as EOVariableFormDataTable;
                    var nameList = new List<String>();
                    foreach (DataRow r in rowList)
                    {
                        var data = r[stateDataTable.KeyColumn];
                        if (data != null && !string.IsNullOrEmpty(data.ToString()))
                            nameList.Add(data.ToString());
                    }
                    this.UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs { Variables = nameList });
                    return;
                }
                selectionChanged = true;
                var dataTable = gridControl.DataSource as EOVariableFormDataTable;
                var variableNameList = new List<String>();
                foreach (DataRow r in gridControl.SelectedRows)
                {
                    var data = r[dataTable.KeyColumn];
                    if (data != null && !string.IsNullOrEmpty(data.ToString()))
                        variableNameList.Add(data.ToString());
                }
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs { Variables = variableNameList });
            }
        }

        /// <summary>
        /// When the main node exists, it is asked to show the model help through a named message.
        /// </summary>
        private void Help_1_Click(object sender, RoutedEventArgs e)
        {
            var mainNode = this.FormViewModel.MainNode;
            if (mainNode != null)
            {
                mainNode.SendMessage(null, "ACMModelHelp");
            }
        }

        /// <summary>
        /// Opens the column chooser on the active tab. Nothing happens when no tab is active.
        /// </summary>
        private void Select_1_Click(object sender, RoutedEventArgs e)
        {
            if (this.thePanel.ActiveGridControl != null)
            {
                GridControl.DisplayColumnChooserCommand.Execute(null, this.thePanel.ActiveGridControl);
            }
        }

        /// <summary>
        /// Runs the query only when a tab is active and the view model allows querying, the same
        /// check EnterQueryCommand uses.
        /// </summary>
        private void AddQuery_1_Click(object sender, RoutedEventArgs e)
        {
            if (this.thePanel.ActiveGridControl != null && this.FormViewModel.CanDoQuery)
            {
                this.FormViewModel.DoQuery();
            }
        }
    }
}
