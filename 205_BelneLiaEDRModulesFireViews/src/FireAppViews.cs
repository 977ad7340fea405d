/*
 * Manages the screens of the "Fire" application. It maps form keys to view-model types and enables
 * or disables the result forms according to whether the current application has results. It lists
 * the printable nodes and, after each run, copies input name arrays into result arrays. The
 * constructor subscribes to run, post-run, file-open and app-added events. UnsubscribeEvents drops
 * only the two run handlers, and ResubscribeEvents restores them when a file opens or the
 * application is added again. m_bEnabledResultsForms is state shared between the enable/disable
 * methods, which set it, and GetPrintableNodes, which reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Modules.PropertiesViews;
using IATVService = ATVInterfacesVB.IATVService;

namespace BelneLia.EDR.Modules.FireViews
{
    public class FireAppViews : AppModuleBase, IFireAppViews
    {
        #region Private Members
        private SubscriptionToken FileOpenedEventToken;
        /// <summary>
        /// Kept so ResubscribeEvents can test whether the post-run handler is still attached before
        /// subscribing again.
        /// </summary>
        private SubscriptionToken PostRunCompletedToken;
        #endregion

        #region Constructor
        public FireAppViews(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // This name is compared with ATVApplication.Name and with the app names carried by
            // events, so handlers act only for this application.
            _ApplicationName = "Fire";
            RunModeContent = new RunModeContent(ATVApplication.ATVService as IATVService, _container);

            ModelSetupContent = new ModelSetupContent(_ApplicationName, eventAggregator, _dataService);

            ResultsContent = new ResultsContent(_ApplicationName, eventAggregator, _dataService);
            
            eventAggregator.GetEvent<RaiseCanExecuteEvent>().Publish(null);

            // Post-run events carry an application name, and ToggleResultsForms enables result
            // forms only when that name and the results check both match.
            PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            this.FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            // The app-added and file-opened handlers are not removed by UnsubscribeEvents, so they
            // stay live to resubscribe the run handlers later.
            eventAggregator.GetEvent<AppAddedEvent>().Subscribe(OnAppAdded);
            eventAggregator.GetEvent<RunCompletedEvent>().Subscribe(OnAppRunCompleted);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Method to Set node status
        /// </summary>
        public override void SetNodeStatus()
        {
            // When the command line holds the validation GUID in any letter case, the method
            // returns at once: no form status changes and the base method is not called.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return;
            }

            // With no results for this application the result forms are disabled; otherwise
            // ToggleResultsForms enables them only if this application is current and has results,
            // so a different current application leaves them as they were.
            if (ATVApplication.Name == _ApplicationName && !ATVApplication.HasResults)
            {
                DisableResultsForms();
            }
            else
            {
                ToggleResultsForms(_ApplicationName);
            }

            if (ATVApplication.ATVService is IATVService)
            {
                // In startup mode 3 or 4 the recap form is disabled even when results exist;
                // EnableResultsForms and GetPrintableNodes skip it in those modes too.
                if ((ATVApplication.ATVService as IATVService).StartUpMode == 3 || (ATVApplication.ATVService as IATVService).StartUpMode == 4)
                {
                    this.UpdateFormEnabledStatus("frmFirOutRecap", false);
                }
            }

            base.SetNodeStatus();
        }

        /// <summary>
        /// Get printable nodes
        /// </summary>
        public override List<PrintableNode> GetPrintableNodes()
        {
            List<PrintableNode> ret = new List<PrintableNode>();
            List<PrintableNodeInfo> lstPrintableNodeInfo = new List<PrintableNodeInfo>();
            // Zero-based stream indices, e.g. three streams give 0, 1, 2; these become node keys
            // for the per-stream nodes.
            var streamArray = Enumerable.Range(0, ATVApplication.NumberOfStreams).ToArray();
            // One zone index for every six entries of the result array, rounded up: a size of 14
            // gives 14 / 6 = 2.33, ceiling 3, so indices 0, 1, 2; a size of 0 gives no zones.
            var zonesArray = Enumerable.Range(0, (int)Math.Ceiling(Convert.ToDecimal((ATVApplication.ResultArrays["Zsurface_Location"].GetSize() / 6.0)))).ToArray();
            
            // The warnings node is listed whether or not results exist; every other node depends
            // on the flag below.
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Warnings and Messages", new string[] { "frmFirOutWarnings" }, null));
            if (this.m_bEnabledResultsForms)
            {
                // Recap is listed only when the service is an IATVService and not in mode 3 or 4,
                // so any other service type also omits it.
                if (ATVApplication.ATVService is IATVService && (ATVApplication.ATVService as IATVService).StartUpMode != 3  && (ATVApplication.ATVService as IATVService).StartUpMode != 4)
                {
                    lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Recap of Designs", new string[] { "frmFirOutRecap" }, null));
                }
                
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "API Sheet", new string[] { "frmFirOutApiSheet" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Overall Summary", new string[] { "frmFirOutResSummary" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Stream Overview", new string[] { "frmFirOutStreamOverview" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Bank Performance", new string[] { "frmFirOutBankPerformance" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Firebox Performance", new string[] { "frmFirOutFireboxPerformance" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Flue Gas Overview", new string[] { "frmFirOutFlueGasOverview" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Flue and oxidant", new string[] { "frmFirOutFuelOxidant" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Solution Overview", new string[] { "frmFirOutSolutionOverview" }, null));
                // Only the stream and zone nodes carry index arrays as node keys; the rest pass
                // null.
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Stream Details", new string[] { "frmFirOutStreamDetails" }, streamArray));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Stream Properties", new string[] { "frmFirOutStreamProperties" }, streamArray));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Zone Details", new string[] { "frmFirOutZoneDetails" }, zonesArray));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Draught Details", new string[] { "frmFirOutDraftDetails" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Flue Gas Properties", new string[] { "frmFirOutGasProperties" }, null));
            }

            // Copies each entry's caption, folder and tabs into a PrintableNode; node keys are not
            // copied here and go only to AddPrintNode below.
            foreach (PrintableNodeInfo pni in lstPrintableNodeInfo)
            {
                PrintableNode printableNode = new PrintableNode();
                printableNode.Description = pni.Caption;
                printableNode.FolderName = pni.FolderName;
                printableNode.TabsToPrint = pni.TabsToPrint;
                ret.Add(printableNode);
            }

            // AddPrintNode runs synchronously, so the caller receives the list only after every
            // node has been added to it.
            var addPrintNodesTask = new System.Threading.Tasks.Task(() =>
            {
                foreach (PrintableNodeInfo pni in lstPrintableNodeInfo)
                {
                    // ret is passed by reference together with each entry's node keys, so
                    // AddPrintNode works on the same list that is returned.
                    AddPrintNode(ref ret, pni.FolderName, pni.Caption, pni.NodeKeys, pni.TabsToPrint);
                }                
                return;
            });
            
            addPrintNodesTask.RunSynchronously();

            return ret;
        }

        public override void UnsubscribeEvents()
        {
            // Only the run-related handlers are removed here, so ResubscribeEvents can reattach
            // them later.
            _eventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(OnAppRunCompleted);            
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
            
            base.UnsubscribeEvents();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// After a run, copies stream, fuel and oxidant names and their sources from the input
        /// arrays into the same-named result arrays. One variable is reused for all three targets.
        /// Each target is cleared and resized with empty strings before copying, so no names from
        /// an earlier run remain.
        /// </summary>
        private void OnAppRunCompleted(string args)
        {
            //Strm_Name
            IATVArray oStrm_NameArray = ATVApplication.GetArray("Strm_Name", false);
            // The input array is "Strm_Name", but the result array it fills is "Stream_Name".
            IATVArray oStream_NameArray = ATVApplication.GetResultArray("Stream_Name", false);
            oStream_NameArray.Clear(true, false);
            oStream_NameArray.SetSize((short)oStrm_NameArray.GetSize(), "", true);
            // Indices are 1-based, and only the first GetNonEmptySize entries are copied into
            // matching positions.
            for (short i = 1; i <= oStrm_NameArray.GetNonEmptySize(); i++)
            {
                oStream_NameArray.set_szValues(i, oStrm_NameArray.get_szValues(i));
                oStream_NameArray.set_Source(i, oStrm_NameArray.get_Source(i));
            }

            //Fuel_Name
            IATVArray oFuel_NameArray = ATVApplication.GetArray("Fuel_Name", false);
            oStream_NameArray = ATVApplication.GetResultArray("Fuel_Name", false);
            oStream_NameArray.Clear(true, false);
            // Fuel names are shifted up by one with room for one extra slot, leaving position 1
            // empty: three fuels at 1..3 land at 2..4 in a result array of size 4.
            oStream_NameArray.SetSize((short)(oFuel_NameArray.GetSize() + 1), "", true);
            for (short i = 1; i <= oFuel_NameArray.GetNonEmptySize(); i++)
            {
                oStream_NameArray.set_szValues((short)(i + 1), oFuel_NameArray.get_szValues(i));
                oStream_NameArray.set_Source((short)(i + 1), oFuel_NameArray.get_Source(i));
            }

            //Oxidant_Name
            IATVArray oOxidant_NameArray = ATVApplication.GetArray("Oxidant_Name", false);
            oStream_NameArray = ATVApplication.GetResultArray("Oxidant_Name", false);
            oStream_NameArray.Clear(true, false);
            // Same one-slot offset as the fuel names: two oxidants at 1..2 land at 2..3 in a
            // result array of size 3.
            oStream_NameArray.SetSize((short)(oOxidant_NameArray.GetSize() + 1), "", true);
            for (short i = 1; i <= oOxidant_NameArray.GetNonEmptySize(); i++)
            {
                oStream_NameArray.set_szValues((short)(i + 1), oOxidant_NameArray.get_szValues(i));
                oStream_NameArray.set_Source((short)(i + 1), oOxidant_NameArray.get_Source(i));
            }

        }

        private void DisableResultsForms()
        {
            // All fourteen result forms, including recap; the warnings form is not in the list, so
            // it stays enabled.
            string[] formKeysToDisable = { "frmFirOutRecap", "frmFirOutApiSheet", "frmFirOutResSummary", "frmFirOutStreamOverview", "frmFirOutBankPerformance",
                           "frmFirOutFireboxPerformance", "frmFirOutFlueGasOverview", "frmFirOutFuelOxidant", "frmFirOutSolutionOverview", "frmFirOutStreamDetails",
                           "frmFirOutStreamProperties", "frmFirOutZoneDetails", "frmFirOutDraftDetails", "frmFirOutGasProperties"
                         };
            foreach (string s in formKeysToDisable)
            {
                this.UpdateFormEnabledStatus(s, false);
            }

            // Clearing the flag makes GetPrintableNodes list only the warnings node.
            m_bEnabledResultsForms = false;
        }

        private void EnableResultsForms()
        {
            // Recap is re-enabled only under the same service-type and startup-mode conditions
            // used by SetNodeStatus and GetPrintableNodes.
            if (ATVApplication.ATVService is IATVService && (ATVApplication.ATVService as IATVService).StartUpMode != 3 && (ATVApplication.ATVService as IATVService).StartUpMode != 4)
            {
                this.UpdateFormEnabledStatus("frmFirOutRecap", true);
            }

            // The same forms as DisableResultsForms minus recap, which is handled above.
            string[] formKeysToEnable = { "frmFirOutApiSheet", "frmFirOutResSummary", "frmFirOutStreamOverview", "frmFirOutBankPerformance",
                           "frmFirOutFireboxPerformance", "frmFirOutFlueGasOverview", "frmFirOutFuelOxidant", "frmFirOutSolutionOverview", "frmFirOutStreamDetails",
                           "frmFirOutStreamProperties", "frmFirOutZoneDetails", "frmFirOutDraftDetails", "frmFirOutGasProperties"
                         };
            foreach (string s in formKeysToEnable)
            {
                this.UpdateFormEnabledStatus(s, true);
            }

            m_bEnabledResultsForms = true;
        }

        /// <summary>
        /// Starts true, so until DisableResultsForms runs, GetPrintableNodes lists the result
        /// nodes.
        /// </summary>
        private bool m_bEnabledResultsForms = true;

        /// <summary>
        /// Handles post-run events and calls from SetNodeStatus; it can only enable forms, never
        /// disable them.
        /// </summary>
        private void ToggleResultsForms(string appName)
        {
            if (ATVApplication.Name == appName && ATVApplication.HasResults)
            {
                EnableResultsForms();
            }
        }

        private void OnFileOpened(FileOpenedEventArgs args)
        {
            foreach (string visibleApp in args.VisibleApps)
            {
                // Resubscription is attempted only while this module's application object exists
                // and has not been destroyed.
                if (ATVApplication != null && !ATVApplication.IsDestroyed)
                {
                    ResubscribeEvents(visibleApp);
                }
            }
        }

        private void OnAppAdded(AppAddedEventArgs args)
        {
            ResubscribeEvents(args.AppName);
        }

        /// <summary>
        /// Names other than this application's are ignored, so callers can pass every visible or
        /// added app name unfiltered.
        /// </summary>
        private void ResubscribeEvents(string appName)
        {
            if (appName == this.ApplicationName)
            {
                if (PostRunCompletedToken != null)
                {
                    // A token that no longer appears in the event means UnsubscribeEvents removed
                    // it, so a fresh subscription and token replace it; a token still present
                    // prevents a second subscription.
                    if (!_eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(PostRunCompletedToken))
                    {
                        PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                    }
                }
                else
                {
                    PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                }

                // This subscription is made without the token check used for the post-run handler
                // above.
                _eventAggregator.GetEvent<RunCompletedEvent>().Subscribe(OnAppRunCompleted);
            }
        }
        
        /// <summary>
        /// Maps each form key to its view-model type; the result-form keys here must match the
        /// strings used in the enable, disable and printable-node lists.
        /// </summary>
        protected override void RegisterViewModels()
        {
            #region Firebox
            this._vmFactory.RegisterViewModel<FireboxFormViewModel>("frmFirFirebox");
            this._vmFactory.RegisterViewModel<ConvectionBanksFormViewModel>("frmFirConvectionBanks");
            this._vmFactory.RegisterViewModel<GasFlowFormViewModel>("frmFirGasFlow");
            this._vmFactory.RegisterViewModel<ProcessDataFormViewModel>("frmFirProcessData");
            this._vmFactory.RegisterViewModel<CompositionFormViewModel>("frmAplComp");
            this._vmFactory.RegisterViewModel<PhysPropertyFormViewModel>("frmAplPhysProp");
            this._vmFactory.RegisterViewModel<ThermalAnalysisFormViewModel>("frmFirThermalAnalysis");
            this._vmFactory.RegisterViewModel<MethodsFormViewModel>("frmFirMethods");
            this._vmFactory.RegisterViewModel<CalcOptionsFormViewModel>("frmFirCalcOptions");
            this._vmFactory.RegisterViewModel<ApplOptFormViewModel>("frmFirApplOpt");
            this._vmFactory.RegisterViewModel<DescrFormViewModel>("frmFirDescr");
            this._vmFactory.RegisterViewModel<GeomSumFormViewModel>("frmFirGeomSum");
            this._vmFactory.RegisterViewModel<OutResSummaryFormViewModel>("frmFirOutResSummary");
            this._vmFactory.RegisterViewModel<OutSolutionOverviewFormViewModel>("frmFirOutSolutionOverview");
            this._vmFactory.RegisterViewModel<OutRecapFormViewModel>("frmFirOutRecap");
            this._vmFactory.RegisterViewModel<OutApiFormViewModel>("frmFirOutApi");
            this._vmFactory.RegisterViewModel<OutApiSheetFormViewModel>("frmFirOutApiSheet");
            this._vmFactory.RegisterViewModel<OutStreamOverviewFormViewModel>("frmFirOutStreamOverview");
            this._vmFactory.RegisterViewModel<OutBankPerformanceFormViewModel>("frmFirOutBankPerformance");
            this._vmFactory.RegisterViewModel<OutFireboxPerformanceFormViewModel>("frmFirOutFireboxPerformance");
            this._vmFactory.RegisterViewModel<OutFlueGasOverviewFormViewModel>("frmFirOutFlueGasOverview");
            this._vmFactory.RegisterViewModel<OutFuelOxidantFormViewModel>("frmFirOutFuelOxidant");
            this._vmFactory.RegisterViewModel<OutHeaterGeometryFormViewModel>("frmFirOutHeaterGeometry");
            this._vmFactory.RegisterViewModel<OutStreamDetailsFormViewModel>("frmFirOutStreamDetails");
            this._vmFactory.RegisterViewModel<OutStreamPropertiesFormViewModel>("frmFirOutStreamProperties");
            this._vmFactory.RegisterViewModel<OutZoneDetailsFormViewModel>("frmFirOutZoneDetails");
            this._vmFactory.RegisterViewModel<OutDraughtDetailsFormViewModel>("frmFirOutDraftDetails");
            this._vmFactory.RegisterViewModel<OutFlueGasPropertiesFormViewModel>("frmFirOutGasProperties");
            this._vmFactory.RegisterViewModel<FuelFormViewModel>("frmFirFuel");
            this._vmFactory.RegisterViewModel<OxidantFormViewModel>("frmFirOxidant");
            this._vmFactory.RegisterViewModel<OperLimitsFormViewModel>("frmFirOperWarnings");
            this._vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmFirOutWarnings");
            #endregion
        }

        public override void CleanApp(CleanAppEventArgs args)
        {
            // An empty AppName cleans every application; any other name cleans only when it is
            // this one's.
            if (args.AppName != String.Empty && args.AppName != ApplicationName)
                return;

            // Run handlers are detached before the base cleanup, while the app-added and
            // file-opened handlers stay attached.
            UnsubscribeEvents();
            base.CleanApp(args);
        }
        #endregion
    }
}
