using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.Dialogs;
using BelneLia.LanroVex.MMControls.Internal;
using BelneLia.LanroVex.MMControls.Properties;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using CxvCompositeEvents = BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A view model used as a foundation for the main view models of the simulation and property environments.
    /// </summary>
    public partial class MMViewModel : CxvViewModel
    {
        #region Fields

        private WeakReference _viewRef;
        protected string _oldZaldetiaFormatText;
        protected bool _newCanPaste;
        private IAdbTopProvider _adbTopProvider;
        private IAdbUnitsProvider _adbUnitsProvider;

        private static List<string> _pfsObjects = new List<string>() { "Design-Spec", "Blocks", "Sensors", "Controllers", "Calculator", "Transfer", "Convergence", "Sensitivity", "Utilities", "Balance", "Pres-Relief", "Regression", "Sequence", "Measurement", "Connection" };
        private static List<string> _pfsPaths = new List<string>() { "Blocks", "Sensors", "Controllers", "Utilities", "Flowsheeting Options.Calculator", "Flowsheeting Options.Design-Spec", "Flowsheeting Options.Transfer", "Flowsheeting Options.Balance", "Flowsheeting Options.Pres-Relief", "Flowsheeting Options.Measurement", "Model Analysis Tools.Sensitivity", "Model Analysis Tools.Data-Fit.Regression", "Convergence.Convergence", "Convergence.Sequence" };
        private static List<string> _sectionObjects = new List<string>() { "Blocks", "Streams", "Section" };
        private static List<string> _sectionPaths = new List<string>() { "Blocks", "Streams", "Flowsheet.Section" };
        private static List<string> _regressionOrReactions = new List<string>() { "Regression", "Reactions" };
        private static List<string> _HcurvesNode = new List<string>() { "Hcurves", "Condenser Hcurves", "Reboiler Hcurves", "Connect Stream Hcurves", "Hot Hcurves", "Cold Hcurves" };

        #endregion

        #region Construction

        public MMViewModel()
        {
        }

        #endregion

        #region Public members

        /// <summary>
        /// Hold the ougoing view to determine whether the outgoing view can be closed at the navigation
        /// target.
        /// </summary>
        public object View
        {
            get
            {
                if (_viewRef == null)
                    return null;

                return _viewRef.Target;
            }
            set
            {
                if (value == null)
                {
                    if (_viewRef != null)
                    {
                        _viewRef = null;
                        OnViewChanged();
                    }
                }
                else
                {
                    // Setting the same view again does nothing. A new view first reads the active
                    // document mode through an event, so the mode is already set when the
                    // view-changed notification goes out.
                    if ((_viewRef == null 
                        ? null : _viewRef.Target) != value)
                    {
                        if (UnityContainer != null)
                        {
                            var args = new MMControls.CompositeEvents.GetDocumentActiveModeEventArgs();
                            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.GetDocumentActiveModeEvent>().Publish(args);
                            DocumentActiveMode = args.ActiveMode == null ? string.Empty : args.ActiveMode.ToString();
                        }

                        // Only a weak reference is held, so this view model does not keep a closed
                        // view alive; the getter returns null once the view has been collected.
                        _viewRef = new WeakReference(value);
                        OnViewChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Raise the property changed notification for the View property.
        /// </summary>
        protected virtual void OnViewChanged()
        {
            OnPropertyChanged("View");
        }

        /// <summary>
        /// get document active mode.
        /// </summary>
        public string DocumentActiveMode { get; set; }

        /// <summary>
        /// Display a prompt on the Prompt area of the desktop environment.
        /// </summary>
        /// <param name="prompt">
        /// Prompt to display. If set to null or empty string, clear the prompt.
        /// </param>
        public void DisplayPrompt(string prompt)
        {
            DisplayPrompt(new MMControls.CompositeEvents.DisplayPromptEventArgs { Prompt = prompt });
        }

        public void DisplayPrompt(MMControls.CompositeEvents.DisplayPromptEventArgs args)
        {
            UnityContainer.Resolve
                <Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent
                <MMControls.CompositeEvents.DisplayPromptEvent>().Publish(args);
        }

        /// <summary>
        /// Display a dialog view in a floating window on the desktop environment.
        /// </summary>
        public void DisplayForm(MMControls.CompositeEvents.DisplayFormEventArgs args)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.DisplayFormEvent>().Publish(args);
        }

        /// <summary>
        /// Show a help topic using the specified help file.
        /// </summary>
        /// <param name="filename">HTML help file name to show</param>
        /// <param name="helpCode">A context number displays the appropriate topic in the specified help file</param>
        public void DisplayHelp(string filename, long helpCode)
        {
        }

        /// <summary>
        /// Display the Plot Wizard as an embedded view on the desktop environment.
        /// </summary>
        public void DisplayPlotWizard(MMControls.CompositeEvents.DisplayPlotWizardEventArgs args)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.DisplayPlotWizardEvent>().Publish(args);
        }

        /// <summary>
        /// Display the Plot Analysis form(txtAnalysis) as a FormView in a floating window.
        /// </summary>
        public void DisplayPlotAnalysis()
        {
        }

        /// <summary>
        /// Launch the embedded exchange process dialog by publishing the
        /// DisplayCalveRiaEvent.
        /// </summary>
        /// <param name="args">parameters.</param>
        public void DisplayCalveRia(CompositeEvents.DisplayCalveRiaEventArgs args)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.DisplayCalveRiaEvent>().Publish(args);
        }

        /// <summary>
        /// Launch the embedded exchange process dialog by doing HTML navigation
        /// </summary>
        /// <param name="strURL">the link or filename of the page to navigate to</param>
        public void DisplayCalveRia(string strURL)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.DisplayCalveRiaPageEvent>().Publish(new CompositeEvents.DisplayCalveRiaPageEventArgs(strURL));
        }

        /// <summary>
        /// Close the form that contains the current view and the view associated with this viewmodel.
        /// If the form is hosted in an EmbeddedFormView, the EmbeddedFormDockParent must also be closed by the
        /// FormManager.
        /// </summary>
        public void CloseForm()
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.CloseFormEvent>().Publish(new CompositeEvents.CloseFormEventArgs());
        }

        /// <summary>
        /// Close the form specified by formProgId regardless of whether the current view associated with this viewmodel
        /// is the form or not.
        /// If the form is hosted in an EmbeddedFormView, the EmbeddedFormDockParent must also be closed by the
        /// FormManager.
        /// </summary>
        /// <param name="formProgId">programmatic id of the form to close.</param>
        public void CloseSpecifiedForm(string formProgId, string header = null, Type formType = null, string formKey = null)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.CloseSpecifiedFormEvent>().Publish(new CompositeEvents.CloseSpecifiedFormEventArgs(formProgId, header, formType, formKey));
        }

        /// <summary>
        /// Button for flowsheet modeling main page to use dependon.
        /// </summary>
        public void NextButtonClicked()
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.NextButtonClickedEvent>().Publish(new CompositeEvents.NextButtonClickedEventArgs());
        }

        /// <summary>
        /// Display the analysis tab given the path to the found property.
        /// If multiple properties found, show the first one.
        /// </summary>
        /// <param name="path">full path of the found property</param>
        public void FindProperties(string path)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.FindPropertiesEvent>()
                .Publish(new CompositeEvents.FindPropertiesEventArgs { Path = path });
        }

        /// <summary>
        /// Display a list of found variable nodes in a dialog and navigate to the selected
        /// variable node.
        /// </summary>
        /// <param name="path">full path of the found variable</param>
        /// <param name="allowMultipleSection">allow multiple selection</param>
        /// <param name="inputOnly">only variables under inputs group</param>
        public void FindVariables(string path, bool allowMultipleSection = true,
            bool inputOnly = false)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.FindVariablesEvent>()
                .Publish(new CompositeEvents.FindVariablesEventArgs
                {
                    Path = path,
                    AllowMultipleSeletion = allowMultipleSection,
                    InputOnly = inputOnly
                });
        }

        public void UpdateAll()
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.UpdateAllEvent>().Publish(new CompositeEvents.UpdateAllEventArgs());
        }

        /// <summary>
        /// Change the display of values in General Form and RUN Status form when Database to be loaded.
        /// </summary>
        /// <param name="sender"> the source of general form data and solution sequence</param>
        public void UpdateDisplay(object sender = null)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.UpdateDisplayEvent>().Publish
                             (new MMControls.CompositeEvents.UpdateDisplayEventArgs { Sender = sender });
        }

        /// <summary>
        /// Launch the process manual with indicated type of blocks.
        /// </summary>
        /// <param name="blockType">indicated type of blocks</param>
        public void AspenProcessManual(string blockType)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.AspenProcessManualEvent>().Publish
                (new MMControls.CompositeEvents.AspenProcessManualEventArgs(blockType));
        }

        /// <summary>
        /// When local units be changed, local units should be reloaded by luce arguments.
        /// </summary>
        /// <param name="luce">local units</param>
        public void LocalUnitsValueChanged(MMControls.CompositeEvents.LocalUnintsChangedEventArgs luce)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.LocalUnitsChangedEvent>()
                .Publish(luce);
        }

        /// <summary>
        /// Used in flowsheet modeling mode, to publish BirdcageEvent to notify showing birdcage frame on the specified path.
        /// </summary>
        /// <param name="hiearchical">indicate whether hierarchical or not</param>
        /// <param name="path">the specified parameter path</param>
        public void Birdcage(bool hiearchical, string path)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.BirdcageEvent>().Publish(new MMControls.CompositeEvents.BirdcageEventArgs { Hierarchical = hiearchical, Path = path });
        }

        public void EOModeChanged(string mode, string scope)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.EOModeChangedEvent>().Publish(new CompositeEvents.EOModeChangedEventArgs { Mode = mode, Scope = scope });
        }

        public void EOObjective(MMControls.CompositeEvents.EOEventOperation operation, string name, string scope = null, string runMode = null, string oldName = null)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.EOObjectiveEvent>().Publish(new CompositeEvents.EOObjectiveEventArgs { Operation = operation, Name = name, Scope = scope, RunMode = runMode, OldName = oldName });
        }

        public void EOScopeChanged(string operation, string name1, string name2)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.EOScopeEvent>().Publish(new CompositeEvents.EOScopeEventArgs { Operation = operation, Name1 = name1, Name2 = name2 });
        }

        public void ImportAssay()
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<MMControls.CompositeEvents.ImportAssayEvent>().Publish(new CompositeEvents.ImportAssayEventArgs());
        }

        public void LoadBlockResults(string[] blockIDs)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.LoadBlockResultsEvent>().Publish(new CompositeEvents.LoadBlockResultsEventArgs { BlockIDs = blockIDs });
        }

        /// <summary>
        /// Publish the RunEvent.
        /// </summary>
        public void Run()
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.RunEvent>().Publish(new CompositeEvents.RunEventArgs());
        }

        public void InvokePlotWizard(string analysisPath)
        {
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.InvokePlotWizardEvent>().Publish(new CompositeEvents.InvokePlotWizardEventArgs { AnalysisPath = analysisPath });
        }

        /// <summary>
        /// Show a modal dialog allowing the user to enter an ID for a new child record
        /// </summary>
        /// <param name="parentPath">The parent node of the new child record to be added</param>
        /// <param name="newChildId">Out the new child id</param>
        /// <param name="silently">silently invoke or not</param>
        /// <returns>null if the user cancelled the operation, true o/w</returns>
        public bool? ShowAddChildDialog(string parentPath, out string newChildId, bool silently = false)
        {
            newChildId = null;
            // Expand the supplied parent path to get the current path of the actual parent node in the database tree
            string sExpandedParent = ExpandDataPath(parentPath);
            CxvActionResult result;
            // A "Pure Components" parent does not use the id dialog. Its custom action returns the
            // new id, and only a non-empty string result counts as success.
            if (sExpandedParent.EndsWith("Pure Components"))
            {
                result = InvokeAction("Top.appModelV8.Custom Actions", "gxPure_component_param", false);
                if (result.Succeeded && (result.Result is string) && !string.IsNullOrEmpty(result.Result.ToString()))
                {
                    newChildId = result.Result.ToString();
                    UpdateDisplay();
                    UpdateAll();
                    return true;
                }
                return false;
            }
            else
            {
                var dialogData = CreateAddChildDilogData(sExpandedParent);
                // The add dialog reads indices 0 through 3, so fewer than four values would index
                // past the end.
                if (dialogData == null || dialogData.Length < 4)
                    return false;
                string recordType;
                return DisplayAddChildDialog(sExpandedParent, dialogData, out newChildId, out recordType, silently);
            }
        }

        /// <summary>
        /// Show a modal dialog allowing the user to enter an ID for a new child record
        /// </summary>
        /// <param name="parentPath">class : reactions-child</param>
        /// <param name="newChildId">Out the new child id</param>
        /// <param name="recordType">Out the type of the new child</param>
        /// <param name="silently">silently invoke or not</param>
        /// <returns>null if the user cancelled the operation, true o/w</returns>
        public bool? ShowAddChildDialog(string parentPath, out string newChildId, out string recordType, bool silently = false, bool allowEmptyID = true)
        {
            newChildId = null;
            recordType = null;
            bool? DialogResult = false;
            // Expand the supplied parent path to get the current path of the actual parent node in the database tree
            string sExpandedParent = ExpandDataPath(parentPath);
            if (sExpandedParent.EndsWith("Pure Components"))
            {
                var result = InvokeAction("Top.appModelV8.Custom Actions", "gxPure_component_param", false);
                if (result.Succeeded && (result.Result is string) && !string.IsNullOrEmpty(result.Result.ToString()))
                {
                    newChildId = result.Result.ToString();
                    UpdateDisplay();
                    UpdateAll();
                    DialogResult = true;
                }
            }
            else
            {
                var dialogData = CreateAddChildDilogData(sExpandedParent);
                // Only three values are checked here, but the dialog also reads dialogData[3]; a
                // three-element result would throw there.
                if (dialogData == null || dialogData.Length < 3)
                    return false;

                DialogResult = DisplayAddChildDialog(sExpandedParent, dialogData, out newChildId, out recordType, silently, allowEmptyID);
            }

            return DialogResult;
        }

        private bool? DisplayAddChildDialog(string expandedParentPath, object[] dialogData, out string newChildId, out string recordType, bool silently = false, bool allowEmptyID = true)
        {
            recordType = null;
            newChildId = null;

            OneIdDialog.maskType oneIdDialogmaskType = OneIdDialog.maskType.IS_ID;
            int helpIndex = 8;

            string[] recordTypes = null;
            // When exactly one record type is offered, it is fixed here and the type choice is
            // removed from the dialog. Clearing dialogData[0] also stops the later code from
            // overwriting recordType with the dialog's selection.
            if (dialogData[0] != null && dialogData[0] != DBNull.Value)
            {
                recordTypes = CxsConverter.ValueToOptionArray(dialogData[0]);
                if (recordTypes != null && recordTypes.Length == 1)
                {
                    recordType = recordTypes[0];
                    recordTypes = null;
                    dialogData[0] = null;
                }
            }

            bool result = false;
            while (true)
            {
                // This loop repeats the dialog after a failed InsertChild that returned an error
                // message, so the user can pick another id. It exits on cancel, on success, or on
                // a failure with no message.
                string defaultName = CxsConverter.ValueToString(dialogData[2]);
                string browserName = CxsConverter.ValueToString(dialogData[3]);

                if (CxsPath.LeafId(expandedParentPath).Equals("NQ Curves", StringComparison.OrdinalIgnoreCase))
                {
                    oneIdDialogmaskType = OneIdDialog.maskType.IS_INTEGER;
                    helpIndex = 3;// NQCurves
                }
                else
                {
                    foreach (string item in _HcurvesNode)
                    {
                        if (item.Equals(CxsPath.LeafId(expandedParentPath), StringComparison.OrdinalIgnoreCase))
                        {
                            oneIdDialogmaskType = OneIdDialog.maskType.IS_INTEGER;
                            helpIndex = 4;//Hcurves
                            break;
                        }
                    }
                }

                var dlg = new OneIdDialog(UnityContainer, CxsConverter.ValueToString(dialogData[1]),
                    defaultName, recordTypes, browserName, oneIdDialogmaskType, Resources.strNewChild, helpIndex);
                string Prompt = string.Empty;
                if (dialogData.Length > 2)
                {
                    Prompt = CxsConverter.ValueToString(dialogData[1]);
                }
                dlg.Prompt = Prompt;

                if (IsPFSBlkObject(expandedParentPath))
                {
                    dlg.ExistingIds = ExistingIds(expandedParentPath);
                    dlg.PathCheck = expandedParentPath;
                    dlg.Provider = ResolvedCxsProvider;
                }

                if (IsSectionObject(expandedParentPath))
                {
                    dlg.ExistingIds = ExistingIds2(expandedParentPath, dlg.ExistingIds);
                    dlg.PathCheck = expandedParentPath;
                    dlg.Provider = ResolvedCxsProvider;
                }

                if (IsRegressionOrReactionsObject(expandedParentPath))
                {
                    dlg.ExistingIds = ExistingIdsRegressionsAndReactions(expandedParentPath, dlg.ExistingIds);
                    dlg.PathCheck = expandedParentPath;
                    dlg.Provider = ResolvedCxsProvider;
                }

                MMHelp.SetHelpFile(dlg, "plotwiz.chm");
                MMHelp.SetHelpId(dlg, 113);

                result = false;
                if (!silently)
                {
                    NativeMethods.ShowWindow(dlg, true);
                    if (dlg.DialogResult != null && dlg.DialogResult.Value)
                    {
                        // When allowEmptyID is false, an OK with an empty id counts as cancel and
                        // ends the loop.
                        if (allowEmptyID)
                        {
                            result = true;
                        }
                        else if (!string.IsNullOrEmpty(dlg.NewID))
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    // In silent mode no dialog is shown and the dialog's default NewID is inserted
                    // directly.
                    result = true;
                }

                if (result == false)
                {
                    break;
                }

                newChildId = dlg.NewID;

                //if user doesnt have a choice about the type of child just insert with the child id
                if (dialogData[0] != null && dialogData[0] != DBNull.Value)
                {
                    // A "TERNARY" pick is inserted as record type "TERDIAGRAM"; every other type
                    // passes through unchanged.
                    if (dlg.RecordType == "TERNARY")
                    {
                        recordType = "TERDIAGRAM";
                    }
                    else
                    {
                        recordType = dlg.RecordType;
                    }
                }

                // The argument is "id" or "id!type". For example, "PLOT-1" with type "TERDIAGRAM"
                // gives "PLOT-1!TERDIAGRAM".
                string insertChildArg = newChildId;
                if (recordType != null)
                {
                    insertChildArg += "!" + recordType;
                }

                var insertChildResult = InvokeAction(expandedParentPath, "InsertChild", NotifyUpdates, insertChildArg);
                if (insertChildResult.Succeeded)
                {
                    break;
                }
                else
                {
                    // A failed insert clears the out id, so callers never see an id that was not
                    // created.
                    newChildId = null;
                    if (string.IsNullOrEmpty(insertChildResult.Error))
                    {
                        break;
                    }
                    else
                    {
                        ShowMessageBox(new CxvCompositeEvents.ShowMessageBoxEventArgs
                        {
                            Message = insertChildResult.Error,
                            Title = ResolvedCxsProvider.GetI18nApplicationName(),
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Asterisk
                        });
                    }
                }
            }// end of infinite loop - move on

            if (NotifyUpdates)
            {
                UpdateDisplay();
                UpdateAll();
            }

            return result;
        }

        private object[] CreateAddChildDilogData(string expandedParentPath)
        {
            // First, tell the provider to cache some results.
            CxsBatchRequestData dataEntryAddChildCacheReq = new CxsBatchRequestData();

            string[] addChildItemPaths = new string[] { expandedParentPath };
            string[] addChildItemIds = new string[1];
            string[] addChildPropertyIds = new string[] { "default_name" };
            dataEntryAddChildCacheReq.AddRequests(addChildItemPaths, addChildItemIds, addChildPropertyIds);

            try
            {
                ResolvedCxsProvider.UpdateDataCache(dataEntryAddChildCacheReq);
            }
            catch (Exception) { }

            // Now get the data
            CxsBatchRequestData dataEntryAddChildReq = new CxsBatchRequestData();

            string[] addChildFileItemPaths = new string[] { expandedParentPath };
            string[] addChildFileItemIds = new string[4];
            // The order of these properties sets the result indices: 0 holds the child type
            // options, 1 the prompt, 2 the default name and 3 the browser name.
            string[] addChildFilePropertyIds = new string[] { "child_ids_options",
                        "create_id_string",
                        "default_name",
                        "browser_name" };
            dataEntryAddChildReq.AddRequests(addChildFileItemPaths, addChildFileItemIds, addChildFilePropertyIds);

            object[] results = null;
            try
            {
                // Any exception leaves results null, which callers treat as a reason not to show
                // the dialog.
                results = ResolvedCxsProvider.BatchGet(dataEntryAddChildReq);
            }
            catch (Exception) { }

            return results;
        }

        private object[] CreateRenameChildDialogData(string expandedParentPath)
        {
            CxsBatchRequestData dataEntryAddChildReq = new CxsBatchRequestData();

            string[] addChildFileItemPaths = new string[] { expandedParentPath };
            string[] addChildFileItemIds = new string[1];
            string[] addChildFilePropertyIds = new string[] { "browser_name" };
            dataEntryAddChildReq.AddRequests(addChildFileItemPaths, addChildFileItemIds, addChildFilePropertyIds);

            object[] results = null;
            try
            {
                results = ResolvedCxsProvider.BatchGet(dataEntryAddChildReq);
            }
            catch (Exception) { }

            return results;
        }

        private static bool IsPFSBlkObject(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            string leafId = CxsPath.LeafId(path);
            return _pfsObjects.Contains(leafId);
        }

        private static bool IsSectionObject(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            string leafId = CxsPath.LeafId(path);

            return _sectionObjects.Contains(leafId);
        }

        private static bool IsRegressionOrReactionsObject(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            string leafId = CxsPath.LeafId(path);
            return _regressionOrReactions.Contains(leafId);
        }

        private Collection<string> ExistingIds(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;

            string leafId = CxsPath.LeafId(path);
            string parentPath;
            // Top-level folders such as Blocks sit one level below the flowsheet root, Regression
            // sits three levels below, and the rest sit two. Each branch climbs back to that root
            // so every path in _pfsPaths can be combined with it.
            if (leafId == "Blocks" || leafId == "Utilities" || leafId == "Sensors" || leafId == "Controllers")
            {
                parentPath = CxsPath.ParentPath(path);
            }
            else if (leafId == "Regression")
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(CxsPath.ParentPath(path)));
            }
            else
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(path));
            }
            if (string.IsNullOrEmpty(parentPath))
                return null;

            CxsBatchRequestData data = new CxsBatchRequestData();
            // Ids are gathered from every flowsheeting folder, because a new id must not clash
            // with an id in any of them. Duplicates across folders are added only once.
            foreach (string pfsPath in _pfsPaths)
            {
                data.AddRequest(new CxsBatchRequest(CxsPath.CombinePaths(parentPath, pfsPath), "child_ids"));
            }
            object[] results = null;
            try
            {
                results = ResolvedCxsProvider.BatchGet(data);
            }
            catch (CxsException) { }

            // Only CxsException is caught here. A null or empty result returns null, meaning no
            // list of ids to check against.
            if (results == null || results.Count() == 0)
                return null;

            Collection<string> ids = new Collection<string>();
            foreach (object result in results)
            {
                string[] entries = CxsConverter.ValueToStringArray(result);
                if (entries == null || entries.Count() == 0)
                    continue;

                foreach (string id in entries)
                {
                    if (!ids.Contains(id))
                        ids.Add(id);

                }
            }
            return ids;
        }

        private Collection<string> ExistingIds2(string path, Collection<string> firstPass)
        {
            if (string.IsNullOrEmpty(path))
                return firstPass;

            string leafId = CxsPath.LeafId(path);
            string parentPath = null;
            if (leafId == "Blocks" || leafId == "Streams")
            {
                parentPath = CxsPath.ParentPath(path);
            }
            else
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(path));
            }
            if (string.IsNullOrEmpty(parentPath))
                return firstPass;

            CxsBatchRequestData data = new CxsBatchRequestData();
            foreach (string pfsPath in _sectionPaths)
            {
                data.AddRequest(new CxsBatchRequest(CxsPath.CombinePaths(parentPath, pfsPath), "child_ids"));
            }
            object[] results = null;
            try
            {
                results = ResolvedCxsProvider.BatchGet(data);
            }
            catch (CxsException) { }

            // With no results this returns null rather than firstPass, which drops the ids
            // collected in the earlier pass.
            if (results == null || results.Count() == 0)
                return null;

            Collection<string> ids;
            // The first-pass collection is added to in place and returned, so the caller's
            // collection is changed as well.
            if (firstPass == null)
                ids = new Collection<string>();
            else
                ids = firstPass;
            foreach (object result in results)
            {
                string[] entries = CxsConverter.ValueToStringArray(result);
                if (entries == null || entries.Count() == 0)
                    continue;

                foreach (string id in entries)
                {
                    if (!ids.Contains(id))
                        ids.Add(id);

                }
            }
            return ids;
        }

        private Collection<string> ExistingIdsRegressionsAndReactions(string path, Collection<string> firstPass)
        {
            if (string.IsNullOrEmpty(path))
                return firstPass;

            string branch = CxsPath.LeafId(path);
            // These folders are always read from the fixed top path, whatever the supplied path,
            // so the check covers both the regression and the reaction folders.
            string aspenTopPath = "Top.appModelV8";
            string regressionFolderPath = string.Empty;
            string reactionEuqationsPath = string.Empty;
            reactionEuqationsPath = "Reactions.Reactions";
            regressionFolderPath = "Model Analysis Tools.Data-Fit.Regression";
            if (string.IsNullOrEmpty(aspenTopPath))
                return firstPass;

            CxsBatchRequestData data = new CxsBatchRequestData();
            data.AddRequest(new CxsBatchRequest(CxsPath.CombinePaths(aspenTopPath, regressionFolderPath),
                 "child_ids"));
            data.AddRequest(new CxsBatchRequest(CxsPath.CombinePaths(aspenTopPath, reactionEuqationsPath),
                 "child_ids"));
            object[] results = null;
            try
            {
                results = ResolvedCxsProvider.BatchGet(data);
            }
            catch (CxsException) { }

            if (results == null || results.Count() == 0)
                return null;

            Collection<string> ids;
            if (firstPass == null)
                ids = new Collection<string>();
            else
                ids = firstPass;
            foreach (object result in results)
            {
                string[] entries = CxsConverter.ValueToStringArray(result);
                if (entries == null || entries.Count() == 0)
                    continue;

                foreach (string id in entries)
                {
                    if (!ids.Contains(id))
                        ids.Add(id);

                }
            }
            return ids;
        }

        /// <summary>
        ///The Reactions folder allows multiple same ids under 4 parent nodes. Similarly, the Reactions-Stoichiometry folder allows multiple same ids under 2 parent nodes. 
        ///For example: @main.Data.Reactions.Reactions.Automatic.R-[seq]; @main.Data.Reactions.Reactions.User.R-[seq]; 
        ///             @main.Data.Reactions.Reactions.Generalized.R-[seq]; @main.Data.Reactions.Reactions.General.R-[seq]; 
        ///             @main.Data.Reactions.Reactions.Automatic.R-[kinetic]; @main.Data.Reactions.Reactions.User.R-[kinetic]. 
        /// </summary>
        /// <param name="path">node path</param>
        /// <param name="newId">new node id</param>
        /// <param name="provider">cxsprovider</param>
        /// <returns>the conflicting node's type</returns>
        public static string ConflictingType(string path, string newId, CxsDataProvider provider)
        {
            if (string.IsNullOrEmpty(path) || provider == null)
                return null;
            string leafId = CxsPath.LeafId(path);
            string parentPath = null;
            if (leafId == "Blocks" || leafId == "Utilities" || leafId == "Streams" || leafId == "Sensors" || leafId == "Controllers")
            {
                parentPath = CxsPath.ParentPath(path);
            }
            else if (leafId == "Regression")
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(CxsPath.ParentPath(path)));
            }
            else
            {
                parentPath = CxsPath.ParentPath(CxsPath.ParentPath(path));
            }

            if (string.IsNullOrEmpty(parentPath))
                return null;

            string foundPath = null;
            if (IsPFSBlkObject(path))
            {
                foreach (string pfsPath in _pfsPaths)
                {
                    try
                    {
                        System.Collections.ObjectModel.Collection<string> ids = CxsConverter.ValueToStringCollection(
                            provider.BatchGet(CxsPath.CombinePaths(parentPath, pfsPath), "child_ids"));
                        if (ids != null && ids.Contains(newId))
                        {
                            foundPath = pfsPath;
                            break;
                        }
                    }
                    catch (Exception) { }
                }
            }
            // Section folders are searched only when no clash was found in the flowsheeting
            // folders, so the flowsheeting result wins.
            if (foundPath == null && IsSectionObject(path))
            {
                foreach (string pfsPath in _sectionPaths)
                {
                    try
                    {
                        System.Collections.ObjectModel.Collection<string> ids = CxsConverter.ValueToStringCollection(
                            provider.BatchGet(CxsPath.CombinePaths(parentPath, pfsPath), "child_ids"));
                        if (ids != null && ids.Contains(newId))
                        {
                            foundPath = pfsPath;
                            break;
                        }
                    }
                    catch (Exception) { }
                }
            }
            // If a matching node is found
            if (foundPath != null)
            {
                foundPath = CxsPath.LeafId(foundPath);
                // The folder leaf is turned into a singular type name by dropping one trailing
                // "s": "Blocks" becomes "Block", while "Design-Spec" stays as it is.
                if (foundPath.EndsWith("s"))
                    foundPath = foundPath.Substring(0, foundPath.Length - 1);
                return foundPath;
            }
            return null;
        }

        /// <summary>
        /// Show a modal dialog allowing the user to enter an ID for a child record
        /// </summary>
        /// <param name="parentPath">structure path</param>
        /// <param name="childId">The child id, replaced by the new child id on success</param>
        /// <returns>null if the user cancelled the operation, true o/w</returns>
        public bool? ShowRenameChildDialog(string parentPath, ref string childId)
        {
            OneIdDialog.maskType oneIdDialogmaskType = OneIdDialog.maskType.IS_ID;
            int helpIndex = 8;
            string prompt = string.Format(Resources.RenameConfirmPrompt, childId);

            string parentExpandPath = ExpandDataPath(parentPath);

            var dialogData = CreateRenameChildDialogData(parentExpandPath);
            if (dialogData == null || dialogData.Length < 1)
                return false;

            string browserName = CxsConverter.ValueToString(dialogData[0]);
            // HCurves and NQ Curves children are named by integer, so those cases switch the mask,
            // the help index and the prompt wording.
            if (browserName.Equals("HCurves", StringComparison.OrdinalIgnoreCase))
            {
                oneIdDialogmaskType = OneIdDialog.maskType.IS_INTEGER;
                helpIndex = 4;// Hcurves
                prompt = string.Format(Resources.RenameConfirmPrompt_Number, childId);
            }
            else if (browserName.Equals("NQ Curves", StringComparison.OrdinalIgnoreCase))
            {
                oneIdDialogmaskType = OneIdDialog.maskType.IS_INTEGER;
                helpIndex = 3;// NQCurves
                prompt = string.Format(Resources.RenameConfirmPrompt_Number, childId);
            }

            var dlg = new OneIdDialog(UnityContainer, prompt, childId, null, oneIdDialogmaskType, Resources.strRenameChild,
                helpIndex);
            MMHelp.SetHelpFile(dlg, "userguide1.chm");
            MMHelp.SetHelpId(dlg, 446);
            if (IsPFSBlkObject(parentExpandPath))
            {
                dlg.ExistingIds = ExistingIds(parentExpandPath);
                dlg.PathCheck = parentExpandPath;
                dlg.Provider = ResolvedCxsProvider;
                // When renaming, the current id is taken out of the clash list so that keeping the
                // same name is not flagged as a duplicate. Each of the three passes repeats this
                // because each pass can add the id back.
                if (dlg.ExistingIds != null && childId != null && dlg.ExistingIds.Contains(childId))
                {
                    dlg.ExistingIds.Remove(childId);
                }
            }

            if (IsSectionObject(parentExpandPath))
            {
                dlg.ExistingIds = ExistingIds2(parentExpandPath, dlg.ExistingIds);
                dlg.PathCheck = parentExpandPath;
                dlg.Provider = ResolvedCxsProvider;
                if (dlg.ExistingIds != null && childId != null && dlg.ExistingIds.Contains(childId))
                {
                    dlg.ExistingIds.Remove(childId);
                }
            }

            if (IsRegressionOrReactionsObject(parentExpandPath))
            {
                dlg.ExistingIds = ExistingIdsRegressionsAndReactions(parentExpandPath, dlg.ExistingIds);
                dlg.PathCheck = parentExpandPath;
                dlg.Provider = ResolvedCxsProvider;
                if (dlg.ExistingIds != null && childId != null && dlg.ExistingIds.Contains(childId))
                {
                    dlg.ExistingIds.Remove(childId);
                }
            }

            NativeMethods.ShowWindow(dlg, true);
            if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
            {
                // The rename uses the unexpanded parentPath, while the clash checks above use the
                // expanded path.
                var renameResult = InvokeAction(parentPath, "RenameChild", true, childId, dlg.NewID);
                if (!renameResult.Succeeded && !string.IsNullOrEmpty(renameResult.Error))
                {
                    ShowMessageBox(new CxvCompositeEvents.ShowMessageBoxEventArgs
                    {
                        Message = renameResult.Error,
                        Title = Resources.strRenameChildFailureTitle,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Asterisk
                    });
                }
                else
                {
                    // The ref id is updated on success, and also on a failure that returned no
                    // error message.
                    childId = dlg.NewID;
                }
            }

            UpdateDisplay();
            UpdateAll();
            return dlg.DialogResult;
        }

        /// <summary>
        /// NavigateEx the tree to the view associated with a particluar node
        /// </summary>
        /// <param name="path">the node to navigate to</param>
        /// <param name="tabName">The tab to navigate to, if any</param>
        /// <returns>true if the viewmodel hosting viewpath is found; false otherwise</returns>
        public bool GoToNode(string path, string tabName = null, bool useNewTab = false)
        {
            var e = new CompositeEvents.GoToNodeEventArgs() { Path = path, TabName = tabName, UseNewTab = useNewTab };
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.GoToNodeEvent>().Publish(e);

            // IsSucceeded is read after Publish, so it relies on a subscriber setting it during
            // the synchronous publish.
            return e.IsSucceeded;
        }

        /// <summary>
        /// Delete the indicated child
        /// </summary>
        /// <param name="parentPath">parentPath</param>
        /// <param name="children">child ids</param>
        /// <param name="silently">silently or not</param>
        /// <returns>the list of node ids successfully deleted</returns>
        public IList<string> DeleteChildrenByRowIndex(string parentPath, IEnumerable<string> children, bool silently = false, string sComponentType = "")
        {
            if (silently)
            {
                List<string> results = new List<string>();
                if (children.Count() > 0)
                {
                    foreach (var child in children)
                    {
                        var actionResult = InternalDeleteChild(parentPath, child);
                        if (actionResult.Succeeded)
                        { results.Add(child); }
                    }

                    UpdateDisplay();
                    this.UpdateAll();
                }

                return results;
            }

            string strMsgBoxString = Resources.strConfirmDeleteChildren;
            bool bTrue = false;

            List<string> validChildren = new List<string>();
            // The confirmation codes used here are 1 for OK on a single item, 6 for Yes, 14 for
            // Yes to all, 15 for No to all and 2 for Cancel. Yes to all accepts this item and all
            // the rest without asking again. No to all keeps what was already accepted, while
            // Cancel throws it away.
            for (int i = 0; i < children.Count(); i++)
            {
                if (bTrue)
                {
                    //and user has selected to all the rest of the children:
                    validChildren.Add(children.ElementAt(i));
                }
                else
                {
                    // Ask for confirmation for each child to delete
                    int iTmpRowIndex = -1;
                    // The child string is parsed as a zero-based row index and shown one-based, so
                    // "4" reads as "Delete 5?"; a non-numeric string leaves the parsed value 0,
                    // and the prompt then shows 1.
                    int.TryParse(children.ElementAt(i), out iTmpRowIndex);
                    iTmpRowIndex = iTmpRowIndex + 1;

                    if (!string.IsNullOrEmpty(sComponentType))
                    {
                        strMsgBoxString = Resources.Delete + " " + sComponentType + " " + iTmpRowIndex + "?"; //Delete selected components 5?
                    }
                    else
                    {
                        strMsgBoxString = Resources.Delete + " " + iTmpRowIndex + "?"; //Delete selected rows 5?"
                    }

                    string sTitle = string.Empty;
                    if (!string.IsNullOrEmpty(sComponentType))
                    {
                        // The title takes the component type with its first letter upper-cased; a
                        // one-letter type becomes just that letter, so "stream" gives "Delete
                        // Stream" and "s" gives "Delete S".
                        sTitle = sComponentType.ToUpper().Substring(0, 1) + (sComponentType.Length >= 2 ? sComponentType.Substring(1) : string.Empty);
                        sTitle = Resources.Delete + " " + sTitle;
                    }
                    else
                    {
                        sTitle = Resources.Confirm;
                    }
                    CxvCompositeEvents.ShowMMMessageBoxEventArgs mmMessageBoxArgs = new CxvCompositeEvents.ShowMMMessageBoxEventArgs
                    {
                        Title = sTitle,
                        Message = strMsgBoxString,
                        MsgBoxButton = children.Count() == 1 ? 1 : 13,
                        MsgBoxImage = 32,
                        DialogResult = 1,
                    };

                    ShowMMMessageBox(mmMessageBoxArgs);

                    if (children.Count() == 1)
                    {
                        if (mmMessageBoxArgs.DialogResult == 1)
                        {
                            validChildren.Add(children.ElementAt(i));
                        }
                    }
                    else
                    {
                        // For YesNoCancel type message box YesToAll is 14
                        bTrue = mmMessageBoxArgs.DialogResult == 14;
                        // For YesNoCancel type message box NoToAll is 15
                        bool bFalse = mmMessageBoxArgs.DialogResult == 15;
                        // For YesNoCancel type message box YES is 6
                        if (mmMessageBoxArgs.DialogResult == 6 || bTrue)
                        {
                            validChildren.Add(children.ElementAt(i));
                        }

                        if (bFalse)
                            break;
                        // For YesNoCancel type message box CANCEL is 2
                        if (mmMessageBoxArgs.DialogResult == 2)
                        {
                            validChildren.Clear();
                            break;
                        }
                    }
                }
            }

            List<string> listDeleteSucceed = new List<string>();
            if (validChildren.Count > 0)
            {
                foreach (var child in validChildren)
                {
                    var actionResult = InternalDeleteChild(parentPath, child);
                    if (actionResult.Succeeded)
                    { listDeleteSucceed.Add(child); }
                }

                UpdateDisplay();
                this.UpdateAll();
            }

            return listDeleteSucceed;
        }

        /// <summary>
        /// Delete the indicated children
        /// </summary>
        /// <param name="parentPath">parentPath</param>
        /// <param name="children">child ids</param>
        /// <param name="silently">silently or not</param>
        /// <returns>the list of node ids successfully deleted</returns>
        public IList<string> DeleteChildren(string parentPath, IEnumerable<string> children, bool silently = false)
        {
            if (silently)
            {
                List<string> results = new List<string>();
                if (children.Count() > 0)
                {
                    foreach (var child in children)
                    {
                        var actionResult = InternalDeleteChild(parentPath, child);
                        if (actionResult.Succeeded)
                        { results.Add(child); }
                    }

                    UpdateDisplay();
                    this.UpdateAll();
                }

                return results;
            }

            string strMsgBoxString = Resources.strConfirmDeleteChildren;
            bool bTrue = false;

            List<string> validChildren = new List<string>();
            for (int i = 0; i < children.Count(); i++)
            {
                if (bTrue)
                {
                    //and user has selected to all the rest of the children:
                    validChildren.Add(children.ElementAt(i));
                }
                else
                {
                    // Ask for confirmation for each child to delete
                    strMsgBoxString = Resources.Delete + " " + children.ElementAt(i) + "?";
                    CxvCompositeEvents.ShowMMMessageBoxEventArgs mmMessageBoxArgs = new CxvCompositeEvents.ShowMMMessageBoxEventArgs
                    {
                        Title = Resources.Confirm,
                        Message = strMsgBoxString,
                        MsgBoxButton = children.Count() == 1 ? 1 : 13,
                        MsgBoxImage = 32,
                        DialogResult = 1,
                    };

                    ShowMMMessageBox(mmMessageBoxArgs);

                    if (children.Count() == 1)
                    {
                        if (mmMessageBoxArgs.DialogResult == 1)
                        {
                            validChildren.Add(children.ElementAt(i));
                        }
                    }
                    else
                    {
                        // For YesNoCancel type message box YesToAll is 14
                        bTrue = mmMessageBoxArgs.DialogResult == 14;
                        // For YesNoCancel type message box NoToAll is 15
                        bool bFalse = mmMessageBoxArgs.DialogResult == 15;
                        // For YesNoCancel type message box YES is 6
                        if (mmMessageBoxArgs.DialogResult == 6 || bTrue)
                        {
                            validChildren.Add(children.ElementAt(i));
                        }

                        if (bFalse)
                            break;
                        // For YesNoCancel type message box CANCEL is 2
                        if (mmMessageBoxArgs.DialogResult == 2)
                        {
                            validChildren.Clear();
                            break;
                        }
                    }
                }
            }

            List<string> listDeleteSucceed = new List<string>();
            if(validChildren.Count > 0)
            { 
                foreach (var child in validChildren)
                {
                    var actionResult = InternalDeleteChild(parentPath, child);
                    if (actionResult.Succeeded)
                    { listDeleteSucceed.Add(child); }
                }

                UpdateDisplay();
                this.UpdateAll();
            }

            return listDeleteSucceed;
        }

        public IList<int> DeleteChildren(string parentPath, IEnumerable<int> rows, IEnumerable<string> ids, bool silently = false)
        {
            List<int> listDeleteSucceed = new List<int>();
            if (rows.Count() == 0)
            {
                return listDeleteSucceed;
            }
            if (silently)
            {
                if (rows.Count() == 1)
                {
                    // single selection
                    int row = rows.ElementAt(0);
                    var actionResult = InternalDeleteChild(parentPath, row);
                    if (actionResult.Succeeded)
                    {
                        listDeleteSucceed.Add(row);
                    }
                }
                else
                {
                    // When several rows are deleted, they go from the highest index down, so
                    // removing one row does not shift the index of a row still waiting to be
                    // deleted. For rows {1, 3, 2} the order is 3, 2, 1.
                    List<int> rowsTemp = rows.ToList();
                    rowsTemp.Sort();
                    for (int i = rowsTemp.Count - 1; i >= 0; i--)
                    {
                        int row = rowsTemp[i];
                        var actionResult = InternalDeleteChild(parentPath, row);
                        if (actionResult.Succeeded)
                        {
                            listDeleteSucceed.Add(row);
                        }
                    }
                }

                UpdateDisplay();
                this.UpdateAll();

                return listDeleteSucceed;
            }

            string strMsgBoxString = Resources.strConfirmDeleteChildren;
            bool bTrue = false;
            List<int> validRows = new List<int>();
            List<string> validIds = new List<string>();
            // The loop is driven by ids while the row at the same position is taken from rows, so
            // both sequences must be the same length and in the same order.
            for (int i = 0; i < ids.Count(); i++)
            {
                if (bTrue)
                {
                    //and user has selected to all the rest of the children:
                    validRows.Add(rows.ElementAt(i));
                    validIds.Add(ids.ElementAt(i));
                }
                else
                {
                    // Ask for confirmation for each child to delete
                    strMsgBoxString = Resources.Delete + " " + ids.ElementAt(i) + "?";
                    CxvCompositeEvents.ShowMMMessageBoxEventArgs mmMessageBoxArgs = new CxvCompositeEvents.ShowMMMessageBoxEventArgs
                    {
                        Title = Resources.Confirm,
                        Message = strMsgBoxString,
                        MsgBoxButton = ids.Count() == 1 ? 1 : 13,
                        MsgBoxImage = 32,
                        DialogResult = 5,
                    };

                    ShowMMMessageBox(mmMessageBoxArgs);

                    // For YesNoCancel type message box YesToAll is 14
                    bTrue = mmMessageBoxArgs.DialogResult == 14;
                    // For YesNoCancel type message box NoToAll is 15
                    bool bFalse = mmMessageBoxArgs.DialogResult == 15;
                    // For YesNoCancel type message box Yes is 6
                    if (mmMessageBoxArgs.DialogResult == 6 || mmMessageBoxArgs.DialogResult == 1 || bTrue)
                    {
                        validRows.Add(rows.ElementAt(i));
                        validIds.Add(ids.ElementAt(i));
                    }

                    if (bFalse)
                        break;
                    // For YesNoCancel type message box CANCEL is 2
                    if (mmMessageBoxArgs.DialogResult == 2)
                    {
                        validRows.Clear();
                        validIds.Clear();
                        break;
                    }
                }
            }

            if (validRows.Count <= 0)
            {
                return listDeleteSucceed;
            }


            if (validRows.Count == 1)
            {
                int row = validRows[0];
                var actionResult = InternalDeleteChild(parentPath, row);
                if (actionResult.Succeeded)
                {
                    listDeleteSucceed.Add(row);
                }
            }
            else
            {
                // Same rule as the silent path: the highest index is deleted first, so the lower
                // confirmed indices stay valid after each removal.
                validRows.Sort();

                for (int i = validRows.Count - 1; i >= 0; i--)
                {
                    int row = validRows[i];
                    var actionResult = InternalDeleteChild(parentPath, row);
                    if (actionResult.Succeeded)
                    {
                        listDeleteSucceed.Add(row);
                    }
                }
            }

            UpdateDisplay();
            this.UpdateAll();

            return listDeleteSucceed;
        }

        /// <summary>
        /// Delete the indicated child
        /// </summary>
        /// <param name="parentPath">parentPath</param>
        /// <param name="location">child id</param>
        /// <returns>true if succeed</returns>
        public CxvActionResult DeleteChild(string parentPath, int location)
        {
            CxvActionResult actionResult = InternalDeleteChild(parentPath, location);
            UpdateDisplay();
            this.UpdateAll();
            return actionResult;
        }

        /// <summary>
        /// Delete Child
        /// </summary>
        /// <param name="parentPath">parentPath</param>
        /// <param name="location">child id </param>
        /// <returns>true if succeed</returns>
        public CxvActionResult DeleteChildNoRefresh(string parentPath, int location)
        {
            return InternalDeleteChild(parentPath, location);
        }

        private CxvActionResult InternalDeleteChild(string parentPath, string childId)
        {
            var actionResult = InvokeAction(parentPath, "DeleteChild", true, childId);

            // The deleted-anywhere event is sent only for a non-empty id after a successful
            // delete. A missing container, aggregator or event skips the notification without
            // failing the delete.
            if (actionResult.Succeeded && !string.IsNullOrEmpty(childId))
            {
                var unityContainer = UnityContainer;
                if (unityContainer == null) { return actionResult; };

                var eventAggregator = unityContainer.TryResolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                if (eventAggregator == null) { return actionResult; }

                var evnt = eventAggregator.GetEvent<CompositeEvents.ObjectDeletedAnywhereEvent>();
                if (evnt == null) { return actionResult; }

                // DispatcherPublish is used here, while the other events in this class use plain
                // Publish.
                evnt.DispatcherPublish(new CompositeEvents.ObjectDeletedAnywhereEventArgs(parentPath, childId));
            }

            return actionResult;
        }

        private CxvActionResult InternalDeleteChild(string parentPath, int location)
        {
            var actionResult = InvokeAction(parentPath, "DeleteChild", true, location);

            if (actionResult.Succeeded)
            {
                var unityContainer = UnityContainer;
                if (unityContainer == null) { return actionResult; };

                var eventAggregator = unityContainer.TryResolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                if (eventAggregator == null) { return actionResult; }

                var evnt = eventAggregator.GetEvent<CompositeEvents.ObjectDeletedAnywhereEvent>();
                if (evnt == null) { return actionResult; }

                evnt.DispatcherPublish(new CompositeEvents.ObjectDeletedAnywhereEventArgs(parentPath, location));
            }

            return actionResult;
        }

        /// <summary>
        /// Add the indicated children to the indicated parent
        /// </summary>
        /// <param name="parentPath">parentPath</param>
        /// <param name="children">children</param>
        public void AddChildren(string parentPath, IEnumerable<string> children)
        {
            foreach (string child in children)
            {
                // Insert results are ignored and the display is refreshed once after all children.
                var actionResult = InvokeAction(parentPath, "InsertChild", false, child);
            }

            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Insert a single child under a given parent without checking for duplicates
        /// </summary>
        /// <param name="parentPath">the structure path</param>
        /// <param name="location">the index to insert at</param>
        public void AddChild(string parentPath, int location)
        {
            var actionResult = InvokeAction(parentPath, "InsertChild", true, location);
            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Hide the indicated child 
        /// </summary>
        /// <param name="parentPath">parentPath</param>
        /// <param name="children">child ids</param>
        /// <param name="silent">silent or not</param>
        public void HideNodeChildren(string parentPath, IEnumerable<string> children, bool silent = false)
        {
            string strMsgBoxString = Resources.strConfirmHideChildren;
            // In silent mode every child is treated as pre-confirmed, so no prompt is shown.
            bool bTrue = silent;
            bool bCancel = false;

            List<string> validChildren = new List<string>();
            for (int i = 0; i < children.Count(); i++)
            {
                if (bTrue)
                {
                    //and user has selected to all the rest of the children:
                    validChildren.Add(children.ElementAt(i));
                }
                else
                {
                    // Ask for confirmation for each child to hide
                    strMsgBoxString = Resources.strHide + " " + children.ElementAt(i) + "?";
                    CxvCompositeEvents.ShowMMMessageBoxEventArgs mmMessageBoxArgs = new CxvCompositeEvents.ShowMMMessageBoxEventArgs
                    {
                        Title = Resources.Confirm,
                        Message = strMsgBoxString,
                        MsgBoxButton = children.Count() == 1 ? 1 : 13,
                        MsgBoxImage = 32,
                        DialogResult = 5
                    };

                    ShowMMMessageBox(mmMessageBoxArgs);

                    // For YesNoCancel type message box YesToAll is 14
                    bTrue = mmMessageBoxArgs.DialogResult == 14;
                    // For YesNoCancel type message box NoToAll is 15
                    bCancel = mmMessageBoxArgs.DialogResult == 15;
                    // For YesNoCancel type message box CANCEL is 2
                    bool bCanelTmp = mmMessageBoxArgs.DialogResult == 2;
                    // For YesNoCancel type message box Yes is 6
                    if (mmMessageBoxArgs.DialogResult == 1
                        || mmMessageBoxArgs.DialogResult == 6
                        || bTrue)
                    {
                        validChildren.Add(children.ElementAt(i));
                    }

                    // Both Cancel and No to all stop the loop but keep the children already
                    // accepted; unlike delete, Cancel does not clear the list.
                    if (bCanelTmp || bCancel)
                        break;

                }
            }

            foreach (var child in validChildren)
            {
                InvokeAction(parentPath, "HideChild", true, child);
            }

            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Show a modal dialog asking the user to select one or more children to reveal
        /// </summary>
        /// <param name="path">The path to reveal children under</param>
        public void ShowRevealNodeDialog(string path)
        {
            string skeltonPath = ExpandDataPath(path);

            // First, get the list of hidden children
            object mutableHiddenChildIds = null;
            try
            {
                mutableHiddenChildIds = ResolvedCxsProvider.BatchGet(skeltonPath, "reveal_list");
            }
            catch (Exception) { }
            // A failed read or a DBNull value means there is nothing to reveal, so no dialog is
            // shown.
            if ((mutableHiddenChildIds == null || mutableHiddenChildIds == DBNull.Value))
                return;
            string[] hiddenChildIds = CxsConverter.ValueToOptionArray(mutableHiddenChildIds);
            string part = "";
            string[] parts = skeltonPath.Split('.');
            // Start with third level, first level is Top, second level is more or less the database
            // Skip any "Subobjects" since not needed
            for (int i = 2; i < parts.Length; i++)
                if (parts[i] != "Subobjects")
                    part = part + parts[i] + " ";

            string key = string.Empty;
            if (!string.IsNullOrEmpty(part))
            {
                switch (part.Trim())
                {
                    case "Convergence Convergence":
                        key = "Reveal_Convergence_Convergence";
                        break;
                    case "Properties Analysis":
                        key = "Reveal_Properties_Analysis";
                        break;
                    case "Flowsheeting Options Design-Spec":
                        key = "Reveal_Flowsheeting_Options_Design_Spec";
                        break;
                    case "Flowsheeting Options Calculator":
                        key = "Reveal_Flowsheeting_Options_Calculator";
                        break;
                    case "Flowsheeting Options Transfer":
                        key = "Reveal_Flowsheeting_Options_Transfer";
                        break;
                    case "Flowsheeting Options Pres-Relief":
                        key = "Reveal_Flowsheeting_Options_Pres_Relief";
                        break;
                    case "Model Analysis Tools Sensitivity":
                        key = "Reveal_Model_Analysis_Tools_Sensitivity";
                        break;
                    case "Model Analysis Tools Optimization":
                        key = "Reveal_Model_Analysis_Tools_Optimization";
                        break;
                    case "Model Analysis Tools Constraint":
                        key = "Reveal_Model_Analysis_Tools_Constraint";
                        break;
                    case "Model Analysis Tools Data-Fit Data-Set":
                        key = "Reveal_Model_Analysis_Tools_Data_Fit_Data_Set";
                        break;
                    case "Model Analysis Tools Data-Fit Regression":
                        key = "Reveal_Model_Analysis_Tools_Data_Fit_Regression";
                        break;
                    case "EO Configuration Ports":
                        key = "Reveal_EO_Configuration_Ports";
                        break;

                }
            }
            string strRevealPrefix;
            if (!string.IsNullOrEmpty(key))
            {
                // A key that is in the table but has no resource string leaves part as the raw
                // joined segments. Unlisted paths go through the tooltip localizer instead.
                strRevealPrefix = Resources.ResourceManager.GetObject(key, Resources.Culture) as string;
                if (!string.IsNullOrEmpty(strRevealPrefix))
                {
                    part = strRevealPrefix;
                }
            }
            else
            {
                part = CxvCustomTooltipHelper.LocalizeRevealObject(part);
            }
            // Add the prefix of the reveal object etc. Reveal Flowsheeting Options Design-Spec DS-2 
            for (int i = 0; i < hiddenChildIds.Length; i++)
                hiddenChildIds[i] = part + hiddenChildIds[i];

            // Show the dialog
            var dlg = new ListChooserDialog(this, Resources.strRevealChildren1, path, hiddenChildIds);
            MMHelp.SetHelpFile(dlg, "userguide1.chm");
            MMHelp.SetHelpId(dlg, 79);
            NativeMethods.ShowWindow(dlg, true);
            if (!(dlg.DialogResult != null && dlg.DialogResult.Value))
                return;

            // Reveal the ones that the user chose
            foreach (string choice in dlg.Choice)
            {
                // Each choice carries the localized prefix added before the dialog, so the first
                // part.Length characters are stripped to get the bare child id back. This only
                // works if the dialog returns the strings unchanged.
                string childId = choice.Remove(0, part.Length);
                InvokeAction(skeltonPath, "RevealChild", false, childId);
            }

            // Now..internally delete the rest
            // Do this with interactive delete switched off, so that no "Delete this?" prompt is shown.
            int originalValue = -1;
            // Interactive delete is read first so that the later delete calls show no per-item
            // prompt. -1 means no readable value; in that case the setting is left untouched and
            // is not restored afterward.
            object interactiveDelete = InvokeAction("Top.appModelV8.Custom Actions", "GetInteractiveDelete", false).Result;
            if (interactiveDelete != null)
            {
                int? iRes = interactiveDelete as int?;
                if (iRes.HasValue)
                {
                    originalValue = iRes.Value;
                }
            }
            if (originalValue != -1)
                InvokeAction("Top.appModelV8.Custom Actions", "SetInteractiveDelete", false, 0);

            // Children the user did not pick are first revealed and then deleted, so each one
            // leaves the hidden list instead of staying hidden.
            foreach (string removal in dlg.Remove)
            {
                string childId = removal.Remove(0, part.Length);
                InvokeAction(skeltonPath, "RevealChild", false, childId);
                InvokeAction(skeltonPath, "DeleteChild", false, childId);
            }

            // This restores the value read before the loop, putting interactive delete back as it
            // was.
            if (originalValue != -1)
                InvokeAction("Top.appModelV8.Custom Actions", "SetInteractiveDelete", false, originalValue);

            UpdateDisplay();
            UpdateAll();
        }

        /// <summary>
        /// Copy the indicated children to the clipboard 
        /// </summary>
        /// <param name="parentPath">parenetPath</param>
        /// <param name="children">child ids</param>
        public void CopyChildren(string parentPath, IEnumerable<string> children)
        {
            object[] objs = new object[children.Count()];
            string[] idOrOptions = children.ToArray();
            for (int i = 0; i < idOrOptions.Length; i++)
            {
                objs[i] = idOrOptions[i];
            }
            InvokeAction(parentPath, "CopyChildren", false, objs);
            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Paste to the indicated child
        /// </summary>
        /// <param name="parentPath">parenetPath</param>
        public void DoPaste(string parentPath)
        {
            var actionResult = InvokeAction(parentPath, "DoPaste", false);
            UpdateDisplay();
            UpdateAll();
        }

        /// <summary>
        /// Clear specified children
        /// </summary>
        /// <param name="children"></param>
        public void ClearChildren(string parentPath, IEnumerable<string> children)
        {
            bool bTrue = false;
            List<string> validChildren = new List<string>();
            string strMsgBoxString = Resources.strConfirmClearChildren;

            for (int i = 0; i < children.Count(); i++)
            {
                if (bTrue)
                {
                    //and user has selected to all the rest of the children:
                    validChildren.Add(children.ElementAt(i));
                }
                else
                {
                    // Ask for confirmation for each child to clear
                    strMsgBoxString = Resources.Clear + " " + children.ElementAt(i) + "?";
                    CxvCompositeEvents.ShowMMMessageBoxEventArgs mmMessageBoxArgs = new CxvCompositeEvents.ShowMMMessageBoxEventArgs
                    {
                        Title = Resources.Confirm,
                        Message = strMsgBoxString,
                        MsgBoxButton = children.Count() == 1 ? 1 : 13,
                        MsgBoxImage = 32,
                        DialogResult = 5
                    };

                    ShowMMMessageBox(mmMessageBoxArgs);

                    if (children.Count() == 1)
                    {
                        if (mmMessageBoxArgs.DialogResult == 1)
                        {
                            validChildren.Add(children.ElementAt(i));
                        }
                    }
                    else
                    {
                        // For YesNoCancel type message box YesToAll is 14
                        bTrue = mmMessageBoxArgs.DialogResult == 14;
                        // For YesNoCancel type message box NoToAll is 15
                        bool bFalse = mmMessageBoxArgs.DialogResult == 15;
                        // For YesNoCancel type message box YES is 6
                        if (mmMessageBoxArgs.DialogResult == 6 || bTrue)
                        {
                            validChildren.Add(children.ElementAt(i));
                        }

                        if (bFalse)
                            break;
                        // For YesNoCancel type message box CANCEL is 2
                        if (mmMessageBoxArgs.DialogResult == 2)
                        {
                            validChildren.Clear();
                            break;
                        }
                    }
                }
            }


            if (validChildren.Count > 0)
            {
                foreach (var child in validChildren)
                {
                    InvokeAction(parentPath, "ClearChild", false, child);
                }

                UpdateDisplay();
                this.UpdateAll();
            }
        }

        /// <summary>
        /// Reorder the chilren under the indicated parent
        /// </summary>
        /// <param name="parentPath"></param>
        /// <param name="newOrder"></param>
        public void ReorderChildren(string parentPath, IEnumerable<int> newOrder)
        {
            if (newOrder == null)
                return;

            int[] flatIndices = newOrder.ToArray();
            // Indices are boxed one by one into an object array, which is the argument form the
            // action takes.
            object[] objs = new object[newOrder.Count()];
            for (int i = 0; i < flatIndices.Length; i++)
            {
                objs[i] = flatIndices[i];
            }
            var actionResult = InvokeAction(parentPath, "ReorderChildren", true, objs);
            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Move the indicated child to a new location.
        /// </summary>
        /// <param name="parentPath">the parent the child moves under</param>
        /// <param name="oldLocation">the child id to move</param>
        /// <param name="newLocation">the id to move the child to</param>
        public void MoveChild(string parentPath, int oldLocation, int newLocation)
        {
            var actionResult = InvokeAction(parentPath, "MoveChild", true, oldLocation, newLocation);
            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Import data from a run file by invoking the import filter
        /// </summary>
        /// <param name="parentPath">the node which implements IExternalDataInterface</param>
        public void Import(string parentPath)
        {
            var actionResult = InvokeAction(parentPath, "Import", true);
            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Import a file by invoking the import filter
        /// </summary>
        /// <param name="parentPath">the node which implements IExternalDataInterface</param>
        /// <param name="filename">the file to use during import</param>
        public void Import(string parentPath, string filename)
        {
            var actionResult = InvokeAction(parentPath, "Import", true, filename);
            UpdateDisplay();
            this.UpdateAll();
        }

        /// <summary>
        /// Return the product code
        /// </summary>
        /// <returns></returns>
        public int GetProductCode()
        {
            var productCode = CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.appModelV8", "product_code"));
            // A missing or non-integer product code is reported as 0.
            return (productCode == null ? 0 : productCode.Value);
        }

        /// <summary>
        /// Return the product name
        /// </summary>
        /// <returns></returns>
        public string GetProductName()
        {
            return CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8", "product_name"));
        }

        public string GetProductI18nName()
        {
            return GetProductName() == "LanroVex" ? Resources.ProdName_LanroVex
                : Resources.ProdName_CalvoVan;
        }


        /// <summary>
        /// Produces the dataPath of the next incomplete node, based on a list of dataPaths of various UI fields and a list of 
        /// dataPaths of nodes that must have Completion Status of "Complete" or "Complete with warnings" for navigation to advance
        /// past the current token
        /// </summary>
        /// <param name="messages">The Completion Messages of the node on which navigation sits still</param>
        /// <param name="completionPaths">An list of paths of the UI fields whose values to consider in determining if Next is Enabled</param>
        /// <returns></returns>
        public virtual int NextHit(out string messages, string[] completionPaths)
        {
            int nextVal = -1;
            messages = null;
            // Find the first property that isn't already complete
            var pdc = System.ComponentModel.TypeDescriptor.GetProperties(this);
            if (pdc != null && pdc.Count > 0)
            {
                foreach (System.ComponentModel.PropertyDescriptor pd in pdc)
                {
                    CxvPropertyDeclaration propDef = DeclarationFromProperty(pd);
                    if (propDef != null)
                    {
                        ICxvCompletableObject obj = GetValue(propDef) as ICxvCompletableObject;
                        // A property that moves focus to itself with result 0 ends the search
                        // immediately with 0.
                        if (obj != null && !obj.IsComplete && obj.ShowNextIncomplete() == 0)
                            return (0);
                    }
                }
            }

            // We didn't find an incomplete property, so we need to check all the downstream completable objects
            // for a non-null message
            if (completionPaths == null)
                nextVal = -1;

            if (nextVal == -1 && completionPaths != null)
            {
                ICxsDataWatch completeWatch = CreateCxsWatch();
                foreach (string path in completionPaths)
                {
                    string sconvPath = path;
                    // Relative paths are resolved under "@main.CC Nodes." and paths starting with
                    // '@' are used as they are; an empty path string would throw here.
                    if (path[0] != '@')
                        sconvPath = "@main.CC Nodes." + path;
                    string expandedPath = ExpandDataPath(sconvPath);
                    completeWatch.AddWatch(expandedPath, "tabstate", "complete");
                }
                var completeResults = completeWatch.Values;

                var watch = CreateCxsWatch();

                if (completeResults != null)
                {
                    // j follows completionPaths by position, so this assumes the watch returns one
                    // value per added path, in the same order.
                    int j = 0;
                    foreach (object result in completeResults)
                    {
                        bool? b = CxsConverter.ValueToBoolean(result);
                        if (b != null && !b.Value)
                        {
                            string spath = completionPaths[j];
                            if (completionPaths[j][0] != '@')
                                spath = "@main.CC Nodes." + completionPaths[j];
                            string expandedPath = ExpandDataPath(spath);
                            watch.AddWatch(expandedPath, "completion_message");
                        }
                        ++j;
                    }

                    var results = watch.Values;
                    // Messages from every incomplete node are joined with no separator. Returning
                    // 0 means a message was found; -1 means none.
                    foreach (object result in results)
                    {
                        string str = CxsConverter.ValueToString(result);

                        if (!string.IsNullOrEmpty(str))
                        {
                            nextVal = 0;
                            if (messages == null)
                                messages = str;
                            else
                                 messages += str;
                        }
                    }
                }

                if (messages == null)
                    nextVal = -1;
            }
            return (nextVal);
        }

        /// <summary>
        /// Determines whether any of the watched downstream nodes have Completion Status of "Incomplete",
        /// which would enable the Next button in the UI
        /// </summary>
        /// <param name="completionPaths">List of dataPaths to the parts of the UI that should be checked before advancing</param>
        /// <returns></returns>
        public virtual Nullable<bool> CheckComplete(string[] completionPaths)
        {
            if (completionPaths == null)
                return null;

            ICxsDataWatch watch = CreateCxsWatch();
            foreach (string path in completionPaths)
            {
                string spath = path;
                if (path[0] != '@')
                    spath = "@main.CC Nodes." + path;
                string expandedPath = ExpandDataPath(spath);
                // An empty expansion counts as incomplete and stops before any watch is read.
                if (String.IsNullOrEmpty(expandedPath))
                    return false;
                watch.AddWatch(expandedPath, "tabstate", "complete");
            }

            var results = watch.Values;

            if (results != null)
            {
                foreach (object result in results)
                {
                    bool? b = CxsConverter.ValueToBoolean(result);
                    // Only an explicit false fails the check; a null or unconvertible value still
                    // counts as complete.
                    if (b != null && !b.Value)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Translate an EO variable name into a Cxs path by way of its moniker.
        /// </summary>
        protected string EOVariableNameToCxsPath(string varname)
        {
            if (string.IsNullOrEmpty(varname))
                return null;

            string translatedVarname = ExpandDataPath(varname);

            string[] expguid = new string[] { "!EO Flowsheet!" + translatedVarname };
            string[] translatedPaths = ResolvedCxsProvider.Case.ConvertMonikersToPaths(expguid);
            if (translatedPaths == null || translatedPaths.Count() < 1)
                return null;
            // Fix up the translated paths to be v8 paths
            translatedPaths[0] = translatedPaths[0].Replace("Top.appModel", "Top.appModelV8");

            return translatedPaths[0];
        }
        #endregion
        #region Protected members
        /// <summary>
        /// Called in case a view close request is cancelled by the view itself
        /// </summary>
        public virtual bool OnViewClosing()
        {
            return true;
        }

        public virtual void OnViewClosed()
        {
        }
        #endregion

        #region Private Methods

        public double GetAConvert(string path)
        {
            var result = InvokeAction("Top.appModelV8.Custom Actions", "GetAConvert",
                    false, path);
            // A failed action or a non-numeric result returns 0, the same as a real zero factor.
            if (result.Succeeded)
            {
                double? valDouble = CxsConverter.ValueToDouble(result.Result);
                if (valDouble != null)
                {
                    return valDouble.Value;
                }
                return 0;
            }
            return 0;
        }

        public double GetBConvert(string path)
        {
            var result = InvokeAction("Top.appModelV8.Custom Actions", "GetBConvert",
                    false, path);
            if (result.Succeeded)
            {
                double? valDouble = CxsConverter.ValueToDouble(result.Result);
                if (valDouble != null)
                {
                    return valDouble.Value;
                }
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Refresh the PlotWizard ribbon status when Run Flowsheet is finished.
        /// </summary>
        public void RefreshPlotWizardRibbon()
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.RefreshPlotWizardRibbonEvent>().Publish(new CompositeEvents.RefreshPlotWizardRibbonEventArgs());
        }

        public void ActivateOrDeactivateBlockNode(string path, bool isActivate)
        {
            var eventAggregator = this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            if (eventAggregator != null)
            {
                eventAggregator.GetEvent<CompositeEvents.ActivateOrDeactivateBlockNodeEvent>().Publish(new CompositeEvents.ActivateOrDeactivateBlockNodeEventArgs(path, isActivate));
                UpdateDisplay();
                UpdateAll();
            }
        }


        #endregion
        #region IStreamGroupsInterface
        public void ShowStreamGroupsDialog(string groupName)
        {
            var eventAggregator = this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            if (eventAggregator != null)
            {
                this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.ShowStreamGroupsEvent>().Publish(new CompositeEvents.ShowStreamGroupsEventArgs() { StreamGroupName = groupName });
            }
        }

        public void DoColumnInternals(string mainPath)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.DoColumnInternalsEvent>().Publish(new CompositeEvents.DoColumnInternalsEventArgs(mainPath));
        }

        public IEnumerable<string> GetSelectedStreamsInStreamGroup(string groupName)
        {
            CompositeEvents.GetSelectedStreamsInStreamGroupEventArgs args = new CompositeEvents.GetSelectedStreamsInStreamGroupEventArgs(groupName);
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.GetSelectedStreamsInStreamGroupEvent>().Publish(args);
            // The return value is filled in by whichever subscriber handles the event; with none,
            // it stays at the args default.
            return args.SelectedStreams;
        }

        public string GetSIUnitsForProperty(string propEngineName)
        {
            CompositeEvents.GetPropertySIUnitsEventArgs propUnitsEvent = new CompositeEvents.GetPropertySIUnitsEventArgs(propEngineName);
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.GetPropertySIUnitsEvent>().Publish(propUnitsEvent);
            return propUnitsEvent.Units;
        }

        public IEnumerable<string> GetStreamSummaryTemplateNames()
        {
            CompositeEvents.GetStreamSummaryTemplateNamesEventArgs templateEvent = new CompositeEvents.GetStreamSummaryTemplateNamesEventArgs();
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.GetStreamSummaryTemplateNamesEvent>().Publish(templateEvent);
            return templateEvent.TemplateNames;
        }

        public void NotifyStreamGroupsPriorityReorderChanged()
        {
            CompositeEvents.StreamGroupsPriorityReorderEventArgs reorderEvent = new CompositeEvents.StreamGroupsPriorityReorderEventArgs();
            if (UnityContainer != null)
            {
                this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.StreamGroupsPriorityReorderEvent>().Publish(reorderEvent);
            }
        }

        public IEnumerable<string> GetAllSectionNames()
        {
            CompositeEvents.GetAllSectionNamesEventArgs sectionNamesEvent = new CompositeEvents.GetAllSectionNamesEventArgs();
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.GetAllSectionNamesEvent>().Publish(sectionNamesEvent);
            return sectionNamesEvent.SectionNames;
        }

        public void CopyPureComponentParameters(IEnumerable<string> parameterList, string currentParameterName)
        {
            CompositeEvents.CopyPureComponentParametersEventArgs copyPCParametersEvent = new CompositeEvents.CopyPureComponentParametersEventArgs(parameterList, currentParameterName);
            if (UnityContainer != null)
            {
                this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.CopyPureComponentParametersEvent>().Publish(copyPCParametersEvent);
            }
        }

        public void CopyPureScalarParameters()
        {
            CompositeEvents.CopyPureScalarParametersEventArgs copyPCScalarsEvent = new CompositeEvents.CopyPureScalarParametersEventArgs();
            if (UnityContainer != null)
            {
                this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.CopyPureScalarParametersEvent>().Publish(copyPCScalarsEvent);
            }
        }

        public void RegressionUpdataParameters(string currentRegressionName)
        {
            CompositeEvents.RegressionUpdataParametersEventArgs regressionUpdateEvent = new CompositeEvents.RegressionUpdataParametersEventArgs(currentRegressionName);
            if (UnityContainer != null)
            {
                this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.RegressionUpdataParametersEvent>().Publish(regressionUpdateEvent);
            }
        }

        /// for copy&paste variable in MMGrid
        public virtual bool CanPasteVariable()
        {
            if (View == null)
                return false;
            string zaldetiaFormatText = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
            if (string.IsNullOrEmpty(zaldetiaFormatText))
                return false;
            // The clipboard is parsed again only when its text changes. If parsing throws, the
            // earlier _newCanPaste value is kept.
            if (!string.Equals(zaldetiaFormatText, _oldZaldetiaFormatText))
            {
                _oldZaldetiaFormatText = zaldetiaFormatText;
                try
                {
                    var paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaFormatText, ResolvedCxsProvider.Case.CaseFullFilePath, 1);
                    _newCanPaste = paths != null && paths.Count > 0;
                }
                catch (Exception) { }
            }
            return _newCanPaste;
        }

        public virtual bool PasteVariable(IEnumerable<string> paths)
        {
            return false;
        }
        #endregion

        #region Adb providers

        public IAdbTopProvider AdbTopProvider
        {
            get
            {
                // The provider is resolved once and cached; while it is still null, every access
                // tries to resolve it again.
                if (_adbTopProvider == null && UnityContainer != null)
                    _adbTopProvider = UnityContainer.TryResolve<IAdbTopProvider>();
                return _adbTopProvider;
            }
        }

        public IAdbUnitsProvider AdbUnitsProvider
        {
            get
            {
                if (_adbUnitsProvider == null && UnityContainer != null)
                    _adbUnitsProvider = UnityContainer.TryResolve<IAdbUnitsProvider>();
                return _adbUnitsProvider;
            }
        }
        #endregion
        public void GoToChild(object childId, string group = "Simulation")
        {
            if (childId != null && !string.IsNullOrEmpty(childId.ToString()))
            {
                // GoToNodeEx strips the two-character ".!" prefix again, so only the id goes into
                // the node path.
                string path = ".!" + childId.ToString();
                GoToNodeEx(path, group);
            }
        }

        private void GoToNodeEx(string path, string group)
        {
            string strTabName = null;
            string skeltonPath = ExpandDataPath("@main");
            if (skeltonPath.Contains("Blocks"))
            {
                // IndexOf is taken on the path after "Data." is removed, so the substring starts
                // at "Blocks" in the shortened string.
                skeltonPath = skeltonPath.Replace("Data.", "").Substring(skeltonPath.Replace("Data.", "").IndexOf("Blocks"));
            }
            else
            {
                skeltonPath = skeltonPath.Replace("Top.appModelV8.", "");
            }
            skeltonPath = skeltonPath.Replace("Subobjects.", "");
            // The resulting target reads "group!relative.childId", for example
            // "Simulation!Blocks.B1.Blocks.C2" for child "C2".
            GoToNode(string.Format("{0}!{1}.{2}", group, skeltonPath, path.Substring(2)),
              strTabName);
        }

        protected internal virtual void OnViewUpdateDisplayEvent()
        {
        }

        /// <summary>
        /// Obtains the path string to the Flowsheet under which the current block is located (considering
        /// nested case of blocks with sub flowsheets inside sub flowsheets)
        ///
        /// The target is used in Stream Summary Forms required by Properties Table report generation
        /// </summary>
        /// <returns>The path string from the start to the flowsheet where the block was found</returns>
        public string GetAdsFlowsheetPathForStreamSummaryForms()
        {
            string blockSkeletonPath = ExpandDataPath("@main");
            // A path with no ".Blocks." segment belongs to the main flowsheet.
            if (!blockSkeletonPath.Contains(".Blocks."))
            {
                return "Flowsheet"; // Main Flowsheet
            }

            // Removing unnecessary parts
            string cleaned = blockSkeletonPath
                .Replace(".Data.", ".")
                .Replace("Top.appModelV8.", "")
                .Replace("Top.appModel.", "");

            // Removing Blocks variant
            const string blocksFullPrefix = "Blocks.";
            if (cleaned.StartsWith(blocksFullPrefix))
                cleaned = cleaned.Substring(blocksFullPrefix.Length);

            int posEnd;

            // If the current path is inside a Streams folder, then cut it off there and create the path to the Flowsheet
            if (cleaned.Contains(".Streams."))
            {
                posEnd = cleaned.IndexOf(".Streams.");
                cleaned = cleaned.Substring(0, posEnd).Replace(".Blocks.", ".");
                return GetAdsFlowsheetPathFromSegments(cleaned);
            }
            if (cleaned.Contains(".Results Summary.") 
            || cleaned.EndsWith(".Results Summary"))
            {
                posEnd = cleaned.Contains(".Results Summary.")
                    ? cleaned.IndexOf(".Results Summary.") 
                        : cleaned.IndexOf(".Results Summary");
                cleaned = cleaned.Substring(0, posEnd).Replace(".Blocks.", ".");
                return GetAdsFlowsheetPathFromSegments(cleaned);
            }

            // Standard Block sub-flowsheet path
            int lastPos = cleaned.LastIndexOf(".Blocks.");
            // A position of 0 or less means there is no nested block, so the block sits directly
            // on the main flowsheet.
            if (lastPos <= 0)
            {
                return "Flowsheet";
            }

            cleaned = cleaned
                .Substring(0, lastPos)
                .Replace(".Blocks.", ".");
            return GetAdsFlowsheetPathFromSegments(cleaned);
        }

        /// <summary>
        /// Constructs a dataPath to the desired flowsheet using the provided segments,
        /// that should build up a block name; it is usually the complete name of the block, 
        /// but could be incomplete, if the block selected is nested inside another block subflowsheet 
        /// ex: Blocks.A.Blocks.B  (this is the only name we get from the Results Summary Streams)
        /// </summary>
        /// <param name="blockSegments">Segments building up the block name</param>
        /// <returns></returns>
        private string GetAdsFlowsheetPathFromSegments(string blockSegments)
        {
            if (string.IsNullOrWhiteSpace(blockSegments))
                return "Flowsheet"; // Main Flowsheet

            string[] parts = blockSegments.Split('.');
            var sb = new System.Text.StringBuilder("Flowsheet"); // Main Flowsheet

            // Each block becomes one sub-flowsheet level: "A.B" gives
            // "Flowsheet.Blocks.A.SubFlowsheets.Simulation.Blocks.B.SubFlowsheets.Simulation".
            for (int i = 0; i < parts.Length; i++)
            {
                sb.Append(".Blocks.").Append(parts[i])
                  .Append(".SubFlowsheets.Simulation");
            }

            return sb.ToString();
        }

        public void RefreshStreamGroupsInPfs(bool allFlowsheets, IEnumerable<string> streams)
        {
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.RefreshStreamGroupsInPfsEvent>().Publish(new CompositeEvents.RefreshStreamGroupsInPfsEventArgs(allFlowsheets, streams));
        }

        /// <summary>
        /// Get block model category from its fullBlockName by ADS
        /// </summary>
        /// <param name="fullBlockName">block full name</param>
        /// <returns>block model category</returns>
        public int GetModelCategoryByBlockName(string fullBlockName)
        {
            var evnt = new CompositeEvents.GetModelCategoryByBlockNameEventArgs() { FullBlockName = fullBlockName };
            UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.GetModelCategoryByBlockNameEvent>().Publish(evnt);
            return evnt.ModelCategory;
        }

        /// <summary>
        /// Get model name of block and its subflowsheet blocks
        /// </summary>
        /// <param name="mainPath">default path</param>
        /// <param name="blkName">block name</param>
        /// <returns>model name</returns>
        public string GetFullBlockName(string mainPath, string blkName)
        {
            string fullModelName = blkName;
            string container = CxsConverter.ValueToString(ExpandDataPathAndGet(mainPath, "container"));
            if (string.IsNullOrEmpty(container))
            {
                return fullModelName;
            }
            string strModelPath = ExpandDataPath(mainPath).Replace("Top.appModelV8.Blocks.", string.Empty).Replace("Data.Blocks.", string.Empty);
            // LastIndexOf finds the last place the container name appears and keeps the path up to
            // its end, then appends the block. For example, "H1.Data" with container "H1" and
            // block "B2" gives "H1.B2". A container missing from the path gives -1 plus its
            // length, which can cut the path wrongly.
            int index = strModelPath.LastIndexOf(container) + container.Length;
            fullModelName = strModelPath.Substring(0, index) + "." + blkName;
            return fullModelName;
        }
    }
}
