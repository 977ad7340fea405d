/*
 * Registers this module's forms and decides which of them are enabled and which inputs are
 * required. A module class registers EnseaAppViews as one shared instance. That instance maps form
 * keys to view models, builds print nodes, and sets form and field state.
 * ApplicationOptionForm_CCheck recomputes that state from the app's scalars and ends with
 * ExchangerCCCheck. It runs at construction, in SetNodeStatus and whenever ApplType changes, and a
 * drag-drop reruns ExchangerCCCheck alone. Results forms follow their own path: SetNodeStatus
 * disables them while the app has no results, a post-run event enables them, and
 * m_bEnabledResultsForms records the state for printing.
 */
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.GeneralScreens;
using NavigationTreeEvents = BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Threading.Tasks;
using BelneLia.EDR.Modules.Common;

namespace BelneLia.EDR.Modules.EnseaViews
{
    /// <summary>
    /// Controller for the app named by _ApplicationName; ATVApplication, _eventAggregator and
    /// _vmFactory are not declared here and come from AppModuleBase.
    /// </summary>
    public class EnseaAppViews : AppModuleBase, IEnseaAppViews
    {
        /// <summary>
        /// Watches the ApplType scalar; SetNodeStatus replaces it with a new watcher each time it
        /// runs.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify = null;
        /// <summary>
        /// Token returned by the file-opened subscription made in the constructor.
        /// </summary>
        private SubscriptionToken FileOpenedEventToken = null;
        /// <summary>
        /// Kept so OnFileOpened can test with Contains whether the post-run handler is still
        /// subscribed after UnsubscribeEvents removed it, and subscribe it again.
        /// </summary>
        private SubscriptionToken PostRunCompletedToken = null;
        /// <summary>
        /// True while the layout and drawing results forms are enabled; GetPrintableNodes reads it.
        /// Because it starts true, all four print nodes are listed until SetNodeStatus finds no
        /// results.
        /// </summary>
        private bool m_bEnabledResultsForms = true;

        //////////////////////////////////////////////////////////////////////////
        public EnseaAppViews(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // SetNodeStatus compares ATVApplication.Name with this value before disabling the
            // results forms, so it must be set here.
            _ApplicationName = "Ensea";
            eventAggregator.GetEvent<RaiseCanExecuteEvent>().Publish(null);
            //Subscribe to Post Run Completed Event
            PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            //Subscribe to File opened Event
            FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            eventAggregator.GetEvent<DragDropCompletedEvent>().Subscribe(OnDragDropCompleted);
            //Update Form as some form has been grey out due to File name is empty.
            EnseaAppViews.ApplicationOptionForm_CCheck(this.ATVApplication, eventAggregator);
        }

        /// <summary>
        /// Ignores its args and reruns only ExchangerCCCheck, so a value dropped into ShlID, OTLDia
        /// or HdFrCylID can change whether those three are required without redoing form enabling.
        /// </summary>
        private void OnDragDropCompleted(DragDropCompletedEventArgs args)
        {
            ExchangerCCCheck(this.ATVApplication);
        }

        /// <summary>
        /// Get printable nodes
        /// </summary>
        /// <returns></returns>
        //////////////////////////////////////////////////////////////////////////
        public override List<PrintableNode> GetPrintableNodes()
        {
            var ret = new List<PrintableNode>();
            // The input summary and messages nodes are always listed, and the layout and drawing
            // nodes are added only while m_bEnabledResultsForms is true. Example: after
            // SetNodeStatus disables the results forms, the list holds 2 entries instead of 4.
            List<PrintableNodeInfo> lstPrintableNodeInfo = new List<PrintableNodeInfo>()
            {
                new PrintableNodeInfo("Results", "Input Summary", new []{"frmEnsOutInpSum"}),
                new PrintableNodeInfo("Results", "Messages", new []{"frmEnsOutWarnings"}),
            };
            //remove layout from print results if shell is disabled
            if (m_bEnabledResultsForms)
            {
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results", "Summary & Details", new[] { "frmEnsOutLayout" }));
                lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results", "Layout Drawing", new[] { "frmEnsOutDrawing" }));
            }

            // Copies each entry's caption, folder name and tabs into a new PrintableNode in ret,
            // in list order.
            foreach (var item in lstPrintableNodeInfo)
            {
                var newNode = new PrintableNode();
                newNode.Description = item.Caption;
                newNode.FolderName = item.FolderName;
                newNode.TabsToPrint = item.TabsToPrint;
                ret.Add(newNode);
            }

            // AddPrintNode runs synchronously, so the caller receives the list only after every
            // node has been added to it.
            var taskPrintableNodes = new Task(() =>
            {
                foreach (var item in lstPrintableNodeInfo)
                {
                    // Called once per entry with the same ret, which already holds the nodes built
                    // above, passed by reference together with that entry's folder, caption, node
                    // keys and tabs.
                    AddPrintNode(ref ret, item.FolderName, item.Caption, item.NodeKeys, item.TabsToPrint);
                    
                }
            });
            taskPrintableNodes.RunSynchronously();

            return ret;
        }

