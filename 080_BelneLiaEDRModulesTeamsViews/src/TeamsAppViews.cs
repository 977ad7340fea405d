/*
 * Sets up the Teams application's forms, view models and print list on top of the shared module
 * base, and keeps its results forms enabled or disabled to match whether the application has
 * results. The constructor builds the run-mode, model-setup and results content and subscribes
 * handlers: run start refreshes the materials form, a completed run toggles the results forms, and
 * a file open or app add re-subscribes the run handlers if they were dropped. The nullable
 * m_bEnabledResultsForms field remembers the last enable or disable pass, so repeated passes
 * return early, and GetPrintableNodes reads it to decide whether output forms are printable.
 * SetNodeStatus applies scalar-driven tab states and the results state when the navigation tree is
 * built. CleanApp unsubscribes the run handlers when this app, or every app, is closed.
 */
using BelneLia.EDR.Components.Print;
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Linq;
using System.Windows;
using Infragistics.Windows.Ribbon;
using BelneLia.EDR.Infrastructure.Events;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Components.TeamsPanel;
using BelneLia.EDR.Infrastructure.Converter;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// The Teams Module Implementation
    /// </summary>
    public class TeamsAppViews : AppModuleBase, ITeamsAppViews
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TeamsAppViews"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        public TeamsAppViews(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // Must be set before the content objects below, because ModelSetupContent and
            // ResultsContent are given this name.
            _ApplicationName = "Teams";
            // _dataService is read here after the base constructor has run, so it holds whatever
            // the base set up.
            RunModeContent = new RunModeContent(_dataService, container);
            this.ModelSetupContent = new ModelSetupContent(_ApplicationName, eventAggregator, _dataService);
            this.ResultsContent = new ResultsContent(_ApplicationName, eventAggregator, _dataService);
            // The RaiseCanExecuteEvent is published with a null payload before this instance
            // subscribes to anything, so none of this class's own handlers run because of it.
            CompositePresentationEvent<object> event1 = eventAggregator.GetEvent<RaiseCanExecuteEvent>();
            event1.Publish(null);
            // The token is kept so that ResubscribeEvents can later ask whether this subscription
            // is still live. The AppAddedEvent subscription below keeps no token and is never
            // checked.
            PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            //Run start event for initialization of forms
            RunStartEventToken = eventAggregator.GetEvent<RunStartEvent>().Subscribe(InitializeForms);
            //Wire the FileOpenedEvent to ResubscribeEvents
            FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            //Wire the AppAddedEvent to ResubscribeEvents
            eventAggregator.GetEvent<AppAddedEvent>().Subscribe(OnAppAdded);
        }
        #endregion
        #region Fields         
        /// <summary>
        /// Stored but only assigned here. ResubscribeEvents covers the two run handlers, not this
        /// one.
        /// </summary>
        private SubscriptionToken FileOpenedEventToken = null;
        /// <summary>
        /// Null means no enable or disable pass has run since construction or since
        /// UnsubscribeEvents. True or false records the last pass, so the next identical pass
        /// returns early. GetPrintableNodes treats null like false.
        /// </summary>
        private bool? m_bEnabledResultsForms = null;
        /// <summary>
        /// Set once the missing drawing control message has been shown, so each instance shows it
        /// at most once.
        /// </summary>
        private bool m_bIssuedDrawingWarning = false;
        private SubscriptionToken PostRunCompletedToken = null;
        private SubscriptionToken RunStartEventToken = null;
        #endregion
        #region Overrides
        /// <summary>
        /// Return the screen for the screen key
        /// </summary>
        /// <param name="formNode"></param>
        /// <returns></returns>
        public override UserControl ScreenContentForKey(FormNodeInfo formNode)
        {
            // The base builds or finds the screen. Its DataContext is expected to be a
            // FormViewModelBase, whose tab status is refreshed before the screen is returned.
            UserControl screen = base.ScreenContentForKey(formNode);

            (screen.DataContext as FormViewModelBase).UpdateTabStatus();
            return screen;
        }

        /// <summary>
        /// Set Node Status calls the base's SetNodeStatus to create the navigation tree
        /// and then sets the nodes as Enabled or Disabled.
        /// </summary>
        public override void SetNodeStatus()
        {
            // When the validation GUID appears anywhere on the command line (case ignored), the
            // base builds the tree first. SetNodeIsEnabledStatus then returns at once, so
            // scalar-driven tab states are skipped in that mode.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                base.SetNodeStatus();
            }
            // Applies the enable states derived from the ExchVess, DesCode, head type, position
            // and tube pass scalars before the results state is decided.
            SetNodeIsEnabledStatus(ATVApplication, _eventAggregator);
            //Disabled forms and menu commands for Results forms
            if ((!ATVApplication.HasResults) && (ATVApplication.Name == _ApplicationName))
            {
                // Only taken when this module's application is the Teams app and has no results.
                // Any other case goes through ToggleResultsForms, which checks HasResults again
                // and also runs the drawing check.
                DisableResultsForms();
            }
            else
            {
                ToggleResultsForms(_ApplicationName);
            }
            // Runs last so the tree reflects the enable states set above.
            base.SetNodeStatus();
        }

        /// <summary>
        /// Get the list of printable nodes
        /// </summary>
        /// <returns></returns>
        public override List<PrintableNode> GetPrintableNodes()
        {
            // Gets one PrintableNode per entry in lstPrintableNodeInfo, in the same order as the
            // entries are added below.
            var ret = new List<PrintableNode>();
            List<PrintableNodeInfo> lstPrintableNodeInfo = new List<PrintableNodeInfo>();

            // Load pre-run nodes first
            // Input Summary folder
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Basic Data and Materials",
                                                            new string[] { "frmTeaInpSum" }, default(int[])));
            // The four input summaries and the warnings entry are always listed. With
            // m_bEnabledResultsForms null or false, these five entries are the whole print list.
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Cylinders, Covers and Flanges",
                                                            new string[] { "frmTeaInpSum2" }, default(int[])));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Tubesheets, Tubes and Expansion Joints",
                                                            new string[] { "frmTeaInpSum3" }, default(int[])));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Nozzles, Lifting Lugs and External Loads",
                                                            new string[] { "frmTeaInpSum4" }, default(int[])));

            // Design Summary folder
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Design Summary", "Warnings and Messages",
                                                            new string[] { "frmTeaOutWarnings" }, default(int[])));

            // Compared with true because the field is nullable. Null, which holds before any
            // toggle pass or after UnsubscribeEvents, leaves all output entries out.
            if (m_bEnabledResultsForms == true)
            {
                // One form, frmTeaOutDesSpec, backs two print entries. Tab index 0 goes to "Design
                // Specifications" and index 1 to "Materials of Construction". Entries with
                // default(int[]) pass a null tab array.
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Design Summary", "Design Specifications",
                                                            new string[] { "frmTeaOutDesSpec" }, new int[] { 0 }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Design Summary", "Materials of Construction",
                                                            new string[] { "frmTeaOutDesSpec" }, new int[] { 1 }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Design Summary", "Overall Dimensions",
                                                            new string[] { "frmTeaOutOvrlDim" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Design Summary", "MAWP, MDMT, Test Pressure, PWHT",
                                                            new string[] { "frmTeaOutMinTemp" }, default(int[])));
            }

            // Vessel Dimensions folder
            if (m_bEnabledResultsForms == true)
            {
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Vessel Dimensions", "Cylinders, Covers and Tubes",
                                                            new string[] { "frmTeaOutCylCov" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Vessel Dimensions", "Nozzles, Nozzle Flanges and Domes",
                                                            new string[] { "frmTeaOutNozzles" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Vessel Dimensions", "Body Flanges",
                                                            new string[] { "frmTeaOutFlange" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Vessel Dimensions", "Tubesheets, Tubes, Baffles",
                                                            new string[] { "frmTeaOutTubesheets" }, default(int[])));
                // Lists the expansion joint entry only when the EJDim result array has data, the
                // same test EnableResultsForms uses to enable frmTeaOutEJ.
                if (!ATVApplication.ResultArrays["EJDim"].IsEmpty())
                {
                    lstPrintableNodeInfo.Add(new PrintableNodeInfo("Vessel Dimensions", "Expansion Joint",
                                                            new string[] { "frmTeaOutEJ" }, default(int[])));
                }
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Vessel Dimensions", "Supports, Lifting Lugs, External Loads",
                                                            new string[] { "frmTeaOutSupports" }, default(int[])));
            }

            // Price folder
            if (m_bEnabledResultsForms == true)
            {
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Price", "Cost Estimate",
                                                            new string[] { "frmTeaOutCostEst" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Price", "Bill of Materials",
                                                            new string[] { "frmTeaOutBOM" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Price", "Labor Details",
                                                            new string[] { "frmTeaOutLabor" }, default(int[])));

                // Drawings folder
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Drawings", "Setting Plan",
                                                            new string[] { "frmTeaOutSettingPlan" }, new int[] { 2 }));
                // frmTeaOutSettingPlan is printed twice: tab 2 under "Setting Plan" and tabs 0 and
                // 1 under the Teams caption.
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Drawings", "Setting Plan (Teams)",
                                                            new string[] { "frmTeaOutSettingPlan" }, new int[] { 0, 1 }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Drawings", "Tubesheet Layout",
                                                            new string[] { "frmTeaOutTSLayout" }, new int[] { 0, 1 }));
            }

            // The table of contents is added only when results are enabled and IsRTFEnabled
            // returns exactly 1. Any other return value leaves it out.
            if (m_bEnabledResultsForms == true && TeamsPanelHelper.IsRTFEnabled()==1)
            {
                // Code Calculations folder
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Table of Contents",
                                                                new string[] { "frmTeaOutTableofContents" }, default(int[])));
            }
            if (m_bEnabledResultsForms == true)
            {
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Cylinders and Covers",
                                                                new string[] { "frmTeaOutDetMainComp" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Flanges",
                                                                new string[] { "frmTeaOutDetFlanges" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Tubesheets/Expansion Joints",
                                                                new string[] { "frmTeaOutDetTubeSht" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Nozzles",
                                                                new string[] { "frmTeaOutDetNozzles" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Supports",
                                                                new string[] { "frmTeaOutDetSupports" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Wind and Seismic",
                                                                new string[] { "frmTeaOutDetWindSeismic" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - Lifting Lugs",
                                                                new string[] { "frmTeaOutDetLiftLugs" }, default(int[])));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Code Calculations", "Details - MAWP-MDMT-Hydrotest",
                                                                new string[] { "frmTeaOutDetMAWP-MDMT-HY" }, default(int[])));
            }
            // The returned list is filled with one node per entry; AddPrintNode below adds each
            // entry's forms to its node.
            foreach (PrintableNodeInfo pni in lstPrintableNodeInfo)
            {
                // The node receives only its caption, folder and tabs here. Its forms are attached
                // by AddPrintNode in the task below, which matches on the same folder and caption.
                PrintableNode node = new PrintableNode();
                node.Description = pni.Caption;
                node.FolderName = pni.FolderName;
                node.TabsToPrint = pni.TabsToPrint;
                ret.Add(node);
            }

            // Pass on the printable nodes by copying the data from the PrintableNodeInfo list to the PrintNode list.
            // The task runs on the calling thread, so the list is complete when it is returned.
            System.Threading.Tasks.Task t1 = new System.Threading.Tasks.Task(() =>
                {
                    // Create the print node list - parse through and get all the fields to print out
                    foreach (PrintableNodeInfo pni in lstPrintableNodeInfo)
                    {
                        // ret is passed by reference, so the base method works on the same list
                        // that is returned.
                        base.AddPrintNode(ref ret, pni.FolderName, pni.Caption, pni.NodeKeys, pni.TabsToPrint);
                    }
                });
            // Because t1 is never waited on, an exception thrown by AddPrintNode stays stored on
            // the task and is not thrown here. ret could then be returned with only some entries
            // given their forms.
            t1.RunSynchronously();


            return ret;
        }

        /// <summary>
        /// Unsubscribe all Composite Prism Events that have been subscribed to e.g. to 
        /// handle changes in results forms, initialize all forms, initialize code check 
        /// or unload module, save toolbox toolselection in the event that toolbox windows is 
        /// closed, deleted etc
        /// </summary>
        public override void UnsubscribeEvents()
        {
            // Removes the two run handlers by delegate. The token fields keep their values, and
            // ResubscribeEvents detects the removal through Contains.
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
            _eventAggregator.GetEvent<RunStartEvent>().Unsubscribe(InitializeForms);
            // Reset to null so the next enable or disable pass runs in full instead of returning
            // early on a stale state.
            m_bEnabledResultsForms = null;
            base.UnsubscribeEvents();
        }

        /// <summary>
        /// Register View Models for all of the viewmodels at one time to make switching between them
        /// easier as all of the keys are in one place.
        /// </summary>
        protected override void RegisterViewModels()
        {
            //All Views ViewModels need to be registered
            _vmFactory.RegisterViewModel<HeadingsFormViewModel>("frmTeaHeadings");
            // Each key is the form name used elsewhere in this class, both in the print list and
            // in the enable and disable lists, so renaming a key means changing it in those places
            // too.
            _vmFactory.RegisterViewModel<CodesFormViewModel>("frmTeaCodes");
            _vmFactory.RegisterViewModel<SpecsFormViewModel>("frmTeaSpecs");
            _vmFactory.RegisterViewModel<HdFrFormViewModel>("frmTeaHdFr");
            _vmFactory.RegisterViewModel<ShlFormViewModel>("frmTeaShl");
            _vmFactory.RegisterViewModel<HdReFormViewModel>("frmTeaHdRe");
            _vmFactory.RegisterViewModel<ShlCovFormViewModel>("frmTeaShlCov");
            _vmFactory.RegisterViewModel<FlangesFormViewModel>("frmTeaFlanges");
            _vmFactory.RegisterViewModel<TubshFormViewModel>("frmTeaTubsh");
            _vmFactory.RegisterViewModel<ExpJntFormViewModel>("frmTeaExpJnt");
            _vmFactory.RegisterViewModel<TubesFormViewModel>("frmTeaTubes");
            _vmFactory.RegisterViewModel<TubLayFormViewModel>("frmTeaTubLay");
            _vmFactory.RegisterViewModel<NozGlobalFormViewModel>("frmTeaNozGlobal");
            _vmFactory.RegisterViewModel<NozGenFormViewModel>("frmTeaNozGen");
            _vmFactory.RegisterViewModel<HorSupFormViewModel>("frmTeaSupports");
            _vmFactory.RegisterViewModel<VerSupFormViewModel>("frmTeaVerSup");
            _vmFactory.RegisterViewModel<LiftLugsFormViewModel>("frmTeaLiftLugs");
            _vmFactory.RegisterViewModel<MtlsConstFormViewModel>("frmTeaMtlsConst");
            _vmFactory.RegisterViewModel<NozMatsFormViewModel>("frmTeaNozMats");
            _vmFactory.RegisterViewModel<MiscFormViewModel>("frmTeaMisc");
            _vmFactory.RegisterViewModel<ChangeCodesFormViewModel>("frmTeaChangeCodes");
            _vmFactory.RegisterViewModel<DrawingsFormViewModel>("frmTeaDrawings");
            _vmFactory.RegisterViewModel<CODAP_ADFormViewModel>("frmTeaCODAP_AD");
            _vmFactory.RegisterViewModel<CostFormViewModel>("frmTeaCost");

            //Teams Input & Pre Run: Form Models Registeration
            _vmFactory.RegisterViewModel<InpSumFormViewModel>("frmTeaInpSum");
            // The input summary keys registered here are the same keys the always-present print
            // entries use.
            _vmFactory.RegisterViewModel<InpSum2FormViewModel>("frmTeaInpSum2");
            _vmFactory.RegisterViewModel<InpSum3FormViewModel>("frmTeaInpSum3");
            _vmFactory.RegisterViewModel<InpSum4FormViewModel>("frmTeaInpSum4");
            _vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmTeaOutWarnings");
            _vmFactory.RegisterViewModel<OutDesSpecFormViewModel>("frmTeaOutDesSpec");
            _vmFactory.RegisterViewModel<OutOvrlDimFormViewModel>("frmTeaOutOvrlDim");
            _vmFactory.RegisterViewModel<OutMinTempFormViewModel>("frmTeaOutMinTemp");
            _vmFactory.RegisterViewModel<OutCylCovFormViewModel>("frmTeaOutCylCov");
            _vmFactory.RegisterViewModel<OutNozzlesFormViewModel>("frmTeaOutNozzles");
            _vmFactory.RegisterViewModel<OutFlangeFormViewModel>("frmTeaOutFlange");
            _vmFactory.RegisterViewModel<OutTubesheetsFormViewModel>("frmTeaOutTubesheets");
            _vmFactory.RegisterViewModel<OutEjFormViewModel>("frmTeaOutEJ");
            _vmFactory.RegisterViewModel<OutSupportsFormViewModel>("frmTeaOutSupports");
            _vmFactory.RegisterViewModel<OutCostEstFormViewModel>("frmTeaOutCostEst");
            _vmFactory.RegisterViewModel<OutBOMFormViewModel>("frmTeaOutBOM");
            _vmFactory.RegisterViewModel<OutLaborFormViewModel>("frmTeaOutLabor");
            _vmFactory.RegisterViewModel<OutSettingPlanFormViewModel>("frmTeaOutSettingPlan");
            _vmFactory.RegisterViewModel<OutTSLayoutFormViewModel>("frmTeaOutTSLayout");
            _vmFactory.RegisterViewModel<TableofContentsFormViewModel>("frmTeaOutTableofContents");
            // PanelFormViewModel is registered under eight detail keys. Each key is still looked
            // up on its own by the factory.
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetMainComp");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetFlanges");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetTubeSht");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetNozzles");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetSupports");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetWindSeismic");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetLiftLugs");
            _vmFactory.RegisterViewModel<PanelFormViewModel>("frmTeaOutDetMAWP-MDMT-HY");
            _vmFactory.RegisterViewModel<BundleFormViewModel>("frmTeaBundle");
            _vmFactory.RegisterViewModel<cCylCovFormViewModel>("frmTeacCylCov");
            _vmFactory.RegisterViewModel<cExpJntMtlFormViewModel>("frmTeacExpJntMtl");
            _vmFactory.RegisterViewModel<cExpJointFormViewModel>("frmTeacExpJoint");
            _vmFactory.RegisterViewModel<cExtLoadsFormViewModel>("frmTeacExtLoads");
            _vmFactory.RegisterViewModel<cExtLoadsHEIFormViewModel>("frmTeacExtLoadsHEI");
            _vmFactory.RegisterViewModel<cFlange1FormViewModel>("frmTeacFlange1");
            _vmFactory.RegisterViewModel<cFlange2FormViewModel>("frmTeacFlange2");
            _vmFactory.RegisterViewModel<cFlgMtlFormViewModel>("frmTeacFlgMtl");
            _vmFactory.RegisterViewModel<cFTSFormViewModel>("frmTeacFTS");
            _vmFactory.RegisterViewModel<cIFHFormViewModel>("frmTeacIFH");
            _vmFactory.RegisterViewModel<cNozzleFormViewModel>("frmTeacNozzle");
            _vmFactory.RegisterViewModel<cSpecsFormViewModel>("frmTeacSpecs");
            _vmFactory.RegisterViewModel<cZickFormViewModel>("frmTeacZick");
            _vmFactory.RegisterViewModel<DimensionsFormViewModel>("frmTeaDimensions");
            _vmFactory.RegisterViewModel<FlgRateFormViewModel>("frmTeaFlgRate");
            _vmFactory.RegisterViewModel<HdTypesFormViewModel>("frmTeaHdTypes");
            _vmFactory.RegisterViewModel<MatGenFormViewModel>("frmTeaMatGen");

            // Registered like the forms above; none of these keys appear in this class's print or
            // enable lists.
            _vmFactory.RegisterViewModel<MatStdFormViewModel>("frmTeaMatStd");
            _vmFactory.RegisterViewModel<NozzlesFormViewModel>("frmTeaNozzles");
            _vmFactory.RegisterViewModel<OutMAWPFormViewModel>("frmTeaOutMAWP");
            _vmFactory.RegisterViewModel<ShellFormViewModel>("frmTeaShell");
            _vmFactory.RegisterViewModel<ShellHeadFormViewModel>("frmTeaShellHead");
        }
        #endregion
        #region Private Subscription Methods
        /// <summary>
        /// Does not resubscribe to ResultsStartEvent
        /// Resubscribes to RunStartEvent & PostRunCompletedEvent
        /// </summary>
        /// <param name="appName"></param>
        private void ResubscribeEvents(string appName)
        {
            // only need to do this checking for the first app
            if (appName == ApplicationName)
            {
                // Subscribes only when there is no token, or when the event no longer contains the
                // stored token (for example after UnsubscribeEvents). A live subscription is left
                // alone, so ToggleResultsForms is never added twice.
                if (PostRunCompletedToken != null)
                {
                    // A token that the event still holds means the handler is live, so nothing is
                    // done.
                    if (!_eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(PostRunCompletedToken))
                    {
                        PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                    }
                }
                else
                {
                    // The first subscription path, used when the token was never assigned.
                    PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                }

                // Same check-then-subscribe rule for the run-start handler, which refreshes the
                // materials form.
                if (RunStartEventToken != null)
                {
                    // Re-subscribing only when Contains fails keeps InitializeForms from running
                    // twice per run start.
                    if (!_eventAggregator.GetEvent<RunStartEvent>().Contains(RunStartEventToken))
                    {
                        RunStartEventToken = _eventAggregator.GetEvent<RunStartEvent>().Subscribe(InitializeForms);
                    }
                }
                else
                {
                    // The first subscription path for the run-start handler.
                    RunStartEventToken = _eventAggregator.GetEvent<RunStartEvent>().Subscribe(InitializeForms);
                }
            }
        }

        /// <summary>
        /// Disable results forms if the results aren't there
        /// </summary>
        private void DisableResultsForms()
        {
            // Only a prior disable pass causes the early return. Null and true both go on to
            // disable every form in the list.
            if (m_bEnabledResultsForms == false)
            {
                return;
            }

            //Turn off all results forms
            String[] resultsForms = { "frmTeaOutDesSpec", "frmTeaOutOvrlDim", "frmTeaOutMinTemp", "frmTeaOutCylCov", 
                               "frmTeaOutNozzles", "frmTeaOutFlange","frmTeaOutTubesheets", "frmTeaOutEJ", "frmTeaOutSupports", 
                               "frmTeaOutCostEst", "frmTeaOutBOM", "frmTeaOutLabor", "frmTeaOutSettingPlan", "frmTeaOutTSLayout",
                               "frmTeaOutDrawings", "frmTeaOutDetMainComp",
                               "frmTeaOutDetFlanges", "frmTeaOutDetTubeSht",
                               "frmTeaOutDetNozzles", "frmTeaOutDetSupports",
                               "frmTeaOutDetWindSeismic", "frmTeaOutDetLiftLugs", "frmTeaOutDetMAWP-MDMT-HY"};

            // All 23 keys are disabled, including frmTeaOutEJ and frmTeaOutDrawings, which the
            // print list never uses.
            foreach (string key in resultsForms)
            {
                UpdateFormEnabledStatus(key, false);
            }
            // Recorded only after every key has been updated, so the next disable pass is skipped.
            m_bEnabledResultsForms = false;
        }

        /// <summary>
        /// Enable results forms if the results are there.
        /// </summary>
        private void EnableResultsForms()
        {
            //Set EJ to disabled if there is no Expansion Joint design
            UpdateFormEnabledStatus("frmTeaOutEJ", !ATVApplication.ResultArrays["EJDim"].IsEmpty());

            // The EJ form was updated above, before this return, so its state follows the current
            // EJDim data even when the other forms are already enabled.
            if (m_bEnabledResultsForms == true)
            {
                return;
            }

            // This list leaves out frmTeaOutEJ, whose state is set only by the EJDim check at the
            // top.
            String[] resultsForms = { "frmTeaOutDesSpec", "frmTeaOutOvrlDim", "frmTeaOutMinTemp", "frmTeaOutCylCov", 
                               "frmTeaOutNozzles", "frmTeaOutFlange","frmTeaOutTubesheets", "frmTeaOutSupports", 
                               "frmTeaOutCostEst", "frmTeaOutBOM", "frmTeaOutLabor", 
                               "frmTeaOutSettingPlan", "frmTeaOutTSLayout", "frmTeaOutDrawings",
                               "frmTeaOutDetMainComp",
                               "frmTeaOutDetFlanges", "frmTeaOutDetTubeSht",
                               "frmTeaOutDetNozzles", "frmTeaOutDetSupports",
                               "frmTeaOutDetWindSeismic", "frmTeaOutDetLiftLugs", "frmTeaOutDetMAWP-MDMT-HY"};

            // Every key in the list is enabled, and then the single tube sheet case below disables
            // some of them again.
            foreach (string key in resultsForms)
            {
                UpdateFormEnabledStatus(key, true);
            }

            //disable expansion joint & tubesheet design summary list items for single tube sheet design
            if (ATVApplication.Scalars["ExchVess"].szValue == "2")
            {
                // Runs only on a full enable pass, when ExchVess holds exactly the text "2". An
                // input form, frmTeaInpSum3, is disabled here along with four output forms.
                UpdateFormEnabledStatus("frmTeaInpSum3", false);
                UpdateFormEnabledStatus("frmTeaOutTubesheets", false);
                UpdateFormEnabledStatus("frmTeaOutEJ", false);
                UpdateFormEnabledStatus("frmTeaOutTSLayout", false);
                UpdateFormEnabledStatus("frmTeaOutDetTubeSht", false);
            }
            // Set after the single tube sheet adjustments, so a repeat call returns early without
            // redoing them.
            m_bEnabledResultsForms = true;
        }

        /// <summary>
        /// Handles PostRunCompletedEvent and is also called from SetNodeStatus. appName is not
        /// read.
        /// </summary>
        private void ToggleResultsForms(string appName)
        {
            // HasResults alone decides between enabling and disabling the results forms.
            if (ATVApplication.HasResults)
            {
                EnableResultsForms();
            }
            else
            {
                DisableResultsForms();
            }

            // Runs after either branch, so the drawing forms are disabled again whenever the
            // drawing control is missing, even right after they were enabled.
            CheckDrawings();
        }
        #endregion

        #region Events
        /// <summary>
        /// Handles FileOpenedEvent.
        /// </summary>
        private void OnFileOpened(FileOpenedEventArgs args)
        {
            // Only a visible app name equal to ApplicationName has any effect in
            // ResubscribeEvents. Other names pass through without action.
            foreach (var appName in args.VisibleApps)
            {
                // Skipped while the application is null or destroyed.
                if ((ATVApplication != null) && (!ATVApplication.IsDestroyed))
                {
                    ResubscribeEvents(appName);
                }
            }
        }
        /// <summary>
        /// Handles AppAddedEvent. The added app's name goes through the same name check as a file
        /// open.
        /// </summary>
        private void OnAppAdded(AppAddedEventArgs args)
        {
            // re-subscribe events
            ResubscribeEvents(args.AppName);
        }
        #endregion

        #region OtherPrivateMethods
        /// <summary>
        /// Initializes data specific to a run and should be called whenever a 
        /// run is about to take place.
        /// </summary>
        private void InitializeForms(RunStartEventArgs obj)
        {
            // Holds the forms whose view models are refreshed or built on run start. At present
            // only the materials form is listed.
            var formsLoadingOnStartUp = new List<string>()
            {
                "frmTeaMtlsConst"
            };

            // Tab header names, matched by index to formsLoadingOnStartUp. A form added above
            // needs its header at the same index, or tabHeaderName[i] goes out of range.
            var tabHeaderName = new List<string>()
            {
                "Main Materials"
            };


            // Walks the forms by index so each form is paired with its header at the same
            // position.
            for (int i = 0; i < formsLoadingOnStartUp.Count; i++)
            {
                // The dictionary key pairs the form name with an empty second item, so lookups
                // match only views stored with that same empty item.
                Tuple<string, string> key = new Tuple<string, string>(formsLoadingOnStartUp[i], string.Empty);

                // if the key already exist in the dictionary, then lookup for its view
                // else create new views and add it to the dictionary
                if (_InitializedFormViews.ContainsKey(key))
                {
                    // lookup the view in the dictionary
                    FormViewModelBase viewModel = _InitializedFormViews[key].DataContext as FormViewModelBase;
                    // Only the materials form has its data refreshed on an existing view. Other
                    // listed forms would be left as they are.
                    if (key.Item1 == "frmTeaMtlsConst")
                    {
                        // Refreshes the existing view model's data so it reflects the inputs at
                        // the time the run starts.
                        viewModel.RefreshViewModelData();
                    }
                }
                else
                {
                    // create new view
                    FormView view = new FormView(this._container, tabHeaderName[i]);

                    // get the view model and set it to the view's data context
                    FormViewModelBase viewModel = _vmFactory.GetFormViewModel(formsLoadingOnStartUp[i]);
                    // A new view model is initialized with the current application before it
                    // becomes the view's DataContext, and only then are its tab visibilities
                    // computed.
                    viewModel.InitFormViewModel(ATVApplication);
                    view.DataContext = viewModel;
                    viewModel.RefreshTabsVisibility();
                }
            }
        }

        private void CheckDrawings()
        {
            // The three forms disabled when the drawing control cannot be found.
            string[] drawings = { "frmTeaOutSettingPlan", "frmTeaOutTSLayout", "frmTeaOutDrawings" };

            // Drawing is assumed to be available until the lookup below fails.
            bool bEmbedDrawings = true;
            try
            {
                // GetTypeFromProgID returns null when the ProgID is not registered, and any
                // exception is caught below. Either case counts as no drawing control.
                Type t = Type.GetTypeFromProgID("WDRAWCTRL.WDrawCtrlCtrl.38.0");
                if (t == null)
                {
                    bEmbedDrawings = false;
                }
            }
            catch
            {
                // An exception from the lookup is treated like an unregistered control.
                bEmbedDrawings = false;
            }
            if (!bEmbedDrawings)
            {
                foreach (var form in drawings)
                {
                    // Disabled on every call while the control is missing. The message below is
                    // shown only once.
                    UpdateFormEnabledStatus(form, false);
                }

                if (!m_bIssuedDrawingWarning)
                {
                    // The help arguments point this error dialog at the tormedor.chm help file.
                    MMMessageBox.Show(
                        "The WDrawCtrl100 control for version V12 is not registered. Drawings will not be available. \r\nTry re-registering this version of EDR with the Version Control Utility.",
                        "EDR Registration Error",
                        MMMessageBoxButton.OK,
                        MMMessageBoxImage.Error,
                        false,
                        1,
                        "tormedor.chm",
                        -1);
                    // Set after the message is shown, so later calls on this instance only disable
                    // the forms.
                    m_bIssuedDrawingWarning = true;
                }
            }
        }

        /// <summary>
        /// This method is used to set the enabled state of the nodes depending on
        /// ExchVess, DesCode, HdFrType, ExchPosi, HdReType and TubePasses.
        /// The changes are reflected on the tree immediately by publishing
        /// the UpdateTabIsEnabledEvent.
        /// </summary>
        /// <param name="atvApp"></param>
        ///<param name="eventAggregator"></param>
        /// <returns></returns>
        private void SetNodeIsEnabledStatus(IATVApp atvApp, IEventAggregator eventAggregator)
        {
            // No application means there are no scalars to read, so no tab states are published.
            if (atvApp == null)
                return;
            // Same validation-mode test as SetNodeStatus. In that mode no scalar-driven states are
            // applied.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
                return;
            Int32 nExchVess;
            // TryParse leaves the out value at 0 when the text cannot be parsed, so unreadable
            // text such as "abc" reaches the helper as 0. The same holds for every scalar below.
            Int32.TryParse(atvApp.Scalars["ExchVess"].szValue, out nExchVess);
            SetTeamsNodeIsEnabledHelper.ExchVessCheck(atvApp, nExchVess, eventAggregator);
            Int32 nDesCode;
            Int32.TryParse(atvApp.Scalars["DesCode"].szValue, out nDesCode);
            // The design code is parsed the same way, and an unreadable value reaches CheckCode as
            // 0.
            SetTeamsNodeIsEnabledHelper.CheckCode(atvApp, nDesCode, eventAggregator);

            Int32 nFrHdType;
            Int32.TryParse(atvApp.Scalars["HdFrType"].szValue, out nFrHdType);
            // The front head type is parsed and checked the same way.
            SetTeamsNodeIsEnabledHelper.FrHdCheck(atvApp, nFrHdType, eventAggregator);

            Int32 nExchPosi;
            Int32.TryParse(atvApp.Scalars["ExchPosi"].szValue, out nExchPosi);
            // The exchanger position is parsed and checked the same way.
            SetTeamsNodeIsEnabledHelper.ExchPosiCheck(atvApp, nExchPosi, eventAggregator);

            Int32 nReHdType;
            Int32.TryParse(atvApp.Scalars["HdReType"].szValue, out nReHdType);
            // The rear head type is parsed once and shared by three checks: rear head, expansion
            // joint and shell cover.
            SetTeamsNodeIsEnabledHelper.ReHdCheck(atvApp, nReHdType, eventAggregator);
            SetTeamsNodeIsEnabledHelper.EJ(atvApp, nReHdType, eventAggregator);
            SetTeamsNodeIsEnabledHelper.ReHdCheckForShellCover(atvApp, nReHdType, eventAggregator);

            Int32 nTubePasses;
            // The tube pass count is used both as a condition and as the count carried in the
            // published event arguments.
            Int32.TryParse(atvApp.Scalars["TubePasses"].szValue, out nTubePasses);

            // Only exactly one tube pass disables frmTeaExpJnt. Other values publish nothing for
            // that form here.
            if (nTubePasses == 1)
                eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaExpJnt", nTubePasses, false));

            // The output EJ tab is enabled when the EJMtl result scalar has a value. This is a
            // different source from the EJDim array that EnableResultsForms checks.
            eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaOutEJ", nTubePasses, !atvApp.ResultScalars["EJMtl"].IsEmpty()));

        }

        /// <summary>
        /// Cleans his app when closing it.
        /// </summary>
        /// <param name="args">Event arguments to this event.</param>
        public override void CleanApp(CleanAppEventArgs args)
        {
            // An empty AppName cleans this app as well. Example: "" unsubscribes and cleans;
            // "Teams" cleans when ApplicationName is "Teams"; any other name returns at once.
            if (args.AppName != string.Empty && args.AppName != ApplicationName)
            {
                return;
            }
            else
            {
                // The run handlers are unsubscribed and the results state is reset to null before
                // the base cleanup runs.
                this.UnsubscribeEvents();
                base.CleanApp(args);
            }
        }

        #endregion
    }
}
