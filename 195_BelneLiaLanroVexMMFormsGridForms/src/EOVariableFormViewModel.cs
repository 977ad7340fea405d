namespace BelneLia.LanroVex.MMForms.GridForms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.ExportToExcel;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Infrastructure.Events;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMForms.GridForms.Controls;
    using BelneLia.LanroVex.MMForms.GridForms.Controls.Data;
    using BelneLia.LanroVex.MMForms.GridForms.Dialogs;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using Engineering.GridControls;
    using Engineering.GridControls.EventArgs;
    using Engineering.GridControls.Internal;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// A concrete implementation of <see cref="MMGridPageViewModelBase"/> that handles data for the EO Variable Page.
    /// </summary>
    public class EOVariableFormViewModel : MMGridPageViewModelBase
    {
        private const string CxsPathEOConfigurationPrefix = "Top.appModelV8.EO Configuration.";
        private const string CxsPathBlocksPrefix = "Top.appModelV8.Blocks.";
        private const string CxsPathStreamsPrefix = "Top.appModelV8.Streams.";
        private const string CxsPathCalculatorPrefix = "Top.appModelV8.Flowsheeting Options.Calculator.";
        private const string CxsPathDesignSpecsPrefix = "Top.appModelV8.Flowsheeting Options.Design-Spec.";
        private const string CxsPathMeasurementPrefix = "Top.appModelV8.Flowsheeting Options.Measurement.";
   
        /// <summary>
        /// Gets the collection of <see cref="EOVariableFormDataTable"/> in this ViewModel.
        /// </summary>
        public IList<EOVariableFormDataTable> FormDataTables { get; private set; }

        /// <summary>
        /// Gets the EOVariablePageWrapperManager.
        /// </summary>
        public EOVariablePageWrapperManager WrapperManager { get { return this.BaseWrapperManager as EOVariablePageWrapperManager; } }

        /// <summary>
        /// Gets a value indicating whether this instance is data ready to render.
        /// </summary>
        /// <value>
        ///   <see langword="true" /> if this instance is data ready to render; otherwise, <see langword="false" />.
        /// </value>
        public bool IsDataReadyToRender
        {
            get { return this.WrapperManager.IsDataReadyToRender(); }
        }

        /// <summary>
        /// Gets the active data table.
        /// </summary>
        /// <value>The active data table.</value>
        public EOVariableFormDataTable ActiveDataTable
        {
            get
            {
                return FormDataTables.FirstOrDefault(x => x.IsActive);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EOVariableFormViewModel"/> class.
        /// </summary>
        public EOVariableFormViewModel()
            : base()
        {
            // The base class keeps the wrapper manager; WrapperManager casts it back to the
            // page-specific type.
            this.BaseWrapperManager = new EOVariablePageWrapperManager();
            FormDataTables = new List<EOVariableFormDataTable>();
        }

        /// <summary>
        /// Called when [unity container changed].
        /// </summary>
        protected override void OnUnityContainerChanged()
        {
            if (UnityContainer != null)
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                // These subscriptions are undone in OnViewClosed, and the two lists must be kept
                // in step.
                eventAggregator.GetEvent<ViewFilterChangedEvent>().Subscribe(OnViewFilterChanged);
                eventAggregator.GetEvent<EOVariableImportedEvent>().Subscribe(OnEOVariableImportedEvent);
                eventAggregator.GetEvent<EOVariableFormSettingsSavedEvent>().Subscribe(OnEOVariableFormSettingsSavedEvent);
            }

            base.OnUnityContainerChanged();
        }

        /// <summary>
        /// Called when the integration step event is received.
        /// </summary>
        /// <param name="e">The <see cref="SimulationIntegrationStepEventArgs" /> instance containing the event data.</param>
        protected override void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            // Integration steps may still arrive after the view is unloaded; skipping them avoids
            // updating a closed page.
            if (!IsUnloaded)
            {
                this.UpdateData();
            }
        }

        /// <summary>
        /// Called when data updated.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // only update the Parameter page and the Variable Page and the Eqn page
            foreach (var item in FormDataTables)
            {
                var wrapper = item.Wrapper;
                // Only equation, parameter and variable sheets refresh on each data update; other
                // sheet kinds wait for explicit refresh events.
                if (wrapper.IsEquationsGrid() || wrapper.IsParameterGrid() || wrapper.IsVariableGrid())
                {
                    item.DispatcherUpdate();
                }
            }
        }

        /// <summary>
        /// Performs additional processing when the view is closed.
        /// </summary>
        public override void OnViewClosed()
        {
            if (UnityContainer != null)
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<ViewFilterChangedEvent>().Unsubscribe(OnViewFilterChanged);
                eventAggregator.GetEvent<EOVariableImportedEvent>().Unsubscribe(OnEOVariableImportedEvent);
                eventAggregator.GetEvent<EOVariableFormSettingsSavedEvent>().Unsubscribe(OnEOVariableFormSettingsSavedEvent);
            }

            base.OnViewClosed();
        }

        private void OnEOVariableImportedEvent(EOVariableImportedEventArgs e)
        {
            foreach (var dataTable in FormDataTables)
            {
                // Imported variables do not affect parameter sheets, so those sheets are not
                // reloaded.
                if (!dataTable.Wrapper.IsParameterGrid())
                {
                    dataTable.DispatcherUpdate();
                }
            }
        }

        private void OnEOVariableFormSettingsSavedEvent(EOVariableFormSettingsSavedEventArgs e)
        {
            foreach (var dataTable in FormDataTables)
            {
                // Apply returns early when a table already matches, so a re-published save does
                // not cascade.
                EOVariableFormSettings.Apply(dataTable);
            }
        }

        private void OnViewFilterChanged(ViewFilterChangedEventArgs e)
        {
            // Only filter changes from the simulation navigator group affect this page.
            if (String.Equals(e.NavigatorGroupKey, NavigationGroupKeys.SimulationGroup, StringComparison.InvariantCultureIgnoreCase))
            {
                // switch data table visibility based on the current filter option
                // and activate the default display

                foreach (var dataTable in FormDataTables)
                {
                    if (e.NewFilter == ViewsFilterOption.All)
                    {
                        dataTable.Visibility = Visibility.Visible;
                    }
                    else if (e.NewFilter == ViewsFilterOption.Parameters)
                    {
                        // The sheet view returned by the wrapper is treated as a
                        // StyleSheetViewStatus value.
                        StyleSheetViewStatus sheetView = (StyleSheetViewStatus)dataTable.Wrapper.GetSheetView();

                        if (sheetView == StyleSheetViewStatus.Showall || sheetView == StyleSheetViewStatus.Showparameters)
                        {
                            dataTable.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            dataTable.Visibility = Visibility.Collapsed;
                        }
                    }
                    else if (e.NewFilter == ViewsFilterOption.Variables)
                    {
                        StyleSheetViewStatus sheetView = (StyleSheetViewStatus)dataTable.Wrapper.GetSheetView();

                        if (sheetView == StyleSheetViewStatus.Showall || sheetView == StyleSheetViewStatus.Showvariables)
                        {
                            dataTable.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            dataTable.Visibility = Visibility.Collapsed;
                        }
                    }
                }

                // Activate the default display
                if (this.ActiveDataTable == null || this.ActiveDataTable.Visibility != Visibility.Visible)
                {
                    var visibleDataTable = FormDataTables.FirstOrDefault(x => x.Visibility == Visibility.Visible);
                    if (visibleDataTable != null)
                    {
                        visibleDataTable.IsActive = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called when the form is ready to respond to when the simulation has been reinitialized.
        /// </summary>
        protected override void OnSimulationReinitializedEvent(SimulationReinitializedEventArgs e)
        {
            foreach (var dataTable in FormDataTables)
            {
                // Each table is reset before the base handler runs, so base processing sees
                // cleared tables.
                dataTable.Reset();
            }

            base.OnSimulationReinitializedEvent(e);
        }

        /// <summary>
        /// Called when the form responds to an event that occurs after the form is refreshed.
        /// </summary>
        protected override void OnUpdateDataRequiredByHappLS()
        {
            foreach (var dataTable in FormDataTables)
            {
                dataTable.DispatcherUpdate();
            }

            base.OnUpdateDataRequiredByHappLS();
        }

        /// <summary>
        /// Gets the hsav files information from the case.
        /// </summary>
        /// <returns>Return the sheet info</returns>
        public IEnumerable<StyleSheetInfo> GetSavedSheets()
        {
            return this.WrapperManager.GetSavedSheets();
        }

        /// <summary>
        /// Creates a data table source based on the sheetInfo.
        /// </summary>
        /// <param name="sheetInfo">The sheetInfo.</param>
        /// <returns></returns>
        public EOVariableFormDataTable CreateDataTableSource(StyleSheetInfo sheetInfo)
        {
            if (sheetInfo == null) throw new ArgumentNullException("sheetInfo");

            // The update is queued through the dispatcher, so the new table comes back before its
            // data is filled.
            var dataTable = new EOVariableFormDataTable(this, sheetInfo);

            // Asynchronously update the table data after instantiating the view
            dataTable.DispatcherUpdate();
            return dataTable;
        }

        /// <summary>
        /// Copies to clipboard.
        /// </summary>
        /// <param name="e">The <see cref="GridControlCopyEventArgs" /> instance containing the event data.</param>
        public void CopyToClipboard(GridControlCopyEventArgs e)
        {
            var activeDataTable = this.ActiveDataTable;
            if (activeDataTable != null)
            {
                // generate the case path
                var trimmedRecordPath = this.GetTrimmedRecordPath();

                if (!String.IsNullOrWhiteSpace(trimmedRecordPath))
                {
                    // The key column gets a "#" plus record-path prefix only for the text format;
                    // it is cleared right after so the exchange format below is produced without
                    // it.
                    e.ColumnPrefixes.Add(activeDataTable.KeyColumn, "#" + trimmedRecordPath + ".");
                }
                else
                {
                    e.ColumnPrefixes.Add(activeDataTable.KeyColumn, "#");
                }

                e.ClipboardContents.Add("AP_Text", ClipboardHelperNew.ConvertToStream(e.GenerateTextToCopy()));
                e.ColumnPrefixes.Clear();

                // Generate ZALDETIA format messages
                string zaldetiaFormatedText = this.GenerateZaldetiaFormattedText();
                e.ClipboardContents.Add("ZALDETIA Format", ClipboardHelperNew.ConvertToStream(zaldetiaFormatedText));
            }
        }

        /// <summary>
        /// Generates the zaldetia formatted text based on the view model.
        /// </summary>
        /// <returns></returns>
        public string GenerateZaldetiaFormattedText()
        {
            // This assumes an active table exists; CopyToClipboard checks for one before calling
            // it.
            EOVariableFormDataTable activeDataTable = this.ActiveDataTable;

            // generate the cxs path
            var trimmedRecordPath = this.GetTrimmedRecordPath();

            return ClipboardHelperNew.GenerateZaldetiaFormattedText(
                activeDataTable,
                activeDataTable.GridControl.SelectedRows.ToList(),
                activeDataTable.GridControl.SelectedColumns.ToList(),
                activeDataTable.GridControl.SelectedCells.ToList(),
                activeDataTable.KeyColumn,
                this.ResolvedCxsProvider.Case.CaseFullFilePath,
                trimmedRecordPath,
                this.ResolvedCxsProvider.Case.ApplicationName,
                SystemEnvironment.ExternalVersionString,
                this.DataType);
        }
        
        #region Sheet Commands
        /// <summary>
        /// Gets a value indicating whether this instance can do add sheet.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do add sheet; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoAddSheet
        {
            get { return this.ActiveDataTable != null; }
        }

        /// <summary>
        /// Adds a new sheet.
        /// </summary>
        /// <param name="sheetName">The name of the sheet.</param>
        /// <returns>ItemID of the inserted sheet.</returns>
        public long DoAddSheet(string sheetName)
        {
            return this.WrapperManager.CreateStyleSheet(sheetName);
        }

        /// <summary>
        /// Gets a value indicating whether this instance can do remove sheet.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do remove sheet; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoRemoveSheet
        {
            get { return this.ActiveDataTable != null && !this.ActiveDataTable.IsDefault; }
        }

        /// <summary>
        /// Removes the sheet.
        /// </summary>
        /// <param name="sheetInfo">The sheet information.</param>
        public void DoRemoveSheet(StyleSheetInfo sheetInfo)
        {
            this.WrapperManager.RemoveStyleSheet(sheetInfo);
        }

        /// <summary>
        /// Gets a value indicating whether this instance can do rename sheet.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do rename sheet; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoRenameSheet
        {
            get { return this.ActiveDataTable != null && !this.ActiveDataTable.IsDefault; }
        }

        /// <summary>
        /// Renames the given sheet name with name.
        /// </summary>
        /// <param name="oldSheetName">Old name of the sheet.</param>
        /// <param name="newSheetName">New name of the sheet.</param>
        /// <returns><see langword="true"/> if the active sheet is renamed; otherwise, <see langword="false"/>.</returns>
        public bool DoRenameSheet(string oldSheetName, string newSheetName)
        {
            // Names are compared ignoring case in the current culture, and the active sheet is
            // excluded so it can be renamed to a change of case of its own name.
            if (FormDataTables.Where(dataTable => String.Equals(dataTable.SheetInfo.Name, newSheetName, StringComparison.CurrentCultureIgnoreCase)
                && !dataTable.IsActive).Count() > 0)
            {
                MMMessageBox.Show(
                    GridFormsResources.EOVariablePage_RenamingSheetErrorMessage,
                    GridFormsResources.EOVariablePage_RenamingSheetErrorTitle,
                    MMMessageBoxButton.OK,
                    MMMessageBoxImage.Error);
                return false;
            }

            // The engine sheet is renamed first, then the cached SheetInfo, so the tab name
            // follows the stored name.
            this.ActiveDataTable.Wrapper.RenameStyleSheet(newSheetName);
            this.ActiveDataTable.SheetInfo.Name = newSheetName;
            return true;
        }

        /// <summary>
        /// Gets a value indicating whether this instance can do copy sheet.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do copy sheet; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoCopySheet
        {
            get { return this.ActiveDataTable != null && !this.ActiveDataTable.IsDefault; }
        }

        /// <summary>
        /// Does the copy sheet.
        /// </summary>
        /// <param name="sourceSheet">The source sheet.</param>
        /// <param name="targetSheetName">Name of the target sheet.</param>
        /// <returns>ItemID of the sheet inserted.</returns>
        public long DoCopySheet(StyleSheetInfo sourceSheet, string targetSheetName)
        {
            // The handle is read after CopyStyleSheet, which is expected to fill it in on the
            // target sheet.
            var targetSheet = new StyleSheetInfo { Name = targetSheetName };
            this.WrapperManager.CopyStyleSheet(sourceSheet, targetSheet);
            return targetSheet.Handle;
        }

        #endregion

        #region Change Properties Commands

        /// <summary>
        /// Gets a value indicating whether this instance can do query.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do query; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoQuery
        {
            get { return this.ActiveDataTable != null && this.ActiveDataTable.Wrapper.CanQuery(); }
        }

        /// <summary>
        /// Does the query.
        /// </summary>
        public void DoQuery()
        {
            var dataTable = this.ActiveDataTable;
            if (dataTable != null)
            {
                bool isVariableMode = dataTable.Wrapper.IsVariableMode();
                QueryableFieldItem defaultSelectedItem;
                var fields = this.GetQueryableFieldItems(out defaultSelectedItem);
                var variableQueryDialog = new VariableQueryDialog()
                {
                    QueryString = dataTable.GetExternalQueryString(),
                    Fields = fields,
                    SelectedField = defaultSelectedItem,
                    CanMatchWithModified = isVariableMode,
                    CanMatchInObjectiveFunction = isVariableMode
                };

                bool? result = this.OpenModalDialog(variableQueryDialog);
                // Dialog results of null and false both mean cancel, so the query stays unchanged.
                if (result != null && result == true)
                {
                    dataTable.UpdateExternalQueryString(variableQueryDialog.QueryString);
                }
            }
        }

        private IEnumerable<QueryableFieldItem> GetQueryableFieldItems(out QueryableFieldItem defaultSelectedItem)
        {
            var items = new List<QueryableFieldItem>();
            defaultSelectedItem = null;

            foreach (var column in this.ActiveDataTable.Columns.Cast<DataColumn>())
            {
                var field = column.Tag as EOVariableField;
                // Every column is assumed to carry an EOVariableField tag here; an untagged column
                // makes field null.
                if (field.CanQuery)
                {
                    var item = new QueryableFieldItem()
                    {
                        DisplayName = field.Header,
                        EngineName = field.EngineName,
                        ItemsSource = field.ItemsSource,
                        DataType = field.DataType,
                        CanModify = field.CanModify
                    };
                    items.Add(item);

                    // The first queryable key field becomes the default selection, and later key
                    // fields are ignored.
                    if (field.IsKeyField && defaultSelectedItem == null)
                    {
                        defaultSelectedItem = item;
                    }
                }
            }

            return items;
        }

        #endregion

        #region Change Type

        /// <summary>
        /// Gets a value indicating whether this instance can do change type.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do change type; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoChangeType
        {
            get { return this.ActiveDataTable != null && !this.ActiveDataTable.IsDefault; }
        }

        /// <summary>
        /// Does the change type.
        /// </summary>
        public void DoChangeType()
        {
            var changeTypeDialog = new ChangeTypeDialog() { SelectedType = this.ActiveDataTable.Wrapper.GetSheetType() };
            bool? result = this.OpenModalDialog(changeTypeDialog);
            if (result != null && result == true)
            {
                this.ActiveDataTable.Wrapper.SetSheetType(changeTypeDialog.SelectedType);
            }
        }
        #endregion

        #region Save/SaveAs/Delete/Query Commands

        /// <summary>
        /// Gets a value indicating whether this instance can do save.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do save; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoSave
        {
            // Saving is blocked when the active sheet is flagged as default, so the confirmation
            // below applies only to IsDefault tables that are not flagged.
            get { return this.ActiveDataTable != null && !this.IsActiveSheetDefault; }
        }

        /// <summary>
        /// Does save.
        /// </summary>
        public void DoSave()
        {
            var dataTable = this.ActiveDataTable;
            if (dataTable != null)
            {
                if (dataTable.IsDefault)
                {
                    if (MMMessageBox.Show(
                    GridFormsResources.EOVariablePage_SaveDefaultSheetMessage,
                    GridFormsResources.EOVariablePage_SaveSheetDialogTitle,
                    MMMessageBoxButton.OKCancel,
                    MMMessageBoxImage.Error) == MMMessageBoxResult.Cancel)
                    {
                        return;
                    }
                }

                this.ActiveDataTable.Wrapper.SaveProperties();
            }
        }
        #endregion

        #region Auto Save Command
        /// <summary>
        /// Gets a value indicating whether this instance can do auto save.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do auto save; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoAutoSave
        {
            get { return this.ActiveDataTable != null && !this.ActiveDataTable.IsDefault; }
        }

        /// <summary>
        /// Gets a value indicating whether [active sheet is automatic save].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [active sheet is automatic save]; otherwise, <c>false</c>.
        /// </value>
        public bool IsActiveSheetAutoSaved
        {
            get
            {
                return this.ActiveDataTable != null && this.ActiveDataTable.Wrapper.IsStyleSheetAutoSaveFlagged();
            }
        }

        /// <summary>
        /// Does auto save.
        /// </summary>
        public void DoAutoSave()
        {
            // Toggles the flag, so calling this twice restores the original state.
            this.ActiveDataTable.Wrapper.SetStyleSheetAutoSaveFlag(!this.IsActiveSheetAutoSaved);
        }
        #endregion

        #region Default Command
        /// <summary>
        /// Gets a value indicating whether this page can do default.
        /// </summary>
        public bool CanDoDefault
        {
            // Default toggling follows the same rules as changing the view.
            get { return this.CanDoChangeView; }
        }

        /// <summary>
        /// Gets a value indicating whether [active sheet is default].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [active sheet is default]; otherwise, <c>false</c>.
        /// </value>
        public bool IsActiveSheetDefault
        {
            get
            {
                // Throws when no sheet is active; the callers check for an active table first.
                return this.ActiveDataTable.Wrapper.IsSetAsDefault();
            }
        }

        /// <summary>
        /// Sets the active sheet default.
        /// </summary>
        public void DoDefault()
        {
            this.ActiveDataTable.Wrapper.SetDefaultFlag(!this.IsActiveSheetDefault);
        }
        #endregion

        #region Change Views Commands

        /// <summary>
        /// Gets a value indicating whether this instance can do change view.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can do change view; otherwise, <c>false</c>.
        /// </value>
        public bool CanDoChangeView
        {
            get
            {
                // View changes are allowed only for sheet data types other than plain variable,
                // parameter, equation and port; a null data type disables it.
                return this.ActiveDataTable != null
                    && !this.ActiveDataTable.IsDefault
                    && this.DataType.HasValue
                    && this.DataType.Value != GridForms.DataType.Variable
                    && this.DataType.Value != GridForms.DataType.Parameter
                    && this.DataType.Value != GridForms.DataType.Eqn
                    && this.DataType.Value != GridForms.DataType.Port;
            }
        }

        /// <summary>
        /// Does the change view.
        /// </summary>
        public void DoChangeView()
        {
            var changeViewDialog = new ChangeViewDialog() { SelectedView = this.ActiveDataTable.Wrapper.GetSheetView() };
            bool? result = this.OpenModalDialog(changeViewDialog);
            if (result != null && result == true)
            {
                this.ActiveDataTable.Wrapper.SetSheetView(changeViewDialog.SelectedView);
            }
        }

        #endregion

        private string GetTrimmedRecordPath()
        {
            string longPath = this.ResolveParameter("main") as string;
            // Block paths for Acm data types keep their full path, rewritten to the cxs: form, for
            // example "Top.appModelV8.Blocks.B1" becomes "cxs:Top.appModel.Blocks.B1".
            if (longPath.StartsWith(CxsPathBlocksPrefix)) // block
            {
                if (this.DataType.HasValue && (this.DataType.Value == GridForms.DataType.AcmVariable || this.DataType.Value == GridForms.DataType.AcmParameter
                        || this.DataType.Value == GridForms.DataType.AcmEqn || this.DataType.Value == GridForms.DataType.AcmPort))
                {
                    return longPath.Replace("Top.appModelV8.", "cxs:Top.appModel.");
                }
            }

            // After the known prefix is stripped, the inner folder segments are collapsed, so
            // "B1.Data.X" becomes "B1.X".
            return this.GetCurrentRecordPath(longPath)
                            .Replace(".Data.", ".")
                            .Replace(".Blocks.", ".")
                            .Replace(".Streams.", ".")
                            .Replace(".Flowsheeting Options.", ".")
                            .Replace(".Design-Spec.", ".")
                            .Replace(".Measurement.", ".")
                            .Replace(".Calculator.", ".")
                            .Replace(".EO Configuration", ".");
        }

        private string GetCurrentRecordPath(string longPath)
        {
            if (longPath.StartsWith(CxsPathBlocksPrefix)) // block
            {
                return longPath.Substring(CxsPathBlocksPrefix.Length);
            }
            else if (longPath.StartsWith(CxsPathStreamsPrefix))
            {
                return longPath.Substring(CxsPathStreamsPrefix.Length);
            }
            else if (longPath.StartsWith(CxsPathCalculatorPrefix))
            {
                return longPath.Substring(CxsPathCalculatorPrefix.Length);
            }
            else if (longPath.StartsWith(CxsPathMeasurementPrefix))
            {
                return longPath.Substring(CxsPathMeasurementPrefix.Length);
            }
            else if (longPath.StartsWith(CxsPathDesignSpecsPrefix))
            {
                return longPath.Substring(CxsPathDesignSpecsPrefix.Length);
            }
            else if (longPath.StartsWith(CxsPathEOConfigurationPrefix))
            {
                return longPath.Substring(CxsPathEOConfigurationPrefix.Length);
            }
            else if (String.Equals(longPath, CxsPathEOConfigurationPrefix.Substring(0, CxsPathEOConfigurationPrefix.Length - 1), StringComparison.InvariantCultureIgnoreCase))
            {
                return String.Empty;
            }
            else
            {
                // Paths under none of these roots are returned unchanged before the segment
                // collapsing.
                return longPath;
            }
        }

        #region External Convergence checks
        /// <summary>
        /// Check the completeness based on the paths given in RecordsToCheck.
        /// </summary>
        /// <param name="completionPaths">The paths to check.</param>
        /// <remarks>The view model may need to override <see cref="MMViewModelBase.CheckComplete"/> to include its own node's status.</remarks>
        /// <returns>string.Null if there is no status; otherwise true if not complete or false if complete.</returns>
        public override bool? CheckComplete(string[] completionPaths)
        {
            // The caller's paths are ignored; the completion nodes passed to this page are checked
            // instead.
            var completionNodes = this.ResolveParameter("_CCNodes") as string[];
            return base.CheckComplete(completionNodes);
        }

        /// <summary>
        /// Gets the next hit based on the paths given in RecordsToCheck.
        /// </summary>
        /// <param name="messages">The CSF messages.</param>
        /// <returns>Hit type, NO_CHANGE has to be updated.</returns>
        /// <param name="completionPaths">The paths to check.</param>
        /// <remarks>The view model may need to override <see cref="MMViewModelBase.NextHit(out string, string[])"/> to process properly its own node.</remarks>
        public override int NextHit(out string messages, string[] completionPaths)
        {
            // As in CheckComplete, the page's own completion nodes replace the paths passed in.
            var completionNodes = this.ResolveParameter("_CCNodes") as string[];
            return base.NextHit(out messages, completionNodes);
        }

        #endregion
    }
}