        public override void SetNodeStatus()
        {
            // Without an app there is nothing to watch or check, so the base status update is
            // skipped as well.
            if (this.ATVApplication == null)
            {
                return;
            }

            // Any exception while building the watcher is swallowed, so the form checks below
            // still run, only without change notifications.
            try
            {
                // The property bag's ScalarsCollection lists only ApplType, so only that scalar
                // raises ItemChanged.
                List<string> scalarscollection = new List<string>();
                scalarscollection.Add("ApplType");
                EDRPropertyBag Settings = new EDRPropertyBag();
                Settings.WriteProperty("ScalarsCollection", scalarscollection);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(this.ATVApplication, Settings);
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch
            {
            }

            // If the process command line contains Tab.validationGUID in any letter case, the
            // method returns here. This skips the form checks, the results-form disabling and
            // base.SetNodeStatus.
            if (System.Environment.CommandLine.IndexOf(Infrastructure.Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return;//for validation
            }

            // Recomputes form enabling and required flags from the current scalars before the base
            // status update.
            ApplicationOptionForm_CCheck(this.ATVApplication, _eventAggregator);

            // Disables the layout and drawing forms only when the app's Name equals
            // _ApplicationName and it has no results; ToggleResultsForms re-enables them after a
            // run.
            if (this.ATVApplication.Name == _ApplicationName && !(this.ATVApplication.HasResults))
            {
                DisableResultsForms();
            }

            base.SetNodeStatus();
        }

        /// <summary>
        /// Removes only the post-run handler before the base cleanup; OnFileOpened can subscribe it
        /// again when this app is opened as visible.
        /// </summary>
        public override void UnsubscribeEvents()
        {
            //Unsubscribe to Post Run Completed Event
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
            
            base.UnsubscribeEvents();
        }

        /// <summary>
        /// Maps each form key to its view-model type. The same keys are used in print nodes and in
        /// the enable and disable calls, so a renamed key must be renamed in all of those places.
        /// </summary>
        protected override void RegisterViewModels()
        {
            _vmFactory.RegisterViewModel<DescrFormViewModel>("frmEnsDescr");
            _vmFactory.RegisterViewModel<ApplOptFormViewModel>("frmEnsApplOpt");
            _vmFactory.RegisterViewModel<ExchangerFormViewModel>("frmEnsExchanger");
            _vmFactory.RegisterViewModel<TubesFormViewModel>("frmEnsTubes");
            _vmFactory.RegisterViewModel<TubeLayoutFormViewModel>("frmEnsTubeLayout");
            _vmFactory.RegisterViewModel<TubeDetailsFormViewModel>("frmEnsTubeDetails");
            _vmFactory.RegisterViewModel<OutInpSumFormViewModel>("frmEnsOutInpSum");
            _vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmEnsOutWarnings");
            _vmFactory.RegisterViewModel<OutDrawingFormViewModel>("frmEnsOutDrawing");
            _vmFactory.RegisterViewModel<OutLayoutFormViewModel>("frmEnsOutLayout");
        }

        /// <summary>
        /// Enables the results forms only when the finished run belongs to this app (its Name
        /// equals appName) and results now exist. It never disables them, so a run without results
        /// leaves the current state unchanged.
        /// </summary>
        void ToggleResultsForms(string appName)
        {
            if (this.ATVApplication.Name == appName && this.ATVApplication.HasResults)
            {
                EnableResultsForms();
            }
        }

        //Check for Open file changes.
        private void OnFileOpened(FileOpenedEventArgs args)
        {

            // For each visible app name equal to ApplicationName, and only while the app exists
            // and is not destroyed, makes sure the post-run handler is subscribed. A null token
            // subscribes directly; otherwise Contains is checked first so an active subscription
            // is not added twice.
            foreach (var item in args.VisibleApps)
            {
                if (this.ATVApplication != null && !this.ATVApplication.IsDestroyed && item == this.ApplicationName)
                {
                    //Subscribe to Post Run Completed Event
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
                }
            }
        }

        /// <summary>
        /// Turns off the layout and drawing results forms and clears m_bEnabledResultsForms, which
        /// also removes both from GetPrintableNodes.
        /// </summary>
        private void DisableResultsForms()
        {
            List<string> nodesToToggle = new List<string>()
            {
                "frmEnsOutLayout",
                "frmEnsOutDrawing"
            };
            foreach (string s in nodesToToggle)
            {
                UpdateFormEnabledStatus(s, false);
            }
            m_bEnabledResultsForms = false;
        }

        /// <summary>
        /// Uses the same two form keys as DisableResultsForms, so the two lists must change
        /// together.
        /// </summary>
        private void EnableResultsForms()
        {
            List<string> nodesToToggle = new List<string>()
            {
                "frmEnsOutLayout",
                "frmEnsOutDrawing"
            };
            foreach (string s in nodesToToggle)
            {
                UpdateFormEnabledStatus(s, true);
            }
            m_bEnabledResultsForms = true;
        }

        /// <summary>
        /// Raised by the ApplType watcher created in SetNodeStatus; reruns the full form check for
        /// the current app.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            ApplicationOptionForm_CCheck(this.ATVApplication, _eventAggregator);
        }

        /// <summary>
        /// To look if the tube layout has been run.
        /// </summary>
        /// <param name="pApp"></param>
        /// <returns></returns>
        public static bool IsLayoutExists(ATVInterfacesVB.IATVApp pApp)
        {
            // Starts true and becomes false only when the TubeToTubeXDist result scalar is empty,
            // so any stored value counts as an existing layout.
            bool isLayoutExists = true;
            ATVInterfacesVB.IATVScalar mResultScalar;

            mResultScalar = pApp.ResultScalars["TubeToTubeXDist"];          //Tube to Tube X dist (after RUN)
            if (mResultScalar.IsEmpty())
            {
                isLayoutExists = false;
            }

            return isLayoutExists;
        }

        //////////////////////////////////////////////////////////////////////////
        public static void ApplicationOptionForm_CCheck(ATVInterfacesVB.IATVApp pApp, IEventAggregator eventAggregator)
        {
            // Computed once here but used only where TubeLayoutOption matches 0 and ApplType does
            // not match 2.
            bool isLayoutExists = IsLayoutExists(pApp);

            // When TubeLayoutOption matches 0, the tubes, exchanger and tube layout forms are
            // enabled; any other value disables them and changes only the tube details tabs.
            if (EDRControlHelper.IsEqualNumber(pApp.Scalars["TubeLayoutOption"].szValue, 0))
            {   //Tube layout option is ON            
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubes", true);
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsExchanger", true);
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubeLayout", true);
                // Disabled first so every path ends in a known state; of the ApplType branches
                // below, only ApplType 2 turns it back on.
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubeDetails", false);

                if (EDRControlHelper.IsEqualNumber(pApp.Scalars["ApplType"].szValue, 2))
                {   //Application Type = Checker
                    FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubeDetails", true);
                    // For ApplType 2 the three per-row layout arrays become optional.
                    pApp.Arrays["TubeNumPerRow"].Required = false;//if the shell type is Fab. custom choose not required
                    pApp.Arrays["DistOffVerCL"].Required = false;
                    pApp.Arrays["DistOffHorCL"].Required = false;
                }
                else
                {                                    //Application Type is not Checker
                    FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubeDetails", false);
                    // With a computed layout, tabs 0 and 1 of the tube details form are disabled
                    // through the navigation tree and the same three arrays become optional;
                    // without one, nothing more changes here.
                    if (isLayoutExists)
                    {
                        //Tube Details disabled
                        eventAggregator.GetEvent<NavigationTreeEvents.UpdateTabIsEnabledEvent>().Publish(new NavigationTreeEvents.UpdateTabIsEnabledEventArgs("frmEnsTubeDetails", 0, false));
                        eventAggregator.GetEvent<NavigationTreeEvents.UpdateTabIsEnabledEvent>().Publish(new NavigationTreeEvents.UpdateTabIsEnabledEventArgs("frmEnsTubeDetails", 1, false));
                        pApp.Arrays["TubeNumPerRow"].Required = false;//if the shell type is Fab. custom choose not required
                        pApp.Arrays["DistOffVerCL"].Required = false;
                        pApp.Arrays["DistOffHorCL"].Required = false;
                    }
                }

                // ShlID, OTLDia and HdFrCylID are required for every ApplType except 3, which
                // requires TubeNum instead. Example: ApplType 1 marks the three as required here,
                // and the ExchangerCCCheck call at the end may clear them again.
                if (!EDRControlHelper.IsEqualNumber(pApp.Scalars["ApplType"].szValue, 3))
                {   //Application Type <> Coil Wound            
                    pApp.Scalars["ShlID"].Required = true;
                    pApp.Scalars["OTLDia"].Required = true;
                    pApp.Scalars["HdFrCylID"].Required = true;
                    pApp.Scalars["TubeNum"].Required = false;
                }
                else
                {   //Application Type = Coil Wound            
                    pApp.Scalars["ShlID"].Required = false;
                    pApp.Scalars["OTLDia"].Required = false;
                    pApp.Scalars["HdFrCylID"].Required = false;
                    pApp.Scalars["TubeNum"].Required = true;
                }
            }
            else
            {   //Tube layout option is OFF            
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubes", false);
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsExchanger", false);
                FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmEnsTubeLayout", false);

                // With the option off, tube details tab 0 is disabled and tab 1 is enabled.
                eventAggregator.GetEvent<NavigationTreeEvents.UpdateTabIsEnabledEvent>().Publish(new NavigationTreeEvents.UpdateTabIsEnabledEventArgs("frmEnsTubeDetails", 0, false));
                eventAggregator.GetEvent<NavigationTreeEvents.UpdateTabIsEnabledEvent>().Publish(new NavigationTreeEvents.UpdateTabIsEnabledEventArgs("frmEnsTubeDetails", 1, true));
            }

            //Update Exchanger form.
            ExchangerCCCheck(pApp);
        }

        /// <summary>
        /// Update Exchanger form.
        /// </summary>
        /// <param name="pApp"></param>
        public static void ExchangerCCCheck(ATVInterfacesVB.IATVApp pApp)
        {
            // Acts only when ApplType matches 1; other types keep the required flags set by
            // ApplicationOptionForm_CCheck.
            if (EDRControlHelper.IsEqualNumber(pApp.Scalars["ApplType"].szValue, 1))
            {
                bool hasValue = false;
                List<ATVInterfacesVB.IATVScalar> scalarlist = new List<ATVInterfacesVB.IATVScalar>();
                scalarlist.Add(pApp.Scalars["ShlID"]);
                scalarlist.Add(pApp.Scalars["OTLDia"]);
                scalarlist.Add(pApp.Scalars["HdFrCylID"]);

                // Stops at the first of the three scalars whose text is non-empty.
                foreach (ATVInterfacesVB.IATVScalar item in scalarlist)
                {
                    if (item.szValue.Length > 0)
                    {
                        hasValue = true;
                        break;
                    }
                }

                // One filled value makes all three optional, and three empty values make all three
                // required. Example: ShlID empty, OTLDia "500" and HdFrCylID empty give hasValue
                // true, so none of them is required.
                if (hasValue)
                {
                    pApp.Scalars["ShlID"].Required = false;
                    pApp.Scalars["OTLDia"].Required = false;
                    pApp.Scalars["HdFrCylID"].Required = false;
                }
                else
                {
                    pApp.Scalars["ShlID"].Required = true;
                    pApp.Scalars["OTLDia"].Required = true;
                    pApp.Scalars["HdFrCylID"].Required = true;
                }
            }
        }

        // Clean App
        public override void CleanApp(CleanAppEventArgs args)
        {
            // We only clean this Application module.
            if (args.AppName != string.Empty && args.AppName != this.ApplicationName)
                return;
            //perform own clean
            UnsubscribeEvents();
           
            // Reached only when args.AppName is empty or equals ApplicationName, and only after
            // this module's own UnsubscribeEvents has run.
            base.CleanApp(args);
        }

    }

    /// <summary>
    /// Module entry point: the constructor stores the injected services, and Initialize registers
    /// the app-views class.
    /// </summary>
    public class EnseaModule : IModule
    {
        private readonly IUnityContainer _container;
        private ATVInterfacesVB.IATVService _dataService;
        private IScreenFactoryCatalog _screenFactoryCatalog = null;
        private ICommonShellViewRegistry _viewRegistry = null;

        public EnseaModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog, ICommonShellViewRegistry viewRegistry, ATVInterfacesVB.IATVService dataService)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
            _dataService = dataService;
            _container = container;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes the container return one shared
            // EnseaAppViews for every IEnseaAppViews resolution, so its event subscriptions exist
            // only once.
            _container.RegisterType<IEnseaAppViews, EnseaAppViews>(new ContainerControlledLifetimeManager());
        }
    }

}
