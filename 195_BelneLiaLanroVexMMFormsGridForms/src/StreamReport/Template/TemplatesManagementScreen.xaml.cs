/*
 * Shows the report templates in a grid and lets the user create, duplicate, edit, rename,
 * describe, delete, import and export them through a ReportTemplatesManager. OnInitialized binds
 * the screen to itself and gives the grid a table built from the shared column list.
 * RefreshTemplatesGrid then fills that table. Every row keeps its template item in Tag, and each
 * command reads the item back from the selected row or the command parameter, acts through the
 * manager, and rebuilds the grid. Selection changes re-evaluate which commands are enabled.
 * UserPropMessageBox is a separate small window that shows two property lists and can copy the
 * selected entries to the clipboard.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    public partial class TemplatesManagementScreen : BelneLia.Visualisation.CommonShell.ScreenContentControl
    {
        public const string FactoryKey = "TemplatesManagementScreenFactoryKey";

        private ReportTemplatesManager _templatesManager;

        public TemplatesManagementScreen(IUnityContainer unityContainer)
        {
            this.UnityContainer = unityContainer;
            // The container must be assigned first because the manager is built from it.
            this._templatesManager = new ReportTemplatesManager(UnityContainer);

            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // Binding the screen to itself makes its public command properties available to data
            // bindings.
            DataContext = this;
            // The table must exist before RefreshTemplatesGrid runs, because new rows are created
            // against gridTemplates.DataSource.
            this.gridTemplates.DataSource = new DataTable(_columns);

            this.RefreshTemplatesGrid();
            this.UpdateCssTemplatesButton();
        }

        /// <summary>
        /// When CSS templates exist, the CSS button is shown and Export gets square corners. When
        /// none exist, the CSS button is hidden and Export takes the rounded right-hand corners
        /// (top-right and bottom-right radius 7), so it closes the button group.
        /// </summary>
        private void UpdateCssTemplatesButton()
        {
            if (WrapperProxy.HasCssTemplates())
            {
                cmdExport.CornerRadius = new CornerRadius();
                cmdCssTemplates.Visibility = Visibility.Visible;
            }
            else
            {
                cmdExport.CornerRadius = new CornerRadius(0, 7, 7, 0);
                cmdCssTemplates.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Rebuilds every row from the manager's current items. The cell indices 0 to 3 follow the
        /// order of _columns. Installed templates get read-only name and description cells and an
        /// empty delete cell. User-defined templates stay editable, show blue text and get a delete
        /// button.
        /// </summary>
        private void RefreshTemplatesGrid()
        {
            var templateItems = new List<ReportTemplateItem>();
            templateItems.AddRange(this._templatesManager.GetTemplateItems(false)); 
            var dataRows = new List<DataRow>();
            foreach (var templateItem in templateItems)
            {
                var isInstalled = templateItem.Type == ReportTemplateType.Installed;
                // The Tag is the link back to the template; the edit, duplicate, export and
                // cell-change handlers all read it.
                var newRow = new DataRow(gridTemplates.DataSource) { Tag = templateItem };
                newRow[0] = new DataCellText(templateItem.Name) { IsReadOnly = isInstalled };
                newRow[1] = new DataCellText(templateItem.Description) { IsReadOnly = isInstalled };
                newRow[2] = new DataCellText(templateItem.Type == ReportTemplateType.UserDefined ? GridFormsResources.ManageStreamTemplate_Type_User : GridFormsResources.ManageStreamTemplate_Type_Installed);

                if (templateItem.Type == ReportTemplateType.UserDefined)
                {
                    DataTemplate template = new DataTemplate();
                    FrameworkElementFactory bdFactory = new FrameworkElementFactory(typeof(MMDeleteButton));
                    bdFactory.SetValue(Button.BackgroundProperty, Brushes.Transparent);
                    bdFactory.SetValue(Button.BorderBrushProperty, Brushes.Transparent);
                    bdFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                    bdFactory.SetValue(ButtonBase.CommandProperty, cmdDelete_Command);
                    // The button carries its own template item as the command parameter, so
                    // deleting does not depend on which row is selected.
                    bdFactory.SetValue(ButtonBase.CommandParameterProperty, templateItem);
                    template.VisualTree = bdFactory;
                    newRow[3] = new DataCellText() { Template = template };

                    newRow[0].Foreground = Brushes.Blue;
                    newRow[1].Foreground = Brushes.Blue;
                }

                dataRows.Add(newRow);
            }

            // The whole row set is replaced, so the grid reflects the manager's list after each
            // change.
            gridTemplates.DataSource.UpdateRows(dataRows);
        }

        /// <summary>
        /// The column order defines the indices used elsewhere: 0 is the name, 1 the description, 2
        /// the type, 3 the delete button. The type and delete columns are read-only for every row.
        /// </summary>
        private static readonly List<DataColumn> _columns = new List<DataColumn>
        {
            new DataColumn(GridFormsResources.ManageStreamTemplate_Name)
            {
                Width = 150
            },

             new DataColumn(GridFormsResources.ManageStreamTemplate_Description)
            {
                Width = 300
            },

            new DataColumn(GridFormsResources.ManageStreamTemplate_Type)
            {
                Width = 120,
                IsReadOnly = true
            },

            new DataColumn(GridFormsResources.ManageStreamTemplate_Delete)
            {
                Width = 80,
                IsReadOnly = true,
                AllowCellDrag = false
            }
        };

        /// <summary>
        /// Handles the CellValueQueried event of the gridTemplates control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CellValueQueriedEventArgs"/> instance containing the event data.</param>
        private void gridTemplates_CellValueQueried(object sender, CellValueQueriedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the SelectionChanged event of the gridTemplates control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void gridTemplates_SelectionChanged(object sender, RoutedEventArgs e)
        {
            (this.cmdEdit_Command as DelegateCommand<object>).RaiseCanExecuteChanged();
            (this.cmdDuplicate_Command as DelegateCommand<object>).RaiseCanExecuteChanged();
            (this.cmdExport_Command as DelegateCommand<object>).RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Handles the CellValueChanged event of the gridTemplates control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CellValueChangedEventArgs"/> instance containing the event data.</param>
        private void gridTemplates_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row's Tag supplies the template whose description is saved when column 1
            // changes.
            var templateItem = e.Data.Row.Tag as ReportTemplateItem;
            // The column's position in the current row's table decides the action: index 0
            // renames, index 1 updates the description, and any other index only refreshes.
            var currentIndex = this.gridTemplates.CurrentDataRow.DataTable.Columns.IndexOf(e.Data.Column);
            if (currentIndex == 0)
            {
                var newName = e.NewValue as string;
                var oldName = e.OldValue as string;
                // An empty or null new name leaves the template unrenamed.
                if (!string.IsNullOrEmpty(newName))
                {
                    // Names longer than 16 characters are refused. Example: a 17-character name
                    // shows the error and RenameTemplate is not called.
                    if (newName.Length > 16)
                    {
                        MMMessageBox.Show(GridFormsResources.StreamTemplate_NameLengthLimit, GridFormsResources.StreamTemplate_ManageTemplates, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                    }
                    else
                    {
                        // Renaming goes through the manager by old and new name rather than
                        // through the template item.
                        this._templatesManager.RenameTemplate(oldName, newName);
                    }
                }
            }
            else if (currentIndex == 1)
            {
                var newDesc = e.NewValue as string;
                // A null description passes the check and is stored. Example: a 65-character text
                // shows the error and the old description is kept.
                if (newDesc != null && newDesc.Length > 64)
                {
                    MMMessageBox.Show(GridFormsResources.StreamTemplate_DescLengthLimit, GridFormsResources.StreamTemplate_ManageTemplates, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                }
                else
                {
                    templateItem.Description = newDesc;
                }

                // The settings are reloaded and the template saved after either outcome of the
                // length check.
                ReportTemplatesManager.ReloadTemplateSettings(templateItem);
                this._templatesManager.SaveTemplate(templateItem);
            }

            // Rebuilding after every edit makes the grid show the manager's state, whether the
            // edit was applied or refused.
            this.RefreshTemplatesGrid();
        }

        /// <summary>Gets the cmd new command.</summary>
        /// <value>The cmd new command.</value>
        public ICommand cmdNew_Command
        {
            // The command is created once and reused. It has no can-execute delegate, so New is
            // always enabled.
            get
            {
                if (_cmdNew_Command == null)
                {
                    _cmdNew_Command = new DelegateCommand<object>(cmdNew_CommandExecuted);
                }

                return _cmdNew_Command;
            }
        }

        private ICommand _cmdNew_Command;

        /// <summary>
        /// Called when [cmd new command executed].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdNew_CommandExecuted(object obj)
        {
            string defaultTemplate;
            // The dialog returns the chosen name and passes back the template to base it on
            // through the out parameter.
            var newTemplateName = NewTemplateDialog.OpenNewTemplateDialog(this.UnityContainer, out defaultTemplate);
            // A null or empty name from the dialog means nothing is created.
            if (!string.IsNullOrEmpty(newTemplateName))
            {
                // Create a new template 
                this._templatesManager.CrateNewTemplate(newTemplateName, defaultTemplate);
                this.RefreshTemplatesGrid();
                // Open the new template
                var templateItem = this._templatesManager.GetTemplateItems(false).FirstOrDefault(p => p.Name.Equals(newTemplateName, StringComparison.InvariantCultureIgnoreCase));
                if (templateItem != null)
                {
                    // A new template opens on the general options tab, the same tab Edit uses.
                    this._templatesManager.OpenTemplateEditor(templateItem, true, TemplateEditorTabMode.GeneralOptions);
                }
            }
        }

        /// <summary>Gets the command to duplicate.</summary>
        /// <value>The command to duplicate.</value>
        public ICommand cmdDuplicate_Command
        {
            get
            {
                if (_cmdDuplicate_Command == null)
                {
                    // Unlike Edit and Export, Duplicate has no template-type check, so installed
                    // templates can be duplicated too.
                    _cmdDuplicate_Command = new DelegateCommand<object>(    cmdDuplicate_CommandExecuted, cmdDuplicate_CommandCanExecute);
                }

                return _cmdDuplicate_Command;
            }
        }

        private ICommand _cmdDuplicate_Command;

        /// <summary>
        /// Commands to duplicate can execute.
        /// </summary>
        /// <param name="arg">The argument.</param>
        /// <returns></returns>
        private bool cmdDuplicate_CommandCanExecute(object arg)
        {
            // This is enabled as soon as the current cell belongs to a row. It is re-evaluated on
            // selection change.
            if (this.gridTemplates.HasSelection)
            {
                var curCell = this.gridTemplates.CurrentCell;
                if (curCell.Data != null && curCell.Data.Row != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Comands to duplicate executed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdDuplicate_CommandExecuted(object obj)
        {
            // The selection is checked again at execution time, and rows without a template tag
            // are ignored.
            if (this.gridTemplates.HasSelection)
            {
                var curCell = this.gridTemplates.CurrentCell;
                if (curCell.Data != null && curCell.Data.Row != null)
                {
                    var templateItem = curCell.Data.Row.Tag as ReportTemplateItem;
                    if (templateItem != null)
                    {
                        this._templatesManager.DuplicateTemplate(templateItem);
                        this.RefreshTemplatesGrid();
                    }
                }
            }
        }

        /// <summary>Gets the command to delete.</summary>
        /// <value>The command to delete.</value>
        public ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    // There is no can-execute delegate, so each row button's enabled state does
                    // not depend on the grid selection.
                    _cmdDelete_Command = new DelegateCommand<object>(cmdDelete_CommandExecuted);
                }

                return _cmdDelete_Command;
            }
        }
        private ICommand _cmdDelete_Command;

        /// <summary>
        /// Comands to delete executed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdDelete_CommandExecuted(object obj)
        {
            // A parameter that is not a template item makes the call do nothing.
            var templateItem = obj as ReportTemplateItem;
            if (templateItem != null)
            {
                // The confirmation names the template, and only a Yes answer deletes it and
                // rebuilds the grid.
                var result = MMMessageBox.Show(string.Format(GridFormsResources.ManageStreamTemplate_ConfirmDeleteTemplate, templateItem.Name), GridFormsResources.ManageStreamTemplate_DeleteTemplate, MMMessageBoxButton.YesNo, MMMessageBoxImage.Question);
                if (result == MMMessageBoxResult.Yes)
                {
                    this._templatesManager.DeleteTemplate(templateItem);
                    this.RefreshTemplatesGrid();
                }
            }
        }

        /// <summary>Gets the command to edit.</summary>
        /// <value>The command to edit.</value>
        public ICommand cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                {
                    // Edit and Export share the same rule: they are enabled only when the selected
                    // row holds a user-defined template.
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecuted, cmdEdit_CommandCanExecte);
                }

                return _cmdEdit_Command;
            }
        }
        private ICommand _cmdEdit_Command;

        /// <summary>
        /// Comands to edit can execute.
        /// </summary>
        /// <param name="arg">The argument.</param>
        /// <returns></returns>
        private bool cmdEdit_CommandCanExecte(object arg)
        {
            if (this.gridTemplates.HasSelection)
            {
                var curCell = this.gridTemplates.CurrentCell;
                if (curCell.Data != null && curCell.Data.Row != null)
                {
                    var templateItem = curCell.Data.Row.Tag as ReportTemplateItem;
                    if (templateItem != null && templateItem.Type == ReportTemplateType.UserDefined)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Comands to edit executed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdEdit_CommandExecuted(object obj)
        {
            if (this.gridTemplates.HasSelection)
            {
                var curCell = this.gridTemplates.CurrentCell;
                if (curCell.Data != null && curCell.Data.Row != null)
                {
                    var templateItem = curCell.Data.Row.Tag as ReportTemplateItem;
                    if (templateItem != null)
                    {
                        // The template's settings are reloaded before the editor opens.
                        ReportTemplatesManager.ReloadTemplateSettings(templateItem);
                        this._templatesManager.OpenTemplateEditor(templateItem, true, TemplateEditorTabMode.GeneralOptions);
                    }
                }
            }
        }

        /// <summary>Gets the cmd import command.</summary>
        /// <value>The cmd import command.</value>
        public ICommand cmdImport_Command
        {
            get
            {
                if (_cmdImport_Command == null)
                {
                    _cmdImport_Command = new DelegateCommand<object>(cmdImport_CommandExecuted, cmdImport_CommandCanExecute);
                }

                return _cmdImport_Command;
            }
        }
        private ICommand _cmdImport_Command;

        /// <summary>
        /// Command to import can execute.
        /// </summary>
        /// <param name="arg">The argument.</param>
        /// <returns></returns>
        private bool cmdImport_CommandCanExecute(object arg)
        {
            // Import is always available, whatever is selected.
            return true;
        }

        /// <summary>
        /// Command to import executed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdImport_CommandExecuted(object obj)
        {
            this._templatesManager.ImportTemplates();
            // The grid is rebuilt so that templates added by the import appear.
            this.RefreshTemplatesGrid();
        }

        /// <summary>Gets the cmd export command.</summary>
        /// <value>The cmd export command.</value>
        public ICommand cmdExport_Command
        {
            get
            {
                if (_cmdExport_Command == null)
                {
                    _cmdExport_Command = new DelegateCommand<object>(cmdExport_CommandExecuted, cmdExport_CommandCanExecute);
                }

                return _cmdExport_Command;
            }
        }
        private ICommand _cmdExport_Command;

        /// <summary>
        /// Command to export can execute.
        /// </summary>
        /// <param name="arg">The argument.</param>
        /// <returns></returns>
        private bool cmdExport_CommandCanExecute(object arg)
        {
            if (this.gridTemplates.HasSelection)
            {
                var curCell = this.gridTemplates.CurrentCell;
                if (curCell.Data != null && curCell.Data.Row != null)
                {
                    var templateItem = curCell.Data.Row.Tag as ReportTemplateItem;
                    // Installed templates cannot be exported; only user-defined ones enable the
                    // command.
                    if (templateItem != null && templateItem.Type == ReportTemplateType.UserDefined)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Command to export execute.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdExport_CommandExecuted(object obj)
        {
            if (this.gridTemplates.HasSelection)
            {
                var curCell = this.gridTemplates.CurrentCell;
                if (curCell.Data != null && curCell.Data.Row != null)
                {
                    var templateItem = curCell.Data.Row.Tag as ReportTemplateItem;
                    if (templateItem != null)
                    {
                        // Exporting changes nothing in the list, so the grid is not rebuilt.
                        this._templatesManager.ExportTemplate(templateItem);
                    }
                }
            }
        }

        /// <summary>Gets the cmd CSS templates command.</summary>
        /// <value>The cmd CSS templates command.</value>
        public ICommand cmdCssTemplates_Command
        {
            get
            {
                if (this._cmdCssTemplates_Command == null)
                {
                    // This command is a RelayActionCommand rather than a DelegateCommand, and it
                    // is always executable.
                    this._cmdCssTemplates_Command = new RelayActionCommand<object>(this.cmdCssTemplates_CommandExecuted, this.cmdCssTemplates_CommandCanExecute);
                }

                return this._cmdCssTemplates_Command;
            }
        }
        private ICommand _cmdCssTemplates_Command;
        
        /// <summary>
        /// Command to CssTemplates can execute.
        /// </summary>
        /// <param name="arg">The argument.</param>
        /// <returns></returns>
        private bool cmdCssTemplates_CommandCanExecute(object arg)
        {
            return true;
        }

        /// <summary>
        /// Command to CssTemplates execute.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void cmdCssTemplates_CommandExecuted(object obj)
        {
            // The window comes from the container, is owned by this screen's window and is shown
            // modally. The flags below are read after it closes.
            var window = this.UnityContainer.Resolve<ManageCssTemplatesWindow>();
            window.Owner = Window.GetWindow(this);
            window.ShowDialog();
            // A save-as may add a template, so the grid is rebuilt.
            if (window.DidSaveAs)
            {
                this.RefreshTemplatesGrid();
            }
            // A deletion may remove the last CSS template, so the button's visibility and the
            // Export corners are decided again. Both checks can run after the same dialog.
            if (window.DidDelete)
            {
                this.UpdateCssTemplatesButton();
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // F1 is handled only when a container is available to resolve the event aggregator.
            if (e.Key == Key.F1 && this.UnityContainer != null)
            {
                var eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
                // Opening help is requested through a published event that names the results help
                // file.
                eventAggregator.GetEvent<ShowHtmlHelpEvent>().Publish(new ShowHtmlHelpEventArgs("results.chm", 1000));
                // Marking the preview event handled stops the key from reaching the controls
                // inside the screen. The base handler still runs.
                e.Handled = true;
            }

            base.OnPreviewKeyDown(e);
        }
    }

    /// <summary>
    /// Window to display new and pre-defined properties in CS XML
    /// </summary>
    public partial class UserPropMessageBox : Window
    {
        /// <summary>
        /// Each list feeds its own list box. A group is collapsed when its list is empty, so only
        /// non-empty lists are shown.
        /// </summary>
        public UserPropMessageBox(List<string> newPropList, List<string> existPropList)
        {
            this.InitializeComponent();
            this.ListBox1.DataContext = newPropList;
            this.ListBox2.DataContext = existPropList;

            if (newPropList.Count == 0)
            {
                this.Grid1.Visibility = Visibility.Collapsed;
            }

            if (existPropList.Count == 0)
            {
                this.Gird2.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Closing the window is the button's only effect.
        /// </summary>
        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public void CopyCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var text = string.Empty;
            // Each selected entry is written on its own line with a trailing newline. Example: "A"
            // and "B" give "A", newline, "B", newline.
            foreach (var item in (e.Source as ListBox).SelectedItems)
            {   
                text += item.ToString();
                text += Environment.NewLine;
            }

            // The clipboard text is replaced, even when the built string is empty.
            Clipboard.SetText(text);
        }

        public void CopyCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy is enabled only while the source list box has at least one selected entry.
            if ((e.Source as ListBox).SelectedItems.Count > 0)
            {
                e.CanExecute = true;
                return;   
            }

            e.CanExecute = false;
        }
    }
}
