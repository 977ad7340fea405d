/*
 * Connects the PlateFin application to the shell. On construction it builds the run-mode,
 * model-setup and results content objects, subscribes to the post-run, file-opened and app-added
 * events, and creates a watcher on the Exch_NumFinTypes scalar whose changes ask the data service
 * to resize arrays. SetNodeStatus enables or disables the diagram, recap and results forms based
 * on the calculation mode, the startup mode and whether results exist. DisableResultsForms and
 * EnableResultsForms record that state in m_bEnabledResultsForms, which GetPrintableNodes reads to
 * choose the output tabs offered for printing. UnsubscribeEvents tears down the post-run
 * subscription and the watcher handler, and ResubscribeEvents rebuilds them when a file is opened
 * or the app is added again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Threading.Tasks;

using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Regions;

using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// PlateFinModule registers this class as a container-wide single instance. Forms are referred
    /// to only by frmPla key strings, so the keys in the enable and disable lists and in the print
    /// nodes must match those registered in RegisterViewModels.
    /// </summary>
    public class PlateFinAppViews : AppModuleBase, IPlateFinAppViews
    {
        /// <summary>
        /// Watches the Exch_NumFinTypes scalar. SetUpScalarNotifyViewModels replaces it on every
        /// call, and UnsubscribeEvents detaches the handler from whichever instance is current at
        /// that time.
        /// </summary>
        private EDRScalarNotifyViewModel numFins;
        /// <summary>
        /// Token of the ToggleResultsForms subscription. ResubscribeEvents checks it against the
        /// event before subscribing again.
        /// </summary>
        private SubscriptionToken PostRunCompletedToken;
        /// <summary>
        /// Token returned by the FileOpenedEvent subscription made in the constructor.
        /// </summary>
        private SubscriptionToken FileOpenedEventToken;
        /// <summary>
        /// Starts as true, so results print nodes are offered until DisableResultsForms clears it.
        /// EnableResultsForms sets it back to true.
        /// </summary>
        private bool m_bEnabledResultsForms = true;


        public PlateFinAppViews(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // Set before the content objects are built, because ModelSetupContent and
            // ResultsContent receive it as an argument.
            _ApplicationName = "PlateFin";

            // The as cast yields null when ATVService is not an ATVInterfacesVB.IATVService, and
            // RunModeContent then receives null.
            this.RunModeContent = new RunModeContent(this.ATVApplication.ATVService as ATVInterfacesVB.IATVService, _container);
            this.ModelSetupContent = new ModelSetupContent(_ApplicationName, eventAggregator, _dataService);
            this.ResultsContent = new ResultsContent(_ApplicationName, eventAggregator, _dataService);

            // Published with a null payload only after all three content objects exist.
            eventAggregator.GetEvent<RaiseCanExecuteEvent>().Publish(null);

            // The explicit Action<string> cast selects the delegate form of Subscribe.
            // UnsubscribeEvents and ResubscribeEvents use the same cast, so they refer to the same
            // handler method.
            PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe((Action<string>)ToggleResultsForms);
            FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            // OnAppAdded passes the added app's name on to ResubscribeEvents, which reacts only to
            // this app's name.
            eventAggregator.GetEvent<AppAddedEvent>().Subscribe(OnAppAdded);
            // Builds the first Exch_NumFinTypes watcher. ResubscribeEvents calls the same method
            // later to rebuild it.
            SetUpScalarNotifyViewModels();
        }

        public override void SetNodeStatus()
        {
            // If the process command line contains Tab.validationGUID (compared
            // case-insensitively), every step below is skipped, including base.SetNodeStatus, and
            // all form states are left unchanged.
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return;
            }

            bool bIsRatingRun = false;
            Int32 calcMode;
            // Calc_Mode is parsed as an integer and cast to CalculationModes. A non-numeric value
            // makes TryParse fail, so bIsRatingRun stays false and the diagram form is enabled.
            // Any mode other than RateExisting therefore re-enables the diagram.
            if (Int32.TryParse(ATVApplication.Scalars["Calc_Mode"].szValue, out calcMode) && (CalculationModes)calcMode == CalculationModes.RateExisting)
                bIsRatingRun = true;
            UpdateFormEnabledStatus("frmPlaDiagram", (!bIsRatingRun)); // Rating run disables the diagram tab

            // When the active app is this one and it has no results, all results forms are
            // disabled. Otherwise ToggleResultsForms enables them only if the names match and
            // results exist, so when another app is active the forms keep their earlier state.
            if (ATVApplication.Name == this._ApplicationName && !ATVApplication.HasResults)
            {
                DisableResultsForms();
            }
            else
            {
                ToggleResultsForms(_ApplicationName);
            }

            // Runs after the results step, so in the LegacyValidation and ValidationTool startup
            // modes recap ends up disabled even if it had been enabled before.
            if (ATVApplication.ATVService is IATVService)
            {
                if ((ATVApplication.ATVService as IATVService).StartUpMode == (Int32)WorkingModes.LegacyValidation ||
                    (ATVApplication.ATVService as IATVService).StartUpMode == (Int32)WorkingModes.ValidationTool)
                {
                    UpdateFormEnabledStatus("frmPlaOutRecap", false);
                }
            }

            // Base status handling runs last, after this app's per-form states have been set.
            base.SetNodeStatus();
        }

        public override List<PrintableNode> GetPrintableNodes()
        {
            var printableNodes = new List<PrintableNode>();

            // Each info carries a folder, a caption, the form keys and, for most entries, an int
            // array taken from that form view model's selector enums.
            List<PrintableNodeInfo> lstPrintableNodeInfo = new List<PrintableNodeInfo>();

            // must always add Results Summary/Warnings and Messages
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Warnings and Messages", new string[] { "frmPlaOutWarnings" }));

            // With results forms disabled, only the warnings node is returned. With them enabled,
            // 39 infos are built, or 38 when ATVService is not an IATVService or the startup mode
            // is one of the two validation modes, since recap is then left out.
            if (m_bEnabledResultsForms)
            {
                if (ATVApplication.ATVService is IATVService &&
                    (ATVApplication.ATVService as IATVService).StartUpMode != (Int32)WorkingModes.LegacyValidation &&
                    (ATVApplication.ATVService as IATVService).StartUpMode != (Int32)WorkingModes.ValidationTool)
                    lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Results Summary", "Recap of Designs", new string[] { "frmPlaOutRecap" }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Results Summary", "Overall Summary", new string[] { "frmPlaOutResSummary" }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Results Summary", "ALPEMA Sheet", new string[] { "frmPlaOutAlpema" }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Thermal Performance - Streams", new string[] { "frmPlaOutThermalPerformance" }, new int[] { (Int32)OutThermalPerformanceFormViewModel.UserCtrlSelect.Streams }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Thermal Performance - Temperature Details", new string[] { "frmPlaOutThermalPerformance" }, new int[] { (Int32)OutThermalPerformanceFormViewModel.UserCtrlSelect.TemperatureDetails }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Thermal Performance - Fin Performance", new string[] { "frmPlaOutThermalPerformance" }, new int[] { (Int32)OutThermalPerformanceFormViewModel.UserCtrlSelect.FinTypesPerformance }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Thermal Performance - Layer Heat Loads", new string[] { "frmPlaOutThermalPerformance" }, new int[] { (Int32)OutThermalPerformanceFormViewModel.UserCtrlSelect.LayerHeatLoads }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Change - Streams", new string[] { "frmPlaOutPressureChange" }, new int[] { (Int32)OutPressureChangeFormViewModel.UserCtrlSelect.Streams }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Change - Main Distributors", new string[] { "frmPlaOutPressureChange" }, new int[] { (Int32)OutPressureChangeFormViewModel.UserCtrlSelect.MainDistributors }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Change - Other Distributors", new string[] { "frmPlaOutPressureChange" }, new int[] { (Int32)OutPressureChangeFormViewModel.UserCtrlSelect.OtherDistributors }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Change - Pipework Losses", new string[] { "frmPlaOutPressureChange" }, new int[] { (Int32)OutPressureChangeFormViewModel.UserCtrlSelect.PipeworkLosses }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Change - Mass Fluxes", new string[] { "frmPlaOutPressureChange" }, new int[] { (Int32)OutPressureChangeFormViewModel.UserCtrlSelect.MassFluxes }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Thermosiphon Performance", new string[] { "frmPlaOutThermosiphons" }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Solution Overview - Convergence", new string[] { "frmPlaOutSolutionOverview" }, new int[] { (Int32)OutSolutionOverviewFormViewModel.UserCtrlSelect.Convergence }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Solution Overview - Special Options", new string[] { "frmPlaOutSolutionOverview" }, new int[] { (Int32)OutSolutionOverviewFormViewModel.UserCtrlSelect.SpecialOption }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Thermal / Hydraulic Summary", "Solution Overview - Composite Curves", new string[] { "frmPlaOutSolutionOverview" }, new int[] { (Int32)OutSolutionOverviewFormViewModel.UserCtrlSelect.CompositeCurves }));

                // The first entry for a form passes 0, while later entries for the same form pass
                // a member of that view model's enum.
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger Diagram", new string[] { "frmPlaOutExchangerDiagram" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger Diagram - Layer Pattern", new string[] { "frmPlaOutExchangerDiagram" }, new int[] { (Int32)OutExchangerDiagramFormViewModel.UserCtrlSelect.LayerPattern }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger Diagram - Layer Occupancy", new string[] { "frmPlaOutExchangerDiagram" }, new int[] { (Int32)OutExchangerDiagramFormViewModel.UserCtrlSelect.LayerOccupancy }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger - Overall Geometry", new string[] { "frmPlaOutExchanger" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger - Stream Geometry", new string[] { "frmPlaOutExchanger" }, new int[] { (Int32)OutExchangerFormViewModel.UserCtrlSelect.StreamGeometry }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger - Standard Fin Geometry", new string[] { "frmPlaOutExchanger" }, new int[] { (Int32)OutExchangerFormViewModel.UserCtrlSelect.StdFinGeomoetry }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger - Generic Geometry", new string[] { "frmPlaOutExchanger" }, new int[] { (Int32)OutExchangerFormViewModel.UserCtrlSelect.GenericGeomoetry }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Exchanger - Layer Types", new string[] { "frmPlaOutExchanger" }, new int[] { (Int32)OutExchangerFormViewModel.UserCtrlSelect.LayerTypes }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Inlet Distributors", new string[] { "frmPlaOutDistributorsHeaders" }, new int[] { (Int32)OutDistributorsHeadersFormViewModel.DistributorsSelectorEnum.InletDistributorsSelector }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Outlet Distributors", new string[] { "frmPlaOutDistributorsHeaders" }, new int[] { (Int32)OutDistributorsHeadersFormViewModel.DistributorsSelectorEnum.OutletDistributorsSelector }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Redistributors", new string[] { "frmPlaOutDistributorsHeaders" }, new int[] { (Int32)OutDistributorsHeadersFormViewModel.DistributorsSelectorEnum.RedistributorsSelector }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Intermediate Distributors", new string[] { "frmPlaOutDistributorsHeaders" }, new int[] { (Int32)OutDistributorsHeadersFormViewModel.DistributorsSelectorEnum.IntermediateDistributorsSelector }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Mechanical Summary", "Pipework", new string[] { "frmPlaOutDistributorsHeaders" }, new int[] { (Int32)OutDistributorsHeadersFormViewModel.DistributorsSelectorEnum.PipeworkSelector }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Stream Details", new string[] { "frmPlaOutStreamDetails" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Layer Details", new string[] { "frmPlaOutStreamDetails" }, new int[] { (Int32)OutStreamDetailsFormViewModel.LayerDetailsSelect }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Pass Outlet Details", new string[] { "frmPlaOutStreamDetails" }, new int[] { (Int32)OutStreamDetailsFormViewModel.PassOutletDetailsSelect }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Stream Properties", new string[] { "frmPlaOutStreamProperties" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Inlet & Outlet Properties", new string[] { "frmPlaOutStreamProperties" }, new int[] { (Int32)OutStreamPropertiesFormViewModel.PresentationMode.IOProperties }));

                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Temperature and Qualities", new string[] { "frmPlaOutTemperatureQuality" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Layer Temperatures", new string[] { "frmPlaOutTemperatureQuality" }, new int[] { (Int32)OutTemperatureQualityFormViewModel.TemperatureViewMode.LayerTemperatures }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Wall Temperature Range", new string[] { "frmPlaOutWallHeat" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new  PrintableNodeInfo("Calculation Details", "Saved Wall Temperatures", new string[] { "frmPlaOutWallHeat" }, new int[] { (Int32)OutWallHeatFormViewModel.WallTempView.Min }));


            }
            // Each info is first copied into a PrintableNode with its caption, folder and
            // TabsToPrint. NodeKeys reach only AddPrintNode below.
            foreach (PrintableNodeInfo p in lstPrintableNodeInfo)
            {
                printableNodes.Add(new PrintableNode { Description = p.Caption, FolderName = p.FolderName, TabsToPrint = p.TabsToPrint });
            }

            // AddPrintNode runs synchronously, so the caller receives the list only after every
            // node has been added to it.
            Task task = new Task(() =>
            {
                foreach (PrintableNodeInfo nodeInfo in lstPrintableNodeInfo)
                {
                    // printableNodes is passed by ref from inside the lambda, so AddPrintNode may
                    // add to the list or replace it. The value returned is whatever the variable
                    // holds after the task finishes.
                    AddPrintNode(ref printableNodes, nodeInfo.FolderName, nodeInfo.Caption, nodeInfo.NodeKeys, nodeInfo.TabsToPrint);
                }
            });
            // A Task created with new is not started, so without this call the delegate would
            // never run and AddPrintNode would not be called.
            task.RunSynchronously();

            return printableNodes;
        }

        public override void UnsubscribeEvents()
        {
            // Removes the subscription by delegate rather than by token. PostRunCompletedToken
            // keeps its value, so ResubscribeEvents relies on Contains to see that the
            // subscription is gone.
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe((Action<string>)ToggleResultsForms);
            // Guards the detach from the current watcher's ItemChanged event.
            if (numFins != null)
            {
                numFins.ItemChanged -= new EventHandler<EventArgs>(scalarNotify_ItemChanged);
            }
            base.UnsubscribeEvents();
        }

        /// <summary>
        /// Disables all 14 results forms, recap included, and clears the flag so GetPrintableNodes
        /// returns only the warnings node. frmPlaOutWarnings is in neither list, so this class
        /// never changes its state.
        /// </summary>
        private void DisableResultsForms()
        {
            string[] Forms = { "frmPlaOutRecap", "frmPlaOutResSummary", "frmPlaOutThermalPerformance", "frmPlaOutPressureChange", "frmPlaOutThermosiphons", "frmPlaOutSolutionOverview", "frmPlaOutExchangerDiagram", "frmPlaOutExchanger", "frmPlaOutDistributorsHeaders", "frmPlaOutStreamDetails", "frmPlaOutStreamProperties", "frmPlaOutTemperatureQuality", "frmPlaOutWallHeat", "frmPlaOutAlpema" };

            foreach (string value in Forms)
                UpdateFormEnabledStatus(value, false);

            m_bEnabledResultsForms = false;
        }

        /// <summary>
        /// Reverses DisableResultsForms, except that recap is enabled only when ATVService is an
        /// IATVService and the startup mode is neither LegacyValidation nor ValidationTool.
        /// </summary>
        private void EnableResultsForms()
        {
            if (ATVApplication.ATVService is IATVService &&
                (ATVApplication.ATVService as IATVService).StartUpMode != (Int32)WorkingModes.LegacyValidation &&
                (ATVApplication.ATVService as IATVService).StartUpMode != (Int32)WorkingModes.ValidationTool)
                UpdateFormEnabledStatus("frmPlaOutRecap", true);
            string[] Forms = { "frmPlaOutResSummary", "frmPlaOutThermalPerformance", "frmPlaOutPressureChange", "frmPlaOutThermosiphons", "frmPlaOutSolutionOverview", "frmPlaOutExchangerDiagram", "frmPlaOutExchanger", "frmPlaOutDistributorsHeaders", "frmPlaOutStreamDetails", "frmPlaOutStreamProperties", "frmPlaOutTemperatureQuality", "frmPlaOutWallHeat", "frmPlaOutAlpema" };

            foreach (string value in Forms)
                UpdateFormEnabledStatus(value, true);

            m_bEnabledResultsForms = true;
        }

        /// <summary>
        /// This method can only enable forms. Example: with payload "PlateFin", an active app named
        /// "PlateFin" and HasResults true, the forms are enabled. If HasResults is false or the
        /// name differs, nothing changes and the forms keep their current state.
        /// </summary>
        private void ToggleResultsForms(string appName)
        {
            if (ATVApplication.Name == appName && ATVApplication.HasResults)
            {
                EnableResultsForms();
            }

        }

        /// <summary>
        /// The ATVApplication check does not depend on viz, so when the app is null or destroyed no
        /// visible name causes a resubscription. ResubscribeEvents ignores every name except this
        /// app's.
        /// </summary>
        private void OnFileOpened(FileOpenedEventArgs args)
        {
            foreach (var viz in args.VisibleApps)
            {
                if ((ATVApplication != null) && !ATVApplication.IsDestroyed)
                {
                    ResubscribeEvents(viz);
                }
            }
        }

        private void OnAppAdded(AppAddedEventArgs args)
        {
            ResubscribeEvents(args.AppName);
        }

        /// <summary>
        /// When appName matches ApplicationName, this rebuilds the numFins watcher and restores the
        /// post-run subscription.
        /// </summary>
        private void ResubscribeEvents(String appName)
        {
            if (appName == this.ApplicationName)
            {
                SetUpScalarNotifyViewModels();
                if (PostRunCompletedToken != null)
                {
                    // Contains prevents a second ToggleResultsForms subscription while the stored
                    // token is still registered. After UnsubscribeEvents it is no longer
                    // registered, so a new subscription is made and its token replaces the old
                    // one.
                    if (!_eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(PostRunCompletedToken))
                    {
                        PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe((Action<string>)ToggleResultsForms);
                    }
                }
                else
                {
                    // No token has been stored yet, so the subscription is made here.
                    PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe((Action<string>)ToggleResultsForms);
                }
            }
        }

        /// <summary>
        /// Maps each form key to its view model type in _vmFactory. The output keys registered here
        /// are the same strings used by the enable and disable lists and by the print node infos.
        /// </summary>
        protected override void RegisterViewModels()
        {
            // Input forms
            _vmFactory.RegisterViewModel<DescrFormViewModel>("frmPlaDescr");
            _vmFactory.RegisterViewModel<ApplOptFormViewModel>("frmPlaApplOpt");
            _vmFactory.RegisterViewModel<ProcessDataFormViewModel>("frmPlaProcessData");
            // The composition and physical property forms use view models from the PropertiesViews
            // namespace.
            _vmFactory.RegisterViewModel<EDR.Modules.PropertiesViews.CompositionFormViewModel>("frmPlaComp");
            _vmFactory.RegisterViewModel<EDR.Modules.PropertiesViews.PhysPropertyFormViewModel>("frmPlaPhysProp");
            _vmFactory.RegisterViewModel<GeneralFormViewModel>("frmPlaGeneral"); 
            _vmFactory.RegisterViewModel<LayerTypesFormViewModel>("frmPlaLayerTypes");
            _vmFactory.RegisterViewModel<ExchangerFormViewModel>("frmPlaExchanger");
            _vmFactory.RegisterViewModel<DiagramFormViewModel>("frmPlaDiagram");
            _vmFactory.RegisterViewModel<FinsFormViewModel>("frmPlaFins"); 
            _vmFactory.RegisterViewModel< FinPerformanceFormViewModel>("frmPlaFinPerformance");
            _vmFactory.RegisterViewModel<ThermosiphonsFormViewModel>("frmPlaThermosiphons");
            _vmFactory.RegisterViewModel<PipeworkFormViewModel>("frmPlaPipework");
            _vmFactory.RegisterViewModel<DesignOptionsFormViewModel>("frmPlaDesignOptions");
            _vmFactory.RegisterViewModel<ThermalAnalysisFormViewModel>("frmPlaThermalAnalysis"); 
            _vmFactory.RegisterViewModel<CalcOptionsFormViewModel>("frmPlaCalcOptions"); 
            // Output forms                                                                           
            _vmFactory.RegisterViewModel<EDR.Modules.Common.OutWarningsFormViewModel>("frmPlaOutWarnings");
            // The warnings and recap forms use view models from the shared EDR.Modules.Common
            // namespace.
            _vmFactory.RegisterViewModel<EDR.Modules.Common.OutRecapFormViewModel>("frmPlaOutRecap");
            _vmFactory.RegisterViewModel<OutResSummaryFormViewModel>("frmPlaOutResSummary");
            _vmFactory.RegisterViewModel<OutAlpemaFormViewModel>("frmPlaOutAlpema");  
            _vmFactory.RegisterViewModel<OutThermalPerformanceFormViewModel>("frmPlaOutThermalPerformance"); 
            _vmFactory.RegisterViewModel<OutPressureChangeFormViewModel>("frmPlaOutPressureChange");
            _vmFactory.RegisterViewModel<OutThermosiphonsFormViewModel>("frmPlaOutThermosiphons"); 
            _vmFactory.RegisterViewModel<OutSolutionOverviewFormViewModel>("frmPlaOutSolutionOverview");
            _vmFactory.RegisterViewModel<OutExchangerDiagramFormViewModel>("frmPlaOutExchangerDiagram");
            _vmFactory.RegisterViewModel<OutExchangerFormViewModel>("frmPlaOutExchanger");
            _vmFactory.RegisterViewModel<OutDistributorsHeadersFormViewModel>("frmPlaOutDistributorsHeaders");
            _vmFactory.RegisterViewModel<OutStreamDetailsFormViewModel>("frmPlaOutStreamDetails");
            _vmFactory.RegisterViewModel<OutStreamPropertiesFormViewModel>("frmPlaOutStreamProperties");
            _vmFactory.RegisterViewModel<OutTemperatureQualityFormViewModel>("frmPlaOutTemperatureQuality");
            _vmFactory.RegisterViewModel<OutWallHeatFormViewModel>("frmPlaOutWallHeat");
        }

    
        /// <summary>
        /// Creates a new watcher on each call, configured by a property bag whose Variable entry
        /// names Exch_NumFinTypes, and attaches scalarNotify_ItemChanged to it.
        /// </summary>
        private void SetUpScalarNotifyViewModels()
        {
            EDRPropertyBag numFinsEDRPropBag = new EDRPropertyBag();
            numFinsEDRPropBag.WriteProperty("Variable", "Exch_NumFinTypes");
            
            // Bound to ATVApplication as it is at the time of the call, so a later call binds to
            // the app current at that moment.
            numFins = new EDRScalarNotifyViewModel(this.ATVApplication, numFinsEDRPropBag);
            numFins.ItemChanged += new EventHandler<EventArgs>(scalarNotify_ItemChanged);
            
        }
        private void scalarNotify_ItemChanged(object sender, EventArgs e)
        {
            // The sender is cast with as and its VariableName is read directly, so this handler
            // expects to be raised only by an EDRScalarNotifyViewModel.
            string lastChanged = (sender as EDRScalarNotifyViewModel).VariableName;
            IATVApp atvApplication = this.ATVApplication;
            bool isArraySizeValid = false;
            // ResizeArrays takes all three arguments by ref, and properties cannot be passed by
            // ref, so the app and the variable name are copied into locals first. The values
            // written back, including isArraySizeValid, are not read afterward.
            _dataService.ResizeArrays(ref atvApplication, ref lastChanged, ref isArraySizeValid);
        }

        public override void CleanApp(CleanAppEventArgs args)
        {
            // An empty AppName applies to every app. Example: "" or this app's name leads to
            // unsubscribing and base cleanup, while "Other" returns with nothing done.
            if (args.AppName != string.Empty && args.AppName != this.ApplicationName)
            {
                return;
            }
            // Events are dropped before base cleanup runs.
            this.UnsubscribeEvents();
            base.CleanApp(args);
        }
    }
}
