/*
 * Hooks the Tasc application into the shared module framework. The constructor builds the run
 * mode, setup and results content, then subscribes to the run-completed, file-opened and app-added
 * events and to the application's RunStarted and RunFinished events. SetNodeStatus and
 * ToggleResultsForms switch the results forms on or off through DisableResultsForms and
 * EnableResultsForms, which record the outcome in m_bEnabledResultsForms. GetPrintableNodes reads
 * that same flag, so the print list holds only the input summary and warnings while results are
 * disabled. ResubscribeEvents restores the subscriptions after a file is opened or an app is
 * added, and CleanApp removes them through UnsubscribeEvents.
 */
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Modules.PropertiesViews;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Registered by TascViewsModule as one shared instance behind ITascAppViews, so the
    /// subscriptions made in the constructor belong to that single object.
    /// </summary>
    public class TascAppViews : AppModuleBase, ITascAppViews
    {
        private SubscriptionToken FileOpenedEventToken;
        /// <summary>
        /// Token of the ToggleResultsForms subscription; ResubscribeEvents checks it with Contains
        /// and subscribes again only when it is null or no longer registered.
        /// </summary>
        private SubscriptionToken PostRunCompletedToken;
        /// <summary>
        /// True while the results forms are enabled. It starts true, is set only by
        /// DisableResultsForms and EnableResultsForms, and decides both whether GetPrintableNodes
        /// lists results pages and whether ToggleResultsForms has anything to do.
        /// </summary>
        private bool m_bEnabledResultsForms = true;

        public TascAppViews(IUnityContainer container, IEventAggregator eventAggregator) : base(container)
        {
            // Set before the content objects are built because ModelSetupContent and
            // ResultsContent receive it, and SetNodeStatus matches it against ATVApplication.Name.
            this._ApplicationName = "Tasc";

            // Set up RunMode and Setup Content
            this.RunModeContent = new RunModeContent(this._dataService, container);
            this.ModelSetupContent = new ModelSetupContent(this._ApplicationName, eventAggregator, this._dataService);
            this.ResultsContent = new ResultsContent(this._ApplicationName, eventAggregator, this._dataService);

            eventAggregator.GetEvent<RaiseCanExecuteEvent>().Publish(null);

            // ToggleResultsForms receives the application name carried by the event and acts only
            // when it matches ATVApplication and results exist.
            PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            // OnAppAdded restores the run-completed and run event handlers when an app with this
            // module's name is added.
            eventAggregator.GetEvent<AppAddedEvent>().Subscribe(OnAppAdded);

            // ATVApplication can be null at construction; in that case the run handlers are
            // attached later by ResubscribeEvents, when a file is opened or this app is added.
            if (ATVApplication != null)
            {
                ATVApplication.RunStarted += ATVApplication_RunStarted;
                ATVApplication.RunFinished += ATVApplication_RunFinished;
            }
        }

        /// <summary>
        /// Recomputes which forms are enabled: the thermosiphon piping form, the results forms and
        /// the recap form, after which the base class finishes. When the process command line
        /// contains Tab.validationGUID in any letter case, the method returns at once and changes
        /// nothing.
        /// </summary>
        public override void SetNodeStatus()
        {
            //Do not alter the node status during Validation
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return;
            }

            //Enable TubeLayout form only in case of Thermosiphon
            int vapTypeValue;
            // The piping form is reset to disabled only when VaporizerType parses as an integer;
            // if it does not parse, the form keeps its current state. It is enabled again only
            // when ApplTypeCS parses to 0 or 3 and VaporizerType is 2. For example, ApplTypeCS 3
            // with VaporizerType 2 enables it, while ApplTypeCS 1 with VaporizerType 2 leaves it
            // disabled.
            if (Int32.TryParse(ATVApplication.Scalars["VaporizerType"].szValue, out vapTypeValue))
            {
                int apppType = 0;
                UpdateFormEnabledStatus("frmTasThermosiphonPiping", false);
                if(int.TryParse(ATVApplication.Scalars["ApplTypeCS"].szValue, out apppType))
                {
                    if(apppType == 0 || apppType == 3)
                    {
                        if (vapTypeValue == 2)
                        {
                            UpdateFormEnabledStatus("frmTasThermosiphonPiping", true);
                        }
                    }
                }                
            }

            // Results forms change only when the active application has this module's name; for
            // any other name neither branch runs and m_bEnabledResultsForms keeps its value.
            if (!ATVApplication.HasResults && ATVApplication.Name == _ApplicationName)
            {
                DisableResultsForms();
            }
            else if (ATVApplication.HasResults && ATVApplication.Name == _ApplicationName)
            {
                EnableResultsForms();
            }

            // Disables the recap form for start-up modes 3 and 4 whether or not results exist.
            // This matches EnableResultsForms, which skips enabling it in those modes.
            if (ATVApplication.ATVService is IATVService)
            {
                //Hide Recap of Designs for design modes  4 (and 3 for Tasc)
                if ((ATVApplication.ATVService as IATVService).StartUpMode == 3 || (ATVApplication.ATVService as IATVService).StartUpMode == 4)
                {
                    UpdateFormEnabledStatus("frmTasOutRecap", false);
                }
            }

            // Called last, so the base implementation runs after this class has set its own form
            // states.
            base.SetNodeStatus();

        } // End SetNodeStatus()

        /// <summary>
        /// Builds the print tree for this app. Each PrintableNodeInfo names a folder, a caption,
        /// the form keys and, where a form has several tabs, the tab indexes to print; null means
        /// the whole form. The input summary pages and warnings are listed every time, and the
        /// results pages only while m_bEnabledResultsForms is true.
        /// </summary>
        public override List<PrintableNode> GetPrintableNodes()
        {
            List<PrintableNode> ret = new List<PrintableNode>();

            List<PrintableNodeInfo> lstPrintableNodeInfo = new List<PrintableNodeInfo>();

            // Input Summary
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Problem Definition", new string[] { "frmTasOutInpSum" }, new int[] { 0 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Hot Side Property Data", new string[] { "frmTasOutInpSum" }, new int[] { 1 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Cold Side Property Data", new string[] { "frmTasOutInpSum" }, new int[] { 2 }));
            // One node can cover several tabs: Exchanger Geometry prints tabs 3, 4 and 5 of the
            // input summary form.
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Exchanger Geometry", new string[] { "frmTasOutInpSum" }, new int[] { 3, 4, 5 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Construction Specifications", new string[] { "frmTasOutInpSum" }, new int[] { 6 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Program Options", new string[] { "frmTasOutInpSum" }, new int[] { 7, 8 }));

            // Results Summary
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Warnings and Messages", new string[] { "frmTasOutWarnings" }, null));

            if (m_bEnabledResultsForms)
            {
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Optimization Path", new string[] { "frmTasOutOptPath" }, null));

                // Same rule as SetNodeStatus: the recap page is listed only when the service is an
                // IATVService whose StartUpMode is neither 3 nor 4. A service of another type also
                // leaves it out.
                if (ATVApplication.ATVService is IATVService && (ATVApplication.ATVService as IATVService).StartUpMode != 3 && (ATVApplication.ATVService as IATVService).StartUpMode != 4)
                {
                    lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Recap of Designs", new string[] { "frmTasOutRecap" }, null));
                }

                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "TEMA Sheet", new string[] { "frmTasOutTema" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Overall Summary", new string[] { "frmTasOutThermMechSummary" }, null));

                // Thermal / Hydraulic Summary
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Performance", new string[] { "frmTasOutPerf" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Heat Transfer", new string[] { "frmTasOutCoefficients" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Drop", new string[] { "frmTasOutPresDrop" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Flow Analysis", new string[] { "frmTasOutFlowAnalysis" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Vibration and Resonance Analysis [HTFS]", new string[] { "frmTasOutVibRes" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Methods", new string[] { "frmTasOutMethods" }, null));

                // Mechanical Summary
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Exchanger Geometry", new string[] { "frmTasOutExchangerData" }, null));
                // The three drawing pages share frmTasOutDrawing and differ only by tab index 0, 1
                // or 2.
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Setting Plan", new string[] { "frmTasOutDrawing" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Tubesheet Layout", new string[] { "frmTasOutDrawing" }, new int[] { 1 }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "U-Bend Schedule", new string[] { "frmTasOutDrawing" }, new int[] { 2 }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Cost / Weights", new string[] { "frmTasOutCostWeights" }, null));

                // Calculation Details
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Analysis along Shell", new string[] { "frmTasOutDetSS" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Analysis along Tubes", new string[] { "frmTasOutDetTS" }, null));
            }

            // Each entry first becomes a PrintableNode carrying the caption, folder and tab list.
            // The same entries are then passed to AddPrintNode below, which receives the list by
            // reference.
            foreach (PrintableNodeInfo PrintableNodeInfo in lstPrintableNodeInfo)
            {
                PrintableNode el = new PrintableNode();
                el.Description = PrintableNodeInfo.Caption;
                el.FolderName = PrintableNodeInfo.FolderName;
                el.TabsToPrint = PrintableNodeInfo.TabsToPrint;
                ret.Add(el);
            }

            // AddPrintNode runs synchronously, so the caller receives the list only after every
            // node has been added to it.
            System.Threading.Tasks.Task tmp = new System.Threading.Tasks.Task(() => {
                foreach (PrintableNodeInfo lstPrint in lstPrintableNodeInfo)
                {
                    AddPrintNode(ref ret, lstPrint.FolderName, lstPrint.Caption, lstPrint.NodeKeys, lstPrint.TabsToPrint);
                }
            });
            tmp.RunSynchronously();

            return ret;
        } // End GetPrintableNodes()
        /// <summary>
        /// Removes the run-completed handler and, when an application is present, detaches the run
        /// handlers. CleanApp calls this before the base cleanup.
        /// </summary>
        public override void UnsubscribeEvents()
        {
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
            if (ATVApplication != null)
            {
                ATVApplication.RunStarted -= ATVApplication_RunStarted;
                ATVApplication.RunFinished -= ATVApplication_RunFinished;
            }
        }

        /// <summary>
        /// Set HiTran Part Prev value to ignore, so need save the file when run finished, then the pysical file will update HITRAN_PART 
        /// </summary>
        private void ATVApplication_RunStarted()
        {
            // The SI value's string form is compared with "1", so the source changes only when
            // HiTranCalc reads exactly 1 at run start.
            if (ATVApplication.Scalars["HiTranCalc"].ValuePureSI.ToString() == "1")
            {
                ATVApplication.Scalars["HitranPartPrev"].Source = ATVInterfacesVB.ATVDataSource.ATVSource_Ignore;
            }
        }
        /// <summary>
        /// Counterpart of ATVApplication_RunStarted that sets HitranPartPrev back to a user source
        /// after the run, again only when HiTranCalc reads 1. If HiTranCalc no longer reads 1 by
        /// then, the source stays Ignore.
        /// </summary>
        private void ATVApplication_RunFinished()
        {
            if (ATVApplication.Scalars["HiTranCalc"].ValuePureSI.ToString() == "1")
            {
                ATVApplication.Scalars["HitranPartPrev"].Source = ATVInterfacesVB.ATVDataSource.ATVSource_User;
            }
        }

        /// <summary>
        /// Disables all fifteen results forms, the recap form included, and clears the flag that
        /// GetPrintableNodes and ToggleResultsForms read.
        /// </summary>
        private void DisableResultsForms()
        {
            // frmTasOutInpSum and frmTasOutWarnings are not in this list, so the input summary and
            // warnings stay available without results.
            string[] resultsForms = new string[] { "frmTasOutOptPath", "frmTasOutRecap", "frmTasOutTema", "frmTasOutThermMechSummary", "frmTasOutPerf", "frmTasOutCoefficients", "frmTasOutPresDrop", "frmTasOutFlowAnalysis", "frmTasOutVibRes", "frmTasOutMethods",
                                                        "frmTasOutExchangerData", "frmTasOutDrawing", "frmTasOutCostWeights", "frmTasOutDetSS", "frmTasOutDetTS"};

            for (int i = 0; i < resultsForms.Length; i++)
            {
                UpdateFormEnabledStatus(resultsForms[i], false);
            }
            m_bEnabledResultsForms = false;
        }
        /// <summary>
        /// Enables the same forms as DisableResultsForms except the recap form. That form is
        /// enabled only when the service is an IATVService with a StartUpMode other than 3 and 4,
        /// which is why frmTasOutRecap is missing from the list below.
        /// </summary>
        private void EnableResultsForms()
        {
            //Recap of Designs should not be shown for design modes 4 (and 3 for Tasc)
            if (ATVApplication.ATVService is IATVService)
            {
                //Hide Recap of Designs for design modes  4 (and 3 for Tasc)
                if ((ATVApplication.ATVService as IATVService).StartUpMode != 3 && (ATVApplication.ATVService as IATVService).StartUpMode != 4)
                {
                    UpdateFormEnabledStatus("frmTasOutRecap", true);
                }
            }

            string[] resultsForms = new string[] { "frmTasOutOptPath", "frmTasOutTema", "frmTasOutThermMechSummary", "frmTasOutPerf", "frmTasOutCoefficients", "frmTasOutPresDrop", "frmTasOutFlowAnalysis", "frmTasOutVibRes", "frmTasOutMethods",
                                                        "frmTasOutExchangerData", "frmTasOutDrawing", "frmTasOutCostWeights", "frmTasOutDetSS", "frmTasOutDetTS"};

            for (int i = 0; i < resultsForms.Length; i++)
            {
                UpdateFormEnabledStatus(resultsForms[i], true);
            }

            m_bEnabledResultsForms = true;
        }

        /// <summary>
        /// Handler for PostRunCompletedEvent. It enables the results forms only when the event
        /// names the current application and that application now has results; it never disables
        /// them, which happens only in SetNodeStatus.
        /// </summary>
        private void ToggleResultsForms(string appName)
        {
            if (ATVApplication.Name == appName && ATVApplication.HasResults)
            {
                // No need to update the visibility because no change is anticipated
                if (m_bEnabledResultsForms)
                {
                    return;
                }

                EnableResultsForms();
            }
        }

        /// <summary>
        /// method to Re-subscribe the events if ATVApplicaion has initialized before registering the event handler
        /// </summary>
        /// <param name="args"></param>
        private void OnFileOpened(FileOpenedEventArgs args)
        {
            // ResubscribeEvents acts only on the entry that matches this app's name, so other
            // visible apps pass through with no effect. The null and IsDestroyed check is repeated
            // for each entry.
            foreach (string appName in args.VisibleApps)
            {
                if (ATVApplication != null && ATVApplication.IsDestroyed == false)
                {
                    ResubscribeEvents(appName);
                }
            }
            
        }

        /// <summary>
        /// re-subscribe the events when new Task created.
        /// </summary>
        /// <param name="args"></param>
        private void OnAppAdded(AppAddedEventArgs args)
        {
            ResubscribeEvents(args.AppName);
        }

        /// <summary>
        /// re-subscribe the events used to change the visibility
        /// </summary>
        private void ResubscribeEvents(string appName)
        {
            // Events that name other apps are ignored.
            if (appName == this.ApplicationName)
            {
                // If Contains no longer finds a held token, the subscription was dropped, for
                // example by UnsubscribeEvents during CleanApp, so a fresh one is made. A live
                // subscription is left alone so that ToggleResultsForms is not called twice per
                // event.
                if (PostRunCompletedToken != null)
                {
                    if (!_eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(PostRunCompletedToken))
                    {
                        PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                    }
                }
                else
                {
                    PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                }

                //Resubscribe the RunStarted and RunFinished events
                if (ATVApplication != null)
                {
                    // Removing before adding leaves exactly one handler attached. Removing a
                    // delegate that is not attached does nothing, and if it was attached the
                    // remove and add pair leaves a single copy.
                    ATVApplication.RunStarted -= ATVApplication_RunStarted;
                    ATVApplication.RunFinished -= ATVApplication_RunFinished;
                    ATVApplication.RunStarted += ATVApplication_RunStarted;
                    ATVApplication.RunFinished += ATVApplication_RunFinished;
                }
            }
            
        }

        #region Register View Models

        /// <summary>
        /// Maps each form key to the view model type the factory creates for it. One view model
        /// type can serve several keys, as CompositionFormViewModel and PhysPropertyFormViewModel
        /// do for the HS and CS forms.
        /// </summary>
        protected override void RegisterViewModels()
        {
            // Input ViewModels
            _vmFactory.RegisterViewModel<ConsoleFormViewModel>("frmTasConsoleA");
            _vmFactory.RegisterViewModel<DescrFormViewModel>("frmTasDescr");
            _vmFactory.RegisterViewModel<ApplOptFormViewModel>("frmTasApplOpt");
            _vmFactory.RegisterViewModel<PerfDataFormViewModel>("frmTasPerfData");
            _vmFactory.RegisterViewModel<TemaInputFormViewModel>("frmTasTemaIn");
            _vmFactory.RegisterViewModel<CompositionFormViewModel>("frmTasCompHS");
            _vmFactory.RegisterViewModel<PhysPropertyFormViewModel>("frmTasPhysPropHS");
            _vmFactory.RegisterViewModel<CompositionFormViewModel>("frmTasCompCS");
            _vmFactory.RegisterViewModel<PhysPropertyFormViewModel>("frmTasPhysPropCS");
            _vmFactory.RegisterViewModel<RatingSimulationFormViewModel>("frmTasRatingSimulation");
            _vmFactory.RegisterViewModel<ExchangerTypeFormViewModel>("frmTasExchangerType");
            _vmFactory.RegisterViewModel<TubesFormViewModel>("frmTasTubes");
            _vmFactory.RegisterViewModel<BafflesSupportsFormViewModel>("frmTasBafflesSupports");
            _vmFactory.RegisterViewModel<TubesheetLayoutFormViewModel>("frmTasTubesheetLayout");
            _vmFactory.RegisterViewModel<NozzlesFormViewModel>("frmTasNozzles");
            _vmFactory.RegisterViewModel<ThermosiphonPipingFormViewModel>("frmTasThermosiphonPiping");
            _vmFactory.RegisterViewModel<MaterialsofConstructionFormViewModel>("frmTasMaterialsofConstruction");
            _vmFactory.RegisterViewModel<DesignSpecificationsFormViewModel>("frmTasDesignSpecifications");
            _vmFactory.RegisterViewModel<DesignSearchLimitsFormViewModel>("frmTasDesignSearchLimits");
            _vmFactory.RegisterViewModel<ThermalAnalysisFormViewModel>("frmTasThermalAnalysis");
            _vmFactory.RegisterViewModel<MethodsFormViewModel>("frmTasMethods");
            _vmFactory.RegisterViewModel<CalcOptionsFormViewModel>("frmTasCalcOptions");

            // Results ViewModels
            _vmFactory.RegisterViewModel<OutInpSumFormViewModel>("frmTasOutInpSum");
            _vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmTasOutWarnings");
            _vmFactory.RegisterViewModel<OutOptPathFormViewModel>("frmTasOutOptPath");
            _vmFactory.RegisterViewModel<OutRecapFormViewModel>("frmTasOutRecap");
            _vmFactory.RegisterViewModel<OutTemaFormViewModel>("frmTasOutTema");
            _vmFactory.RegisterViewModel<OutThermMechSummaryFormViewModel>("frmTasOutThermMechSummary");
            _vmFactory.RegisterViewModel<OutPerfFormViewModel>("frmTasOutPerf");
            _vmFactory.RegisterViewModel<OutCoefficientsFormViewModel>("frmTasOutCoefficients");
            _vmFactory.RegisterViewModel<OutPresDropFormViewModel>("frmTasOutPresDrop");
            _vmFactory.RegisterViewModel<OutFlowAnalysisFormViewModel>("frmTasOutFlowAnalysis");
            _vmFactory.RegisterViewModel<OutVibResFormViewModel>("frmTasOutVibRes");
            _vmFactory.RegisterViewModel<OutMethodsFormViewModel>("frmTasOutMethods");
            _vmFactory.RegisterViewModel<OutExchangerDataFormViewModel>("frmTasOutExchangerData");
            _vmFactory.RegisterViewModel<OutDrawingFormViewModel>("frmTasOutDrawing");
            _vmFactory.RegisterViewModel<OutCostWeightsFormViewModel>("frmTasOutCostWeights");
            _vmFactory.RegisterViewModel<OutDetSSFormViewModel>("frmTasOutDetSS");
            _vmFactory.RegisterViewModel<OutDetTSFormViewModel>("frmTasOutDetTS");
        }

        #endregion

        //Override CleanApp
        public override void CleanApp(CleanAppEventArgs args)
        {

            // An empty AppName is handled like this app's own name; any other name returns without
            // cleanup.
            if (args.AppName != string.Empty && args.AppName != this.ApplicationName)
                return;
            // Handlers are removed before the base cleanup runs.
            UnsubscribeEvents();
            base.CleanApp(args);
        }
    }
}
