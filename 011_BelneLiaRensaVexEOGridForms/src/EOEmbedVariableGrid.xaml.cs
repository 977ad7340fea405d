/*
 * Hosts one grid, theSheet, on a tab page and connects it to a variable-grid view model that
 * supplies the data table, clipboard, drag and sheet-permission behaviour. A static constructor
 * registers class handlers for routed grid and panel events, and each handler casts the sender to
 * this page and forwards to an instance method. InitializeView builds the data table once and then
 * applies any pending layout. Form settings are saved as XML keyed by the sheet handle. Settings
 * restored before the table exists wait in _settingsToRestore until InitializeGridControl applies
 * them. Selection changes publish the key-column values of the selected rows through the event
 * aggregator.
 */
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Layouts;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.RensaVex.Localization;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.RensaVex.EOGridForms
{
    /// <summary>
    /// Interaction logic for EOEmbedVariableGrid.xaml
    /// </summary>
    [ProgId("EOGRIDFORMS.EOEMBED")]
    public partial class EOEmbedVariableGrid : MMTabPage, IGridPageView
    {
        
        /// <summary>
        /// Layout strings waiting to be applied, keyed by sheet handle; created lazily by
        /// RestoreFormSettings, and an entry is removed once it has been loaded into a grid, so
        /// each layout is applied at most once.
        /// </summary>
        private Dictionary<long, string> _settingsToRestore;

        /// <summary>
        /// Engine names of the seven columns that the column chooser's reset entry checks;
        /// ResetDefaultCommand_CanExecute relies on this count being 7.
        /// </summary>
        public static readonly IReadOnlyCollection<string> DefaultDisplayedColumns = new
            System.Collections.ObjectModel.ReadOnlyCollection<string>(new List<string>
            {
                "NAME",
                "VALUE",
                "UOM",
                "PHYSICAL_TYPE",
                "SPEC",
                "LOWER",
                "UPPER",
            });

        /// <summary>
        /// Class handlers are registered once for the type and run for every instance the routed
        /// events pass through, with that instance as sender. Both the grid's and the panel's
        /// CommandExecutingEvent end in the same OnCommandExecuting.
        /// </summary>
        static EOEmbedVariableGrid()
        {
            EventManager.RegisterClassHandler(typeof(EOEmbedVariableGrid), GridControl.DefaultContextMenuOpeningEvent, new EventHandler<DefaultContextMenuEventArgs>(GridControl_DefaultContextMenuOpeningEvent));
            EventManager.RegisterClassHandler(typeof(EOEmbedVariableGrid), GridControl.CommandExecutingEvent, new EventHandler<CommandExecutingEventArgs>(GridControl_CommandExecuting));
            EventManager.RegisterClassHandler(typeof(EOEmbedVariableGrid), GridControl.DataCopyingEvent, new EventHandler<GridControlCopyEventArgs>(GridControl_DataCopying));
            EventManager.RegisterClassHandler(typeof(EOEmbedVariableGrid), GridControl.DataDraggingEvent, new EventHandler<GridControlDataDraggingEventArgs>(GridControl_DataDragging));
            EventManager.RegisterClassHandler(typeof(EOEmbedVariableGrid), GridControlPanel.CommandExecutingEvent, new EventHandler<CommandExecutingEventArgs>(GridControlPanel_CommandExecuting));
            EventManager.RegisterClassHandler(typeof(EOEmbedVariableGrid), GridControl.SelectionChangedEvent,
                                              new RoutedEventHandler(GridControl_SelectionChanged));
        }

        public EOEmbedVariableGrid()
        {
            // The view model is assigned before InitializeComponent, so it already exists while
            // the XAML content is being built.
            ViewModel = new EOEmbedVariableGridViewModel();
            InitializeComponent();
        }

        /// <summary>
        /// Returns null after OnClosed clears ViewModel, which is why OnCommandExecuting checks it
        /// before use.
        /// </summary>
        public EOEmbedVariableGridViewModel FormViewModel
        {
            get { return ViewModel as EOEmbedVariableGridViewModel; }
        }

        /// <summary>
        /// The data table is read before the grid is detached from it, and the grid is detached
        /// before the table's wrapper is disposed, so the grid is no longer bound to a table whose
        /// wrapper has been released. ViewModel is cleared only after base.OnClosed has run.
        /// </summary>
        public override void OnClosed()
        {
            var dataTable = theSheet.DataSource as EOEmbedVariableFormDataTable;
            theSheet.DataSource = null;
            dataTable.Wrapper.Dispose();
            
            base.OnClosed();
            
            ViewModel = null;
        
        }

        /// <summary>
        /// A user reordering columns marks the table's saved form settings as stale, except while
        /// the table is itself applying those settings, so its own changes do not invalidate them.
        /// </summary>
        void gc_ColumnDisplayIndexChanged(object sender, BelneLia.Engineering.GridControls.EventArgs.DataColumnEventArgs e)
        {
            var dataTable = (sender as GridControl).DataSource as EOEmbedVariableFormDataTable;
            if (dataTable != null && !dataTable.IsApplyingEOVariableFormSettings)
            {
                dataTable.InvalidateEOVariableFormSettings();
            }
        }

        /// <summary>
        /// Same rule as for reordering: only visibility changes made outside the table's own
        /// settings application invalidate the settings.
        /// </summary>
        void gc_ColumnsVisibilityChanged(object sender, EventArgs e)
        {
            var dataTable = (sender as GridControl).DataSource as EOEmbedVariableFormDataTable;
            if (dataTable != null && !dataTable.IsApplyingEOVariableFormSettings)
            {
                dataTable.InvalidateEOVariableFormSettings();
            }
        }

        /// <summary>
        /// Initializes the view.
        /// </summary>
        public void InitializeView()
        {
            StyleSheetInfo sheetInfo = FormViewModel.GetSavedSheet();
            InitializeGridControl(this.theSheet, sheetInfo);
        }

        /// <summary>
        /// Posts the staus message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void PostStausMessage(string message)
        {
        }

        /// <summary>
        /// Applies the zoom factor to the grid.
        /// </summary>
        /// <param name="zoomFactor">The zoom factor.</param>
        protected override void ApplyZoomFactor(double zoomFactor)
        {
            theSheet.ZoomFactor = zoomFactor;
        }
        
        /// <summary>
        /// The null DataSource check makes this setup run only once per grid. The grid's Visibility
        /// follows the table's Visibility one way. The layout restore comes last because it needs
        /// DataSource to find the sheet handle.
        /// </summary>
        private void InitializeGridControl(GridControl gc, StyleSheetInfo sheetInfo)
        {
            if (gc.DataSource == null)
            {
                EOEmbedVariableFormDataTable table = FormViewModel.CreateDataTableSource(sheetInfo);
                table.IsActive = true;
                gc.SetBinding(UIElement.VisibilityProperty, new Binding("Visibility") { Source = table, Mode=BindingMode.OneWay });
                FormViewModel.FormDataTable = table;
                gc.DataSource = table;
                // Adds a reset-to-default entry to the grid's column chooser, driven by the two
                // ResetDefaultCommand methods below.
                gc.ReservedColumnChooserCommand = Tuple.Create<string, ICommand>(GridFormResources.EOVariablePage_ColumnsSelector_ResetDefault,
                                                                                 new RelayActionCommand<object>(ResetDefaultCommand_Executed, ResetDefaultCommand_CanExecute));

                gc.ColumnDisplayIndexChanged += gc_ColumnDisplayIndexChanged;
                gc.ColumnsVisibilityChanged += gc_ColumnsVisibilityChanged;

                TryRestoreLayoutSettings(gc);
            }
        }

        /// <summary>
        /// Checks exactly the columns whose engine name is in DefaultDisplayedColumns and unchecks
        /// every other column; a parameter that is not a ColumnChooserWindow does nothing.
        /// </summary>
        private void ResetDefaultCommand_Executed(object parameter)
        {
            var cw = parameter as ColumnChooserWindow;
            if (cw != null)
            {
                foreach (var item in cw.Items)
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
        /// Disabled when the checked set already equals the defaults. With exactly NAME, VALUE,
        /// UOM, PHYSICAL_TYPE, SPEC, LOWER and UPPER checked, the count is 7 and the difference is
        /// empty, so it returns false. Unchecking UPPER makes the count 6 and returns true.
        /// </summary>
        private bool ResetDefaultCommand_CanExecute(object parameter)
        {
            var cw = parameter as ColumnChooserWindow;
            if (cw != null)
            {
                var visibleColumns = cw.Items.Where(x => x.IsChecked).Select(x => EOVariableFormSettings.GetEngineName(x.Column)).ToList();
                if (visibleColumns.Count == 7 && visibleColumns.Except(DefaultDisplayedColumns).Count() == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        
        /// <summary>
        /// Each item is inserted at index 0, so the final order is Copy, Paste, then a separator
        /// only when the grid's default menu already had items. Both commands target the grid that
        /// raised the event.
        /// </summary>
        private void OnDefaultContextMenuOpening(DefaultContextMenuEventArgs e)
        {
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Insert(0, new Separator());
            }
            e.DefaultContextMenu.Items.Insert(0, new MenuItem
            {
                Icon = new Image
                {
                    Source = ImageSourceHelper.Paste16
                },
                InputGestureText = null,
                Command = ApplicationCommands.Paste,
                CommandTarget = e.GridControl
            });
            e.DefaultContextMenu.Items.Insert(0, new MenuItem
            {
                Icon = new Image
                {
                    Source = ImageSourceHelper.Copy16
                },
                InputGestureText = null,
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl
            });
        }
       
        void OnDataCopying(GridControlCopyEventArgs e)
        {
            FormViewModel.CopyToClipboard(e);
        }

        void OnDataDragging(GridControlDataDraggingEventArgs e)
        {
            FormViewModel.PublishDropPackage(e.DataObject);
        }
        
        /// <summary>
        /// Cancels the four panel sheet commands that the view model does not allow and leaves
        /// every other command untouched; nothing is cancelled once the view model is gone.
        /// </summary>
        void OnCommandExecuting(CommandExecutingEventArgs e)
        {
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
        
        
        /// <summary>
        /// Gets the preferences.
        /// </summary>
        /// <returns></returns>
        public override string SaveFormSettings()
        {
            // The layout omits current rows. It yields at most one entry, producing for example
            // <root><grid id="handle">layout</grid></root>, or null when the grid returns an empty
            // layout.
            Dictionary<long, string> tables = new Dictionary<long, string>();

            var dataTable = theSheet.DataSource as EOEmbedVariableFormDataTable;
            string savedLayout = theSheet.SaveLayoutSettings(LayoutOption.All & ~LayoutOption.CurrentRows);
            if (!string.IsNullOrEmpty(savedLayout))
            {
                tables.Add(dataTable.SheetInfo.Handle, savedLayout);
            }

            #region Serialize layout settings
            if (tables.Count > 0)
            {
                var gridsFormSetting = new XDocument(new XElement("root"));
                foreach (var item in tables)
                {
                    var gridSetting = new XElement("grid");
                    gridSetting.SetAttributeValue("id", item.Key);
                    gridSetting.SetValue(item.Value);
                    gridsFormSetting.Root.Add(gridSetting);
                }
                return gridsFormSetting.ToString();
            }
            #endregion
            return null;
        }

        /// <summary>
        /// Called when from a formsettings file. Sets the currently displayed grids' layouts.
        /// </summary>
        /// <param name="settings">The settings.</param>
        public override void RestoreFormSettings(string settings)
        {

            // Null or empty settings leave any pending layouts as they are.
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            var doc = XDocument.Parse(settings);
            if (doc == null)
            {
                return;
            }
            // Pending layouts build up across calls, and a later grid element with the same id
            // replaces the earlier one.
            foreach (var gridSetting in doc.Root.Elements("grid"))
            {
                // The id is read as long, matching the long key it is stored under.
                long id = (long)gridSetting.Attribute("id");
                string s = gridSetting.Value;
                if (_settingsToRestore == null)
                {
                    _settingsToRestore = new Dictionary<long, string>();
                }
                _settingsToRestore[id] = s;
            }

            // Applied at once if the grid already has its table; otherwise the entry waits for
            // InitializeGridControl.
            TryRestoreLayoutSettings(theSheet);
        }

        /// <summary>
        /// Loads the layout stored for the grid's sheet handle with UserSettings and Run, and does
        /// nothing without a grid, pending settings, a data table of this type or a matching
        /// handle.
        /// </summary>
        void TryRestoreLayoutSettings(GridControl gc)
        {
            if (gc == null)
            {
                return;
            }

            #region Layout settings restore
            if (_settingsToRestore == null)
            {
                return;
            }

            var dataTable = gc.DataSource as EOEmbedVariableFormDataTable;
            if (dataTable == null || !_settingsToRestore.ContainsKey(dataTable.SheetInfo.Handle))
            {
                return;
            }
            gc.LoadLayoutSettings(_settingsToRestore[dataTable.SheetInfo.Handle], LayoutOption.UserSettings | LayoutOption.Run);
            _settingsToRestore.Remove(dataTable.SheetInfo.Handle);
            #endregion
        }

        /// <summary>
        /// Each static class handler casts the sender to this page and calls the matching instance
        /// method.
        /// </summary>
        static void GridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            (sender as EOEmbedVariableGrid).OnDataCopying(e);
        }

        static void GridControl_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            (sender as EOEmbedVariableGrid).OnDataDragging(e);
        }

        static void GridControlPanel_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            (sender as EOEmbedVariableGrid).OnCommandExecuting(e);
        }

        static void GridControl_DefaultContextMenuOpeningEvent(object sender, DefaultContextMenuEventArgs e)
        {
            (sender as EOEmbedVariableGrid).OnDefaultContextMenuOpening(e);
        }

        static void GridControl_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            (sender as EOEmbedVariableGrid).OnCommandExecuting(e);
        }

        private static void GridControl_SelectionChanged(object sender, RoutedEventArgs e)
        {
            (sender as EOEmbedVariableGrid).OnSelectionChanged(e);
        }
        
        /// <summary>
        /// With selected rows and no selected columns, the keys of those rows are published. With
        /// only cells selected, the distinct rows behind the cells are used; cells in rows A, A and
        /// B give rows A and B. Other cases publish empty arguments, but only while
        /// selectionChanged is false. Key values that are null or render as empty text are skipped.
        /// </summary>
        private void OnSelectionChanged(RoutedEventArgs e)
        {
            GridControl gridControl = theSheet;

            if (gridControl != null)
            {
                if (gridControl.SelectedRows.Count() == 0 || gridControl.SelectedColumns.Count() <= 0)
                {
                    if (gridControl.SelectedRows.Count() == 0)
                    {
                        if (gridControl.SelectedCells.Count() == 0)
                        {
                            if(!selectionChanged)
                                UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs());
                        }
                        else
                        {
                            // selectionChanged is set on the first non-empty publication, and
                            // nothing in this class sets it back to false.
                            selectionChanged = true;

                            var rows = new List<DataRow>();
                            foreach (var cell in gridControl.SelectedCells)
                            {
                                if (!rows.Contains(cell.Row))
                                    rows.Add(cell.Row);
                            }

                            var dataTable = gridControl.DataSource as EOEmbedVariableFormDataTable;
                            var variables = new List<string>();
                            foreach (var row in rows)
                            {
                                var cell = row[dataTable.KeyColumn];
                                if (cell != null && !string.IsNullOrEmpty(cell.ToString()))
                                    variables.Add(cell.ToString());
                            }


                            UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs{ Variables = variables });
                        }
                    }
                    else
                    {
                        selectionChanged = true;

                        var dataTable = gridControl.DataSource as EOEmbedVariableFormDataTable;
                        var variables = new List<string>();
                        foreach (var row in gridControl.SelectedRows)
                        {
                            var cell = row[dataTable.KeyColumn];
                            if (cell != null && !string.IsNullOrEmpty(cell.ToString()))
                                variables.Add(cell.ToString());
                        }

                        UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs { Variables = variables });
                    }
                }
                else
                {
                    if (!selectionChanged)
                        UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridRowSelectedEvent>().Publish(new EOGridRowSelectedEventArgs());
                }
            }
        }
        /// <summary>
        /// Switches off the empty-selection events once any selection has been published; see
        /// OnSelectionChanged.
        /// </summary>
        private bool selectionChanged = false;

        /// <summary>
        /// Opens the grid's own column chooser for theSheet.
        /// </summary>
        public void buttonSelectColumns_Click(object sender, RoutedEventArgs e)
        {
            GridControl.DisplayColumnChooserCommand.Execute(null, theSheet);
        }
    }
}
