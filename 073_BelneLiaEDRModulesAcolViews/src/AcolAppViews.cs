/*
 * Module-level controller for the "Acol" application. It registers a view model type for each
 * named form, enables or disables forms from scalars of the current application object, builds the
 * printable node list, and adjusts data sources and result arrays around each run. The enable and
 * disable helpers set m_bEnabledResultsForms and GetPrintableNodes reads it, so the print contents
 * follow the last change to the result forms. The constructor attaches the run handlers and the
 * post-run subscription. UnsubscribeEvents or CleanApp removes them, and ResubscribeEvents
 * restores them when a file is opened or the application is added again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.GeneralScreens;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using ATVService = ATVInterfacesVB.IATVService;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class AcolAppViews : AppModuleBase, IAcolAppViews, IEDRAppViews, IPrint
    {

        #region Private Fields

        /// <summary>
        /// Kept so the post-run subscription can be checked, removed and recreated after
        /// construction.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Tokens returned by the event aggregator. ResubscribeEvents tests PostRunCompletedToken
        /// to see whether the post-run subscription still exists.
        /// </summary>
        SubscriptionToken FileOpenedEventToken;
        SubscriptionToken PostRunCompletedToken;

        #endregion Private Fields

        #region Ctor

        /// <summary>
        /// Builds the three content objects from the module's data service and then wires events.
        /// This class does not remove the file-opened and app-added subscriptions made here, which
        /// lets ResubscribeEvents restore the other hooks after UnsubscribeEvents.
        /// </summary>
        public AcolAppViews(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // Matched against ATVApplication.Name in SetNodeStatus and against the payload of
            // PostRunCompletedEvent in ToggleResultsForms.
            _ApplicationName = "Acol";
            // The module's own data service is passed, so the run mode buttons work whether or not
            // the application object exists yet.
            RunModeContent = new RunModeContent(_dataService, container);
            ModelSetupContent = new ModelSetupContent(_ApplicationName, eventAggregator, _dataService);
            ResultsContent = new ResultsContent(_ApplicationName, eventAggregator, _dataService);

            _eventAggregator = eventAggregator;
            _eventAggregator.GetEvent<RaiseCanExecuteEvent>().Publish(null);

            PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            eventAggregator.GetEvent<AppAddedEvent>().Subscribe(OnAppAdded);

            // Run handlers can be attached only if the application object already exists. When it
            // does not, OnAppAdded or OnFileOpened attaches them later through ResubscribeEvents.
            if (ATVApplication != null)
            {
                ATVApplication.RunStarted += ATVApplication_RunStarted;
                ATVApplication.RunFinished += ATVApplication_RunFinished;
            }
        }

        #endregion Ctor

        #region Public Methods

        /// <summary>
        /// Recomputes which forms are enabled from scalars of the current application, then defers
        /// to the base implementation. Both scalar reads use short.TryParse, which yields 0 on a
        /// blank or non-numeric value, so such a value is compared as 0 instead of throwing.
        /// </summary>
        public override void SetNodeStatus()
        {
            //Disable results when a component group validation is run
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Forces the AcolProgMode scalar to "2" and returns right after the base call,
                // skipping every form rule below.
                this.ATVApplication.Scalars["AcolProgMode"].szValue = "2";
                base.SetNodeStatus();
                return;
            }

            short ApplTypeOT = 0;
            short.TryParse(ATVApplication.Scalars["ApplTypeOT"].szValue, out ApplTypeOT);
            // frmAcoCompOT and frmAcoPhysPropOT are enabled only when ApplTypeOT parses to the Air
            // code.
            bool bEnable = ApplTypeOT == (short)DataTypes.ApplicationTypeOT.Air;
            UpdateFormEnabledStatus("frmAcoCompOT", bEnable);
            UpdateFormEnabledStatus("frmAcoPhysPropOT", bEnable);

            short ProgMode = 0;
            short.TryParse(ATVApplication.Scalars["AcolProgMode"].szValue, out ProgMode);
            // frmAcoOutsideDistribution is enabled only in Checking or Rating mode. Any other mode
            // disables it, including an unparseable value, which is read as 0.
            bEnable = ProgMode == (short)DataTypes.ProgMode.Checking || ProgMode == (short)DataTypes.ProgMode.Rating;
            UpdateFormEnabledStatus("frmAcoOutsideDistribution", bEnable);

            // If this module's own application has no results, every result form is disabled.
            // Otherwise ToggleResultsForms runs, but it only enables, and only when the name
            // matches and results exist. A different active application therefore leaves the
            // result forms as they were.
            if (ATVApplication.Name == _ApplicationName && !ATVApplication.HasResults)
            {
                DisableResultsForms();
            }
            else
            {
                ToggleResultsForms(_ApplicationName);
            }

            // This runs after the results handling, so the recap form stays off in WhatIf and
            // FileCheck modes whichever branch ran. If the service is not an IATVService, nothing
            // is changed here.
            if (ATVApplication.ATVService is IATVService)
            {
                if ((ATVApplication.ATVService as IATVService).StartUpMode == (int)ATVService.StartUpModes.WhatIf
                    || (ATVApplication.ATVService as IATVService).StartUpMode == (int)ATVService.StartUpModes.FileCheck)
                {
                    UpdateFormEnabledStatus("frmAcoOutRecap", false);
                }
            }

            base.SetNodeStatus();
        }

        #endregion Public Methods



        #region Private Methods (Data Preparation)
        /// <summary>
        /// Starts true, so GetPrintableNodes lists the result nodes until DisableResultsForms first
        /// runs. After that, DisableResultsForms and EnableResultsForms keep it in step with the
        /// form states.
        /// </summary>
        bool m_bEnabledResultsForms = true;


        #endregion Private Methods (Data Preparation)

        #region Shell Level
        /// <summary>
        /// Builds the print tree as records of folder, caption, form keys and tab indexes. All
        /// input-summary nodes point to frmAcoOutInpSum with different tab indexes; for example,
        /// "Exchanger Geometry" prints tabs 3 and 4. A null tab array is passed for nodes that
        /// print a whole form.
        /// </summary>
        public override List<PrintableNode> GetPrintableNodes()
        {
            List<PrintableNode> ret = new List<PrintableNode>();

            List<AppModuleBase.PrintableNodeInfo> lstPrintableNodeInfo = new List<PrintableNodeInfo>();


            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Problem Definition", new string[] { "frmAcoOutInpSum" }, new int[] { 0 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Tube Side Property Data", new string[] { "frmAcoOutInpSum" }, new int[] { 1 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Outside Property Data", new string[] { "frmAcoOutInpSum" }, new int[] { 2 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Exchanger Geometry", new string[] { "frmAcoOutInpSum" }, new int[] { 3, 4 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Construction Specifications", new string[] { "frmAcoOutInpSum" }, new int[] { 5 }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Program Options", new string[] { "frmAcoOutInpSum" }, new int[] { 6, 7 }));

            // Warnings are listed even when the result forms are disabled. Every node after this
            // one depends on m_bEnabledResultsForms.
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Warnings and Messages", new string[] { "frmAcoOutWarnings" }, null));

            if (m_bEnabledResultsForms)
            {
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Optimization Path", new string[] { "frmAcoOutOptPath" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Recap of Designs", new string[] { "frmAcoOutRecap" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "API Sheet", new string[] { "frmAcoOutTemaAC" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Overall Summary", new string[] { "frmAcoOutThermMechSummary" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Performance", new string[] { "frmAcoOutPerf" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Heat Transfer", new string[] { "frmAcoOutCoefficients" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Drop", new string[] { "frmAcoOutPresDrop" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Exchanger Data", new string[] { "frmAcoOutExchangerData" }, null));
                // The drawing nodes, setting plan as tab 0 and tube layout as tab 1, are left out
                // when the service is not an IATVService or the start-up mode is WhatIf or
                // FileCheck.
                if (ATVApplication.ATVService is IATVService
                    && (ATVApplication.ATVService as IATVService).StartUpMode != (int)ATVService.StartUpModes.WhatIf
                    && (ATVApplication.ATVService as IATVService).StartUpMode != (int)ATVService.StartUpModes.FileCheck)
                {
                    lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Setting Plan", new string[] { "frmAcoOutDrawing" }, new int[] { 0 }));
                    lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Tube Layout", new string[] { "frmAcoOutDrawing" }, new int[] { 1 }));
                }
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Cost Analysis", new string[] { "frmAcoOutCostWeights" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Interval Analysis - Outside Tubes", new string[] { "frmAcoOutDetOT" }, null));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Interval Analysis - Tube Side", new string[] { "frmAcoOutDetTS" }, null));
            }

            // First pass: fills ret with one PrintableNode per record, carrying the caption,
            // folder and tab indexes but not the form keys. The node keys are passed only to
            // AddPrintNode below, which receives ret by reference.
            foreach (PrintableNodeInfo printableNodeInfo in lstPrintableNodeInfo)
            {
                PrintableNode printNode = new PrintableNode();
                printNode.Description = printableNodeInfo.Caption;
                printNode.FolderName = printableNodeInfo.FolderName;
                printNode.TabsToPrint = printableNodeInfo.TabsToPrint;
                ret.Add(printNode);
            }

            // AddPrintNode runs synchronously, so the caller receives the list only after every
            // node has been added to it.
            Task createNodesTask = new Task(() =>
            {
                foreach (PrintableNodeInfo printableNodeInfo in lstPrintableNodeInfo)
                {
                    AddPrintNode(ref ret, printableNodeInfo.FolderName, printableNodeInfo.Caption, printableNodeInfo.NodeKeys, printableNodeInfo.TabsToPrint);
                }
            });
            createNodesTask.RunSynchronously();

            return ret;
        }
        /// <summary>
        /// Detaches both run handlers and the post-run subscription. The file-opened and app-added
        /// subscriptions stay in place, so ResubscribeEvents can attach everything again later.
        /// </summary>
        public override void UnsubscribeEvents()
        {
            ATVApplication.RunStarted -= new ATVInterfacesVB.IATVApp.RunStartedEventHandler(ATVApplication_RunStarted);
            ATVApplication.RunFinished -= new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(ATVApplication_RunFinished);
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
            base.UnsubscribeEvents();
        }
        #endregion Shell Level

        #region Goto inside Application button


        /// <summary>
        /// Before a run, each hiTran entry whose arHitranCalc value equals the Calculated code gets
        /// its arHitranPartPrev source set to results. Indexes are 1-based and run up to the full
        /// size of arHitranPartPrev, not only its non-empty part. RunFinished later sets the same
        /// entries back to the previous-value source.
        /// </summary>
        private void ATVApplication_RunStarted()
        {
            for (short j = 1; j <= ATVApplication.Arrays["arHitranPartPrev"].GetSize(); j++)
            {
                if (ATVApplication.Arrays["arHitranCalc"].get_szValuesPureSI(j).Trim() == ((short)DataTypes.SingleBundleResults.Calculated).ToString())
                {
                    ATVApplication.Arrays["arHitranPartPrev"].set_Source(j, ATVInterfacesVB.ATVDataSource.DSRESULTS);
                }
            }
        }

        /// <summary>
        /// After a run, fills the pass designation array and restores the previous-value source on
        /// calculated hiTran entries. When results exist, it also copies the input remarks into the
        /// result remarks and, for rod-baffle enhancement, puts a hiTran part summary in front of
        /// remark 3.
        /// </summary>
        private void ATVApplication_RunFinished()
        {

            short i;
            string sHitran;

            //For nozzle orientations by default set pass number
            ATVInterfacesVB.IATVArray arPassSeries = ATVApplication.ResultArrays["arTubePassDesig"];
            ATVInterfacesVB.IATVArray tempResult = ATVApplication.ResultArrays["arPresDpAlongTubeTS"];
            // Pass designations are numbered by position. If arPresDpAlongTubeTS has 3 entries,
            // arTubePassDesig gets "1", "2" and "3" at indexes 1 to 3.
            for (i = 1; i <= tempResult.GetSize(); i++)
            {
                arPassSeries.set_szValues(i, i.ToString());
            }


            // The bound here is the non-empty size of arHitranCalc, whereas RunStarted loops to
            // the full size of arHitranPartPrev.
            for (i = 1; i <= ATVApplication.Arrays["arHitranCalc"].GetNonEmptySize(); i++)
            {
                if (ATVApplication.Arrays["arHitranCalc"].get_szValuesPureSI(i).Trim() == ((short)DataTypes.SingleBundleResults.Calculated).ToString())
                {
                    ATVApplication.Arrays["arHitranPartPrev"].set_Source(i, ATVInterfacesVB.ATVDataSource.DSPREVALUE);
                }
            }

            //Put all arknotes in remarks
            if (ATVApplication.HasResults)
            {
                // Copies only the first GetNonEmptySize input remarks, index for index. Result
                // remarks beyond that count are left untouched.
                for (i = 1; i <= ATVApplication.Arrays["Remarks"].GetNonEmptySize(); i++)
                {
                    ATVApplication.ResultArrays["Remarks"].set_szValuesPureSI(i, ATVApplication.Arrays["Remarks"].get_szValuesPureSI(i));
                }

                // The scalar value and the rod-baffle code are compared as their string forms.
                if ((ATVApplication.Scalars["EnhanceTypeTS"].ValuePureSI).ToString() == ((short)DataTypes.EnhanceTypeTS.RodBaffle).ToString())
                {
                    int iHitranParts = ATVApplication.ResultArrays["arHiTranPartRes"].GetNonEmptySize();
                    if (iHitranParts >= 1)
                    {
                        sHitran = "hiTran Part no (s): ";
                        // Worked example with two parts. Passes 1 to 2 with part "A" and passes 3
                        // to 4 with part "B" build "hiTran Part no (s): [Pass1-2] A; [Pass3-4] B;
                        // ".
                        for (i = 1; i <= iHitranParts; i++)
                        {
                            string sHitranStartPass = string.Format(ATVApplication.ResultArrays["arHitranStartPassRes"].get_szValuesPureSI(i), "g");
                            string sHitranEndPass = string.Format(ATVApplication.ResultArrays["arHitranEndPassRes"].get_szValuesPureSI(i), "g");
                            string sHitranPassBound = "[Pass" + sHitranStartPass + "-" + sHitranEndPass + "] ";

                            sHitran = sHitran + sHitranPassBound + ATVApplication.ResultArrays["arHitranPartRes"].get_szValuesPureSI(i) + "; ";
                        }
                        // The summary is placed in front of remark 3's existing text rather than
                        // replacing it. Nothing is written when fewer than one part is reported.
                        ATVApplication.ResultArrays["Remarks"].set_szValuesPureSI(3, sHitran + ATVApplication.ResultArrays["Remarks"].get_szValuesPureSI(3));
                    }
                }
            }
        }

        /// <summary>
        /// Disables all twelve result forms, including recap and drawing, and records that state
        /// for GetPrintableNodes.
        /// </summary>
        private void DisableResultsForms()
        {
            foreach (string formName in new string[] {
                "frmAcoOutOptPath"
                        , "frmAcoOutRecap"
                        , "frmAcoOutTemaAC"
                        , "frmAcoOutThermMechSummary"
                        , "frmAcoOutPerf"
                        , "frmAcoOutCoefficients"
                        , "frmAcoOutPresDrop"
                        , "frmAcoOutExchangerData"
                        , "frmAcoOutDrawing"
                        , "frmAcoOutCostWeights"
                        , "frmAcoOutDetOT"
                        , "frmAcoOutDetTS"})
            {
                UpdateFormEnabledStatus(formName, false);
            }

            m_bEnabledResultsForms = false;
        }

        /// <summary>
        /// Enables the eleven result forms other than recap. Recap is enabled only when the service
        /// is an IATVService outside WhatIf and FileCheck modes; otherwise it keeps its current
        /// state.
        /// </summary>
        private void EnableResultsForms()
        {
            if (ATVApplication.ATVService is IATVService
                    && (ATVApplication.ATVService as IATVService).StartUpMode != (int)ATVService.StartUpModes.WhatIf
                    && (ATVApplication.ATVService as IATVService).StartUpMode != (int)ATVService.StartUpModes.FileCheck)
            {
                UpdateFormEnabledStatus("frmAcoOutRecap", true);
            }

            foreach (string formName in new string[] {
                "frmAcoOutOptPath"
                        , "frmAcoOutTemaAC"
                        , "frmAcoOutThermMechSummary"
                        , "frmAcoOutPerf"
                        , "frmAcoOutCoefficients"
                        , "frmAcoOutPresDrop"
                        , "frmAcoOutExchangerData"
                        , "frmAcoOutDrawing"
                        , "frmAcoOutCostWeights"
                        , "frmAcoOutDetOT"
                        , "frmAcoOutDetTS"})
            {
                UpdateFormEnabledStatus(formName, true);
            }

            m_bEnabledResultsForms = true;
        }

        /// <summary>
        /// Serves as the PostRunCompletedEvent handler and as the fallback in SetNodeStatus. It
        /// only ever enables: a matching app without results, or a different app name, leaves the
        /// forms and m_bEnabledResultsForms unchanged.
        /// </summary>
        private void ToggleResultsForms(string appName)
        {
            if (ATVApplication.Name == appName)
            {
                if (ATVApplication.HasResults)
                {
                    EnableResultsForms();
                }
            }
        }

        /// <summary>
        /// Event handler for File open. Used to resubscribe event aggregator events and event handlers.
        /// </summary>
        /// <param name="args"></param>
        void OnFileOpened(FileOpenedEventArgs args)
        {
            // Called once per visible app name. ResubscribeEvents acts only on the name equal to
            // ApplicationName, and nothing happens while the application object is null or
            // destroyed.
            foreach (string appName in args.VisibleApps)

                if (this.ATVApplication != null && !this.ATVApplication.IsDestroyed)
                {
                    this.ResubscribeEvents(appName);
                }
        }
        /// <summary>
        /// Event Handler for App Added. Used to resubscribe event aggregator events and event handlers.
        /// </summary>
        /// <param name="args"></param>
        private void OnAppAdded(AppAddedEventArgs args)
        {
            // ResubscribeEvents itself guards the run-handler part against a null application
            // object.
            this.ResubscribeEvents(args.AppName);
        }
        //Resubscribe events and eventhandlers. Needed when App is removed and then added.
        private void ResubscribeEvents(string appName)
        {
            // The post-run subscription is recreated only when there is no token or the aggregator
            // no longer contains it, so repeated calls do not add a second subscription.
            if (appName == this.ApplicationName)
            {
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
                if (this.ATVApplication != null)
                {
                    // Removing before adding leaves exactly one attachment of each handler when at
                    // most one existed before, even though this runs on every file open and app
                    // add.
                    ATVApplication.RunStarted -= new ATVInterfacesVB.IATVApp.RunStartedEventHandler(ATVApplication_RunStarted);
                    ATVApplication.RunFinished -= new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(ATVApplication_RunFinished);
                    ATVApplication.RunStarted += ATVApplication_RunStarted;
                    ATVApplication.RunFinished += ATVApplication_RunFinished;
                }

            }
        }
        #endregion



        /// <summary>
        /// Maps each form name to the view model type created for it. The same composition and
        /// physical-property types serve both the TS and OT form names, and recap and warnings use
        /// types from the Common module.
        /// </summary>
        protected override void RegisterViewModels()
        {
            _vmFactory.RegisterViewModel<ConsoleFormViewModel>("frmAcoConsoleA");
            _vmFactory.RegisterViewModel<ApplOptFormViewModel>("frmAcoApplOpt");
            _vmFactory.RegisterViewModel<MethodsFormViewModel>("frmAcoMethods");

            _vmFactory.RegisterViewModel<BelneLia.EDR.Modules.PropertiesViews.CompositionFormViewModel>("frmAcoCompTS");
            _vmFactory.RegisterViewModel<BelneLia.EDR.Modules.PropertiesViews.PhysPropertyFormViewModel>("frmAcoPhysPropTS");
            _vmFactory.RegisterViewModel<BelneLia.EDR.Modules.PropertiesViews.CompositionFormViewModel>("frmAcoCompOT");
            _vmFactory.RegisterViewModel<BelneLia.EDR.Modules.PropertiesViews.PhysPropertyFormViewModel>("frmAcoPhysPropOT");


            _vmFactory.RegisterViewModel<BelneLia.EDR.Modules.Common.OutRecapFormViewModel>("frmAcoOutRecap");
            _vmFactory.RegisterViewModel<AcheFormViewModel>("frmAcoAche");
            _vmFactory.RegisterViewModel<DesConstrFormViewModel>("frmAcoDesConstr");
            _vmFactory.RegisterViewModel<DescrFormViewModel>("frmAcoDescr");
            _vmFactory.RegisterViewModel<DesSpecsFormViewModel>("frmAcoDesSpecs");
            _vmFactory.RegisterViewModel<MtlsConstFormViewModel>("frmAcoMtlsConst");
            _vmFactory.RegisterViewModel<NozzleFormViewModel>("frmAcoNozzles");
            _vmFactory.RegisterViewModel<OutCoefficientsFormViewModel>("frmAcoOutCoefficients");
            _vmFactory.RegisterViewModel<OutDetOTFormViewModel>("frmAcoOutDetOT");
            _vmFactory.RegisterViewModel<OutDetTSFormViewModel>("frmAcoOutDetTS");
            _vmFactory.RegisterViewModel<SuppStructureFormViewModel>("frmAcoSuppStructure");
            _vmFactory.RegisterViewModel<OutDrawingFormViewModel>("frmAcoOutDrawing");
            _vmFactory.RegisterViewModel<OutInpSumFormViewModel>("frmAcoOutInpSum");
            _vmFactory.RegisterViewModel<OutMechDetFormViewModel>("frmAcoOutMechDet");
            _vmFactory.RegisterViewModel<OutOptPathFormViewModel>("frmAcoOutOptPath");
            _vmFactory.RegisterViewModel<OutPerfFormViewModel>("frmAcoOutPerf");
            _vmFactory.RegisterViewModel<OutPresDropFormViewModel>("frmAcoOutPresDrop");
            _vmFactory.RegisterViewModel<OutTemaACFormViewModel>("frmAcoOutTemaAC");
            _vmFactory.RegisterViewModel<OutThermMechSummaryFormViewModel>("frmAcoOutThermMechSummary");
            _vmFactory.RegisterViewModel<OutThermDetFormViewModel>("frmAcoOutThermDet");
            _vmFactory.RegisterViewModel<OutThermSumFormViewModel>("frmAcoOutThermSum");
            _vmFactory.RegisterViewModel<OutVLECSFormViewModel>("frmAcoOutVLECS");
            _vmFactory.RegisterViewModel<OutVLEHSFormViewModel>("frmAcoOutVLEHS");
            _vmFactory.RegisterViewModel<BelneLia.EDR.Modules.Common.OutWarningsFormViewModel>("frmAcoOutWarnings");
            _vmFactory.RegisterViewModel<PerfDataFormViewModel>("frmAcoPerfData");
            _vmFactory.RegisterViewModel<FansFormViewModel>("frmAcoFans");
            _vmFactory.RegisterViewModel<ThermAnalFormViewModel>("frmAcoThermAnal");
            _vmFactory.RegisterViewModel<TubeFormViewModel>("frmAcoTube");
            _vmFactory.RegisterViewModel<RateFormViewModel>("frmAcoRate");
            _vmFactory.RegisterViewModel<BundleFormViewModel>("frmAcoBundle");
            _vmFactory.RegisterViewModel<OutsideDistributionFormViewModel>("frmAcoOutsideDistribution");
            _vmFactory.RegisterViewModel<OutCostWeightsFormViewModel>("frmAcoOutCostWeights");
            _vmFactory.RegisterViewModel<OutExchangerDataFormViewModel>("frmAcoOutExchangerData");

        }

        /// <summary>
        /// Runs for an empty app name or one equal to ApplicationName; any other name returns with
        /// no change. This module's run and post-run hooks are removed before the base clean-up.
        /// </summary>
        public override void CleanApp(CleanAppEventArgs args)
        {
            if (args.AppName != string.Empty && args.AppName != this.ApplicationName)
                return;
            UnsubscribeEvents();
            base.CleanApp(args);
        }
    }
}
