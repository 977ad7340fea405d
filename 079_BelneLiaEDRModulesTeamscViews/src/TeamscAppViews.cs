/*
 * Manages the screens of the "Teamsc" application module: it maps form ids to view models,
 * switches the results form on and off, builds the printable results list and keeps the Required
 * and Enabled flags of the application scalars consistent with the user's input. The constructor
 * subscribes ToggleResultsForms to PostRunCompletedEvent and OnFileOpened to FileOpenedEvent.
 * OnFileOpened restores the first subscription after UnsubscribeEvents or CleanApp has removed it.
 * SetNodeStatus decides the results form state when node status is refreshed.
 * EDRScalarsNotify_ItemChanged runs TypeAppl and then CCheck. Both act on the shared
 * ATVApplication.Scalars collection and publish tab state through _eventAggregator, so later steps
 * can overwrite flags set by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Threading.Tasks;
using BelneLia.EDR.Components;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TeamscViews
{

    /// <summary>
    /// TeamscAppViews manage the views related to Teamsc application
    /// </summary>
    public class TeamscAppViews : AppModuleBase, ITeamscAppViews
    {
        #region Private references

        /// <summary>
        /// List of nodes in the Geometry and Materials folder
        /// </summary>
        private readonly List<string> _GeometryMtlsFormNodes;

        /// <summary>
        /// Declared here but neither assigned nor read in the code below.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;

        /// <summary>
        /// Created empty in the constructor after the ATVApplication check, so it stays null if the
        /// constructor returns early.
        /// </summary>
        private Dictionary<string, Visibility> _UpdateNodesVisibilityList;

        // Unsubscription tokens, track all the eventes subscribed
        SubscriptionToken PostRunCompletedToken;
        /// <summary>
        /// Stores the token returned when the constructor subscribes OnFileOpened to
        /// FileOpenedEvent.
        /// </summary>
        SubscriptionToken FileOpenedEventToken;

        private List<string> visibleNode;

        #endregion



        #region Constructors

        /// <summary>
        /// Unity calls this constructor when it resolves the module and passes in the container,
        /// which the base class receives.
        /// </summary>
        [InjectionConstructor]
        public TeamscAppViews(IUnityContainer container) : base(container)
        {
            // Set before the null check, so SetNodeStatus and CleanApp still have the name to
            // compare against when the constructor returns early.
            _ApplicationName = "Teamsc";

            //check this condition if its no the method is called twice
            if (ATVApplication == null)
                return;

            // The token is kept so OnFileOpened can later ask the event whether this subscription
            // still exists and restore it if it does not.
            PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            FileOpenedEventToken = _eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
            // This list and the dictionary below are only created when ATVApplication is present.
            // An early return leaves both null.
            _GeometryMtlsFormNodes = new List<string>();
            _UpdateNodesVisibilityList = new Dictionary<string, Visibility>();
            
            // These 18 keys match, in the same order, the geometry and material forms registered
            // in RegisterViewModels from frmTeacFlange1 to frmTeacFlgMethodB.
            _GeometryMtlsFormNodes.Add("frmTeacFlange1");
            _GeometryMtlsFormNodes.Add("frmTeacFlange2");
            _GeometryMtlsFormNodes.Add("frmTeacFlange3");
            _GeometryMtlsFormNodes.Add("frmTeacFlgMtl");
            _GeometryMtlsFormNodes.Add("frmTeacFlgMtl2");
            _GeometryMtlsFormNodes.Add("frmTeacFlgMtl3");
            _GeometryMtlsFormNodes.Add("frmTeacIFH");
            _GeometryMtlsFormNodes.Add("frmTeacFlgMtlIFH");
            _GeometryMtlsFormNodes.Add("frmTeacCylCov");
            _GeometryMtlsFormNodes.Add("frmTeacNozzle");
            _GeometryMtlsFormNodes.Add("frmTeacFTS");
            _GeometryMtlsFormNodes.Add("frmTeacExpJoint");
            _GeometryMtlsFormNodes.Add("frmTeacExpJntMtl");
            _GeometryMtlsFormNodes.Add("frmTeacExtLoads");
            _GeometryMtlsFormNodes.Add("frmTeacExtLoadsHEI");
            _GeometryMtlsFormNodes.Add("frmTeacZick");
            _GeometryMtlsFormNodes.Add("frmTeacRevFlng");
            _GeometryMtlsFormNodes.Add("frmTeacFlgMethodB");

        }

        #endregion

        #region Public methods

        /// <summary>
        /// override the this method to perform the Scalar Generic stuff
        /// </summary>
        /// <param name="formNode"></param>
        /// <returns></returns>
        public override System.Windows.Controls.UserControl ScreenContentForKey(FormNodeInfo formNode)
        {
            // The base class builds the view for the node. The view's DataContext must be a
            // FormViewModelBase. Otherwise the as-cast yields null and the next call throws.
            var uc = base.ScreenContentForKey(formNode);

            (uc.DataContext as FormViewModelBase).UpdateTabStatus();

            // The control is returned only after its view model has refreshed its tab status, so
            // the caller receives a view whose tabs are already up to date.
            return uc;
        }

        /// <summary>
        /// Runs when node status is refreshed and decides whether the results form is enabled
        /// before the base class applies its own status logic.
        /// </summary>
        public override void SetNodeStatus()
        {            
            // If the process command line contains Tab.validationGUID, in any letter case, the
            // method returns at once and base.SetNodeStatus is skipped as well.
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
                return;

            // Example: when the active application is Teamsc and has no results, frmTeacOutDetails
            // is disabled. With results, the else branch enables it. When another application is
            // active, ToggleResultsForms finds no name match and changes nothing.
            if (ATVApplication.Name == _ApplicationName && !ATVApplication.HasResults)
            {
                DisableResultsForms();
            }
            else
            {
                ToggleResultsForms(_ApplicationName);
            }

            // Called after the results form state is set, on both branches.
            base.SetNodeStatus();
        }


        /// <summary>
        /// Builds the printable nodes for the Results folder in two passes. The first pass adds one
        /// header node per entry. The second pass lets AddPrintNode add the nodes for each entry's
        /// form keys.
        /// </summary>
        public override List<PrintableNode> GetPrintableNodes()
        {
            var ret = new List<PrintableNode>();
            // There are two entries, for the warnings form and the details form, both in the
            // Results folder.
            var lstPrintableNodeInfo = new List<PrintableNodeInfo>
            {
                new PrintableNodeInfo("Results", "Warnings and Messages", new[]
                { "frmTeaOutWarnings"}),
                new PrintableNodeInfo("Results", "Code Details", new[] {"frmTeacOutDetails",})
            };

            // The first pass copies caption, folder and tabs into a new PrintableNode, so both
            // header nodes are in the list before the second pass adds anything.
            foreach (var item in lstPrintableNodeInfo)
            {
                var tempPrintNode = new PrintableNode();
                tempPrintNode.Description = item.Caption;
                tempPrintNode.FolderName = item.FolderName;
                tempPrintNode.TabsToPrint = item.TabsToPrint;
                ret.Add(tempPrintNode);
            }

            //execute in a task on the calling thread
            Task worker = new Task(() =>
            {
                // The second pass uses the same entries and passes NodeKeys and TabsToPrint on to
                // AddPrintNode.
                foreach (var item in lstPrintableNodeInfo)
                {
                    // ret is passed by reference, so AddPrintNode can add to the list or replace
                    // it, and the method returns whatever ret refers to afterwards.
                    AddPrintNode(ref ret, item.FolderName, item.Caption, item.NodeKeys, item.TabsToPrint);
                }

            });
            // RunSynchronously runs the task body on the current thread before returning, so ret
            // is complete when the next line reads it.
            worker.RunSynchronously();
            return ret;
        }

        /// <summary>
        /// Only the PostRunCompletedEvent handler is removed here. OnFileOpened resubscribes it
        /// later when Teamsc is among the visible applications of an opened file.
        /// </summary>
        public override void UnsubscribeEvents()
        {
            // Unsubscribing by delegate removes the ToggleResultsForms subscription.
            // PostRunCompletedToken still holds the old token, which OnFileOpened then finds
            // missing through Contains.
            _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
            base.UnsubscribeEvents();
        }
        #endregion

        #region Protected methods and parameters

        /// <summary>
        /// Registers applications view models, maps the form ids to ViewModel types.
        /// </summary>
        protected override void RegisterViewModels()
        {
            // Each call ties a form id to the view model type the factory creates for it.
            // ScreenContentForKey relies on these mappings when the base class builds a form's
            // view.
            _vmFactory.RegisterViewModel<HeadingsFormViewModel>("frmTeacHeadings");
            _vmFactory.RegisterViewModel<CodesFormViewModel>("frmTeacCodes");
            _vmFactory.RegisterViewModel<SpecsFormViewModel>("frmTeacSpecs");
            _vmFactory.RegisterViewModel<Flange1FormViewModel>("frmTeacFlange1");
            _vmFactory.RegisterViewModel<Flange2FormViewModel>("frmTeacFlange2");
            _vmFactory.RegisterViewModel<Flange3FormViewModel>("frmTeacFlange3");
            _vmFactory.RegisterViewModel<FlgMtlFormViewModel>("frmTeacFlgMtl");
            _vmFactory.RegisterViewModel<FlgMtl2FormViewModel>("frmTeacFlgMtl2");
            _vmFactory.RegisterViewModel<FlgMtl3FormViewModel>("frmTeacFlgMtl3");
            _vmFactory.RegisterViewModel<IFHFormViewModel>("frmTeacIFH");
            _vmFactory.RegisterViewModel<FlgMtlIFHFormViewModel>("frmTeacFlgMtlIFH");
            _vmFactory.RegisterViewModel<CylCovFormViewModel>("frmTeacCylCov");
            _vmFactory.RegisterViewModel<NozzleFormViewModel>("frmTeacNozzle");
            _vmFactory.RegisterViewModel<FTSFormViewModel>("frmTeacFTS");
            _vmFactory.RegisterViewModel<ExpJointFormViewModel>("frmTeacExpJoint");
            _vmFactory.RegisterViewModel<ExpJntMtlFormViewModel>("frmTeacExpJntMtl");
            _vmFactory.RegisterViewModel<ExtLoadsFormViewModel>("frmTeacExtLoads");
            _vmFactory.RegisterViewModel<ExtLoadsHEIFormViewModel>("frmTeacExtLoadsHEI");
            _vmFactory.RegisterViewModel<ZickFormViewModel>("frmTeacZick");
            _vmFactory.RegisterViewModel<RevFlngViewModel>("frmTeacRevFlng");
            _vmFactory.RegisterViewModel<Div2MethodBFormViewModel>("frmTeacFlgMethodB");
            
            
          

            //Devide the forms based on results avaliable or not

            //Results Forms. Results Nodes
            _vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmTeaOutWarnings");
            // frmTeacOutDetails is the form that DisableResultsForms, EnableResultsForms and
            // ToggleResultsForms switch on and off. frmTeaOutWarnings is registered here but is
            // not switched by those methods.
            _vmFactory.RegisterViewModel<OutDetailsFormViewModel>("frmTeacOutDetails");
            
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs each time a scalar item changes. TypeAppl first resets and reassigns Required flags
        /// by application type. CCheck then adjusts Enabled and Required flags from the current
        /// field values and may overwrite flags that TypeAppl set.
        /// </summary>
        public void EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            // TypeAppl must run first. CCheck's helpers, such as AttachDia and TypeFrontHead, then
            // have the final say on the flags they touch.
            TypeAppl();
            CCheck();            
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Affects only frmTeacOutDetails. The warnings form keeps its current state.
        /// </summary>
        private void DisableResultsForms()
        {
            //Disable forms and nodes
            UpdateFormEnabledStatus("frmTeacOutDetails", false);
        }

        private void EnableResultsForms()
        {
            //Enable forms and nodes
            UpdateFormEnabledStatus("frmTeacOutDetails", true);
        }

        /// <summary>
        /// Handles PostRunCompletedEvent, whose payload is an application name. This method can
        /// only enable the form, never disable it, so disabling happens only through SetNodeStatus.
        /// </summary>
        private void ToggleResultsForms(string appName)
        {

            // Both conditions must hold. A run finishing for another application, or a Teamsc run
            // with no results, leaves the form as it is.
            if ((ATVApplication.Name == appName) && ATVApplication.HasResults)
            {
                //Enable forms and nodes
                EnableResultsForms();
            }

        }

        /// <summary>
        /// Restores the PostRunCompletedEvent subscription when a file is opened and Teamsc is one
        /// of the visible applications.
        /// </summary>
        private void OnFileOpened(FileOpenedEventArgs args)
        {

            var apps = args.VisibleApps;
            foreach (var item in apps)
            {
                // Nothing is done while the application object is missing or destroyed, even when
                // this module's name is in the list.
                if (ATVApplication == null || ATVApplication.IsDestroyed)
                    continue;

                // Entries with other application names are skipped.
                if (item != ApplicationName) continue;

                // If the name appears twice, the second pass finds the token already in the event
                // through Contains and does not subscribe again.
                if (PostRunCompletedToken != null)
                {
                    // Contains returns false after UnsubscribeEvents, so this branch rebuilds the
                    // subscription and stores the new token.
                    if (!_eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(PostRunCompletedToken))
                    {
                        //the event was unsubscribed, slibscribe it again 
                        PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                    }
                }
                else //event was never subscribed
                {
                    // Reached when the constructor returned before subscribing, which leaves the
                    // token null.
                    PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
                }
            }
        }

        #region To avoid the requirement conflicts between the applications

        // To avoid the requirement conflicts between the applications
        private void TypeAppl()
        {
            // Without an application object there are no scalars to update, so tab state is also
            // left unchanged.
            if (ATVApplication == null)
                return;

            // The Specs form and its tabs 1 and 2 are re-enabled on every pass, before any of its
            // tabs are switched off per type.
            UpdateFormEnabledStatus("frmTeacSpecs", true);
            // The tab states go out as separate UpdateTabIsEnabledEvent messages. Subscribers may
            // therefore receive an enable followed by a disable for the same tab within one pass.
            _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, true));
            _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, true));
            // Each scalar that any case of the switch below marks required is first cleared here.
            // Changing TypeAppl from one value to another therefore leaves no Required flag left
            // over from the earlier type.
            ATVApplication.Scalars["DesPressVess"].Required = false;
            ATVApplication.Scalars["DesTempVess"].Required = false;
            ATVApplication.Scalars["DesPressVacVess"].Required = false;
            ATVApplication.Scalars["VessMtl"].Required = false;
            ATVApplication.Scalars["VessFlgMtl"].Required = false;
            ATVApplication.Scalars["ShlCylMtl"].Required = false;
            ATVApplication.Scalars["HdMtl"].Required = false;
            ATVApplication.Scalars["ShlFlgMtl"].Required = false;
            ATVApplication.Scalars["ChFlgMtl"].Required = false;
            ATVApplication.Scalars["FloHdFlgMtl"].Required = false;
            ATVApplication.Scalars["FloHdMtl"].Required = false;
            ATVApplication.Scalars["ShlCovCylMtl"].Required = false;
            ATVApplication.Scalars["ShlCovHdMtl"].Required = false;
            ATVApplication.Scalars["BackFlgMtl"].Required = false;
            ATVApplication.Scalars["GaskMtlVess2"].Required = false;
            ATVApplication.Scalars["VessOD"].Required = false;
            ATVApplication.Scalars["VessID"].Required = false;
            ATVApplication.Scalars["ShlCylOD"].Required = false;
            ATVApplication.Scalars["ShlCylID"].Required = false;
            ATVApplication.Scalars["DesPressTS"].Required = false;
            ATVApplication.Scalars["DesTempTS"].Required = false;
            ATVApplication.Scalars["ElemType"].Required = false;
            ATVApplication.Scalars["ElemNewThk"].Required = false;
            ATVApplication.Scalars["ElemLength"].Required = false;
            ATVApplication.Scalars["ElemMtl"].Required = false;
            ATVApplication.Scalars["NozAttachTo"].Required = false;
            ATVApplication.Scalars["NozOD"].Required = false;
            ATVApplication.Scalars["NozCylMtl"].Required = false;
            ATVApplication.Scalars["HdFrType"].Required = false;
            ATVApplication.Scalars["MeanMetalTempShl"].Required = false;
            ATVApplication.Scalars["MeanMetalTempTube"].Required = false;
            ATVApplication.Scalars["ShlCylThk"].Required = false;
            ATVApplication.Scalars["HdThk"].Required = false;
            ATVApplication.Scalars["TubeThk"].Required = false;
            ATVApplication.Scalars["TubeOD"].Required = false;
            ATVApplication.Scalars["TubeLength"].Required = false;
            ATVApplication.Scalars["TubeQty"].Required = false;
            ATVApplication.Scalars["UnSupTubeSpan"].Required = false;
            ATVApplication.Scalars["UnSupTubeSpan"].Required = false;
            ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = false;
            ATVApplication.Scalars["TubeMtl"].Required = false;
            ATVApplication.Scalars["TubShMtl"].Required = false;
            ATVApplication.Scalars["HdCylMtl"].Required = false;
            ATVApplication.Scalars["ExtLoadVessType"].Required = false;
            ATVApplication.Scalars["ExtLoadAttachType"].Required = false;
            ATVApplication.Scalars["VessThk"].Required = false;
            ATVApplication.Scalars["AttachRndOD"].Required = false;
            ATVApplication.Scalars["AttachThk"].Required = false;
            ATVApplication.Scalars["AttachOD"].Required = false;
            ATVApplication.Scalars["VessLength"].Required = false;
            ATVApplication.Scalars["SadDistTubshA"].Required = false;
            ATVApplication.Scalars["SadDistTubshB"].Required = false;
            ATVApplication.Scalars["WeightFull"].Required = false;
            ATVApplication.Scalars["FlgRevDiaA"].Required = false;
            ATVApplication.Scalars["FlgRevDiaB"].Required = false;
            ATVApplication.Scalars["FlgRevThkg0"].Required = false;
            ATVApplication.Scalars["FlgRevDiaBPrime"].Required = false;
            ATVApplication.Scalars["FlgRevGaskDiaG"].Required = false;
            ATVApplication.Scalars["FlgRevGaskWidthN"].Required = false;
            ATVApplication.Scalars["FlgRevBC-C"].Required = false;
            ATVApplication.Scalars["FlgRevHubg1"].Required = false;
            ATVApplication.Scalars["FlgRevHubLenh"].Required = false;
            ATVApplication.Scalars["BoltMtl"].Required = false;
            ATVApplication.Scalars["FlgRevAdjFlgThk-g0"].Required = false;
            ATVApplication.Scalars["FlgRevAdjFlgHub-g1"].Required = false;

            // TypeAppl is compared as a string. Empty, unrecognised or padded values such as " 1"
            // fall to default, which keeps both Specs tabs enabled and leaves every scalar cleared
            // above not required.
            var typeAppl = ATVApplication.Scalars["TypeAppl"].szValue;
            switch (typeAppl)
            {
                #region Cone - Plate Junction

                case "1":
                     
                    // This case always overwrites TubeToTshJntType with "0", whatever the user
                    // entered.
                    ATVApplication.Scalars["TubeToTshJntType"].szValue = "0";
                    
                    // Tabs 1 and 2 of frmTeacSpecs are disabled for this type. Cases 2, 3, 4 and 7
                    // publish nothing, so those tabs keep the enabled state set before the
                    // switch.
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, false));

                    ATVApplication.Scalars["VessOD"].Required = true;
                    ATVApplication.Scalars["VessID"].Required = true;
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["VessMtl"].Required = true;
                    ATVApplication.Scalars["VessFlgMtl"].Required = true;

                    // FlgTypeASME is given a default of 8 only when it is empty. An existing value
                    // is kept.
                    if (ATVApplication.Scalars["FlgTypeASME"].szValue == string.Empty)
                        ATVApplication.Scalars["FlgTypeASME"].szValue = "8";
                 
                    break;

                #endregion

                #region Exchanger Head

                // Values "2" and "3" share this branch. The only difference is the FlgTypeASMETS
                // default below, which applies to "3" only.
                case "2":
                case "3":
                    ATVApplication.Scalars["VessOD"].Required = true;
                    ATVApplication.Scalars["VessID"].Required = true;
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["DesPressTS"].Required = true;
                    ATVApplication.Scalars["DesTempTS"].Required = true;
                    ATVApplication.Scalars["VessMtl"].Required = true;
                    ATVApplication.Scalars["ShlCylMtl"].Required = true;
                    ATVApplication.Scalars["HdMtl"].Required = true;
                    ATVApplication.Scalars["ShlFlgMtl"].Required = true;
                    ATVApplication.Scalars["ChFlgMtl"].Required = true;
                    ATVApplication.Scalars["VessFlgMtl"].Required = true;


                    if (ATVApplication.Scalars["FlgTypeASME"].szValue == string.Empty)
                        ATVApplication.Scalars["FlgTypeASME"].szValue = "8";

                    // For "2", FlgTypeASMETS is left as it is, even when empty.
                    if (typeAppl == "3" && ATVApplication.Scalars["FlgTypeASMETS"].szValue == string.Empty)
                        ATVApplication.Scalars["FlgTypeASMETS"].szValue = "8";



                    // The steps below fill empty vessel fields from the matching shell-side or
                    // shell-cylinder fields. Example: DesPressVess "" with DesPressSS "150" gives
                    // DesPressVess "150", while a DesPressVess already set to "200" is kept.
                    if (ATVApplication.Scalars["DesPressVess"].szValue == string.Empty)
                        ATVApplication.Scalars["DesPressVess"].szValue = ATVApplication.Scalars["DesPressSS"].szValue;

                    if (ATVApplication.Scalars["DesTempVess"].szValue == string.Empty)
                        ATVApplication.Scalars["DesTempVess"].szValue = ATVApplication.Scalars["DesTempSS"].szValue;


                    if (ATVApplication.Scalars["CorAllowVess"].szValue == string.Empty)
                        ATVApplication.Scalars["CorAllowVess"].szValue = ATVApplication.Scalars["CorAllowSS"].szValue;


                    if (ATVApplication.Scalars["RadgrVess"].szValue == string.Empty)
                        ATVApplication.Scalars["RadgrVess"].szValue = ATVApplication.Scalars["RadgrSS"].szValue;


                    // VessMtl, VessOD, VessID and VessThk are copied from the ShlCyl fields. An
                    // empty source simply copies an empty string.
                    if (ATVApplication.Scalars["VessMtl"].szValue == string.Empty)
                        ATVApplication.Scalars["VessMtl"].szValue = ATVApplication.Scalars["ShlCylMtl"].szValue;


                    if (ATVApplication.Scalars["VessOD"].szValue == string.Empty)
                        ATVApplication.Scalars["VessOD"].szValue = ATVApplication.Scalars["ShlCylOD"].szValue;


                    if (ATVApplication.Scalars["VessID"].szValue == string.Empty)
                        ATVApplication.Scalars["VessID"].szValue = ATVApplication.Scalars["ShlCylID"].szValue;


                    if (ATVApplication.Scalars["VessThk"].szValue == string.Empty)
                        ATVApplication.Scalars["VessThk"].szValue = ATVApplication.Scalars["ShlCylThk"].szValue;


                    if (ATVApplication.Scalars["FlgTypeASME"].szValue == string.Empty)
                        ATVApplication.Scalars["FlgTypeASME"].szValue = ATVApplication.Scalars["FlgTypeASMESS"].szValue;
                 
                    break;

                #endregion
                #region Floating Head
                // The "4" branch supplies numeric defaults and then synchronises shell-side and
                // vessel values in both directions.
                case "4":
                    int item;
                    // TryParse leaves item at 0 when the text is empty or not a number. Example:
                    // "abc" gives 0, which is not above 0, so FloHdType becomes "5". Zero and
                    // negative values are replaced as well.
                    int.TryParse(ATVApplication.Scalars["FloHdType"].szValue, out item);
                    if (item <= 0) 
                        ATVApplication.Scalars["FloHdType"].szValue = "5";

                    int.TryParse(ATVApplication.Scalars["ShlCovType"].szValue, out item);
                    if (item <= 0)
                        ATVApplication.Scalars["ShlCovType"].szValue = "3";

                    int.TryParse(ATVApplication.Scalars["FloHdCovType"].szValue, out item);
                    if (item <= 0)
                        ATVApplication.Scalars["FloHdCovType"].szValue = "8";

                    // TubePasses follows the same rule as the other defaults: a value of 0 or
                    // less, including empty or unparsable text, is replaced.
                    int.TryParse(ATVApplication.Scalars["TubePasses"].szValue, out item);
                    if (item <= 0)
                        ATVApplication.Scalars["TubePasses"].szValue = "2 ";


                    // Required flags are set after the defaults above. The FloHdType test below
                    // therefore sees "5" when the field was blank.
                    ATVApplication.Scalars["ShlCylOD"].Required = true;
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["DesPressTS"].Required = true;
                    ATVApplication.Scalars["DesTempTS"].Required = true;
                    ATVApplication.Scalars["ShlCylMtl"].Required = true;
                    ATVApplication.Scalars["FloHdFlgMtl"].Required = true;
                    ATVApplication.Scalars["FloHdMtl"].Required = true;
                    ATVApplication.Scalars["GaskMtlVess2"].Required = true;
                    

                    // The three shell-cover and backing-flange materials are only required when
                    // FloHdType is "5", including when the default above just set it.
                    if (ATVApplication.Scalars["FloHdType"].szValue == "5")
                    {
                        ATVApplication.Scalars["ShlCovCylMtl"].Required = true;
                        ATVApplication.Scalars["ShlCovHdMtl"].Required = true;
                        ATVApplication.Scalars["BackFlgMtl"].Required = true;
                    }

                    // The shell-side value takes priority. If DesPressSS is set, it overwrites
                    // DesPressVess. If DesPressSS is empty, it is filled from DesPressVess.
                    // Example: SS "" and Vess "200" both end as "200". If both are empty, both
                    // stay empty.
                    if (ATVApplication.Scalars["DesPressSS"].szValue != string.Empty)
                        ATVApplication.Scalars["DesPressVess"].szValue = ATVApplication.Scalars["DesPressSS"].szValue;
                    else
                        ATVApplication.Scalars["DesPressSS"].szValue = ATVApplication.Scalars["DesPressVess"].szValue;


                    if (ATVApplication.Scalars["DesTempSS"].szValue != string.Empty)
                        ATVApplication.Scalars["DesTempVess"].szValue = ATVApplication.Scalars["DesTempSS"].szValue;
                    else
                        ATVApplication.Scalars["DesTempSS"].szValue = ATVApplication.Scalars["DesTempVess"].szValue;


                    if (ATVApplication.Scalars["CorAllowSS"].szValue != string.Empty)
                        ATVApplication.Scalars["CorAllowVess"].szValue = ATVApplication.Scalars["CorAllowSS"].szValue;
                    else
                        ATVApplication.Scalars["CorAllowSS"].szValue = ATVApplication.Scalars["CorAllowVess"].szValue;



                    if (ATVApplication.Scalars["RadgrSS"].szValue != string.Empty)
                        ATVApplication.Scalars["RadgrVess"].szValue = ATVApplication.Scalars["RadgrSS"].szValue;
                    else
                        ATVApplication.Scalars["RadgrSS"].szValue = ATVApplication.Scalars["RadgrVess"].szValue;



                    // Corrosion allowance uses the same rule: FloHdCATubeSide, when set,
                    // overwrites CorAllowTS. Otherwise FloHdCATubeSide is taken from CorAllowTS.
                    if (ATVApplication.Scalars["FloHdCATubeSide"].szValue != string.Empty)
                        ATVApplication.Scalars["CorAllowTS"].szValue = ATVApplication.Scalars["FloHdCATubeSide"].szValue;
                    else
                        ATVApplication.Scalars["FloHdCATubeSide"].szValue = ATVApplication.Scalars["CorAllowTS"].szValue;

                    
                    break;
                #endregion

                #region Element - Bellows

                // Only Specs tab 1 is disabled for this type. Tab 2 keeps the enabled state
                // published before the switch.
                case "5":
                    ATVApplication.Scalars["ElemType"].Required = true;
                    ATVApplication.Scalars["DesPressVacVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["VessOD"].Required = true;
                    ATVApplication.Scalars["ElemNewThk"].Required = true;
                    ATVApplication.Scalars["ElemLength"].Required = true;
                    ATVApplication.Scalars["ElemMtl"].Required = true;

                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));

                    // VessCorAllIn, when set, overwrites CorAllowVess. Otherwise VessCorAllIn is
                    // taken from CorAllowVess.
                    if (ATVApplication.Scalars["VessCorAllIn"].szValue != string.Empty)
                        ATVApplication.Scalars["CorAllowVess"].szValue = ATVApplication.Scalars["VessCorAllIn"].szValue;
                    else
                        ATVApplication.Scalars["VessCorAllIn"].szValue = ATVApplication.Scalars["CorAllowVess"].szValue;
                    

                    // ExtDesPress and DesPressVacVess follow the same rule, with ExtDesPress as
                    // the source when it is non-empty.
                    if (ATVApplication.Scalars["ExtDesPress"].szValue != string.Empty)
                        ATVApplication.Scalars["DesPressVacVess"].szValue = ATVApplication.Scalars["ExtDesPress"].szValue;
                    else
                        ATVApplication.Scalars["ExtDesPress"].szValue = ATVApplication.Scalars["DesPressVacVess"].szValue;

                    
                    break;

                #endregion
                #region Nozzle in Head

                // This case only disables both Specs tabs and sets Required flags. It copies no
                // values.
                case "6":
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, false));

                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["NozAttachTo"].Required = true;
                    ATVApplication.Scalars["VessOD"].Required = true;
                    ATVApplication.Scalars["VessID"].Required = true;
                    ATVApplication.Scalars["NozOD"].Required = true;
                    ATVApplication.Scalars["VessMtl"].Required = true;
                    ATVApplication.Scalars["NozCylMtl"].Required = true;
                    
                    break;

                #endregion

                #region Tubesheet Type "w"

                // Tab states are not changed here, so both Specs tabs stay enabled.
                case "7":
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["DesPressTS"].Required = true;
                    ATVApplication.Scalars["DesTempTS"].Required = true;
                    ATVApplication.Scalars["ShlCylOD"].Required = true;
                    ATVApplication.Scalars["ShlCylID"].Required = true;
                    ATVApplication.Scalars["HdFrType"].Required = true;
                    ATVApplication.Scalars["MeanMetalTempShl"].Required = true;
                    ATVApplication.Scalars["MeanMetalTempTube"].Required = true;
                    ATVApplication.Scalars["ShlCylThk"].Required = true;
                    ATVApplication.Scalars["HdThk"].Required = true;
                    ATVApplication.Scalars["TubeThk"].Required = true;
                    ATVApplication.Scalars["TubeOD"].Required = true;
                    ATVApplication.Scalars["TubeLength"].Required = true;
                    ATVApplication.Scalars["TubeQty"].Required = true;
                    ATVApplication.Scalars["UnSupTubeSpan"].Required = true;
                    ATVApplication.Scalars["UnSupTubeSpan"].Required = true;
                    ATVApplication.Scalars["ShlCylMtl"].Required = true;
                    ATVApplication.Scalars["TubeMtl"].Required = true;
                    ATVApplication.Scalars["TubShMtl"].Required = true;
                    ATVApplication.Scalars["HdCylMtl"].Required = true;

                    // TubShGaskMnDiaD1 is required unless ASMEftsType is "1". CCheck sets this
                    // flag again later, and TypeFrontHead, which runs last, determines the final
                    // value.
                    if (ATVApplication.Scalars["ASMEftsType"].szValue == "1")
                        ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = false;
                    else
                        ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = true;
                    

                    // Four shell-side and vessel pairs are synchronised with the same rule as in
                    // case "4": a non-empty SS value overwrites the vessel value, and otherwise
                    // the SS field is filled from the vessel.
                    if (ATVApplication.Scalars["DesPressSS"].szValue != string.Empty)
                        ATVApplication.Scalars["DesPressVess"].szValue = ATVApplication.Scalars["DesPressSS"].szValue;
                    else
                        ATVApplication.Scalars["DesPressSS"].szValue = ATVApplication.Scalars["DesPressVess"].szValue;


                    if (ATVApplication.Scalars["DesPressVacSS"].szValue != string.Empty)
                        ATVApplication.Scalars["DesPressVacVess"].szValue = ATVApplication.Scalars["DesPressVacSS"].szValue;
                    else
                        ATVApplication.Scalars["DesPressVacSS"].szValue = ATVApplication.Scalars["DesPressVacVess"].szValue;


                    if (ATVApplication.Scalars["DesTempSS"].szValue != string.Empty)
                        ATVApplication.Scalars["DesTempVess"].szValue = ATVApplication.Scalars["DesTempSS"].szValue;
                    else
                        ATVApplication.Scalars["DesTempSS"].szValue = ATVApplication.Scalars["DesTempVess"].szValue;

                    if (ATVApplication.Scalars["CorAllowSS"].szValue != string.Empty)
                        ATVApplication.Scalars["CorAllowVess"].szValue = ATVApplication.Scalars["CorAllowSS"].szValue;
                    else
                        ATVApplication.Scalars["CorAllowSS"].szValue = ATVApplication.Scalars["CorAllowVess"].szValue;
                    

                    break;

                #endregion

                #region External Loads

                // AttachRndOD and AttachThk are marked required here. AttachDia, which runs
                // afterwards in CCheck, clears those flags again for attachment types "3" and "4".
                case "8":
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["ExtLoadVessType"].Required = true;
                    ATVApplication.Scalars["ExtLoadAttachType"].Required = true;
                    ATVApplication.Scalars["VessOD"].Required = true;
                    ATVApplication.Scalars["VessID"].Required = true;
                    ATVApplication.Scalars["VessThk"].Required = true;
                    ATVApplication.Scalars["AttachRndOD"].Required = true;
                    ATVApplication.Scalars["AttachThk"].Required = true;
                    ATVApplication.Scalars["VessMtl"].Required = true;

                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, false));

                    break;

                #endregion

                #region L-Ring (Removed)

                // Requires AttachOD rather than the round attachment diameter used by case "8".
                // Both Specs tabs are disabled.
                case "9":
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["VessOD"].Required = true;
                    ATVApplication.Scalars["VessThk"].Required = true;
                    ATVApplication.Scalars["AttachOD"].Required = true;
                    ATVApplication.Scalars["VessMtl"].Required = true;

                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, false));

                    break;

                #endregion

                #region Ellipsoidal and Elliptical

                // Only shell-cylinder geometry, length, saddle distances and weight are required.
                // Vessel diameters stay optional.
                case "10":
                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["ShlCylOD"].Required = true;
                    ATVApplication.Scalars["ShlCylID"].Required = true;
                    ATVApplication.Scalars["VessLength"].Required = true;
                    ATVApplication.Scalars["SadDistTubshA"].Required = true;
                    ATVApplication.Scalars["SadDistTubshB"].Required = true;
                    ATVApplication.Scalars["WeightFull"].Required = true;
                    ATVApplication.Scalars["ShlCylMtl"].Required = true;

                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, false));
                    break;

                #endregion

                #region  Revesed Flange

                // Both Specs tabs are disabled before the flange-specific scalars are marked
                // required.
                case "11":

                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, false));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, false));

                    ATVApplication.Scalars["DesPressVess"].Required = true;
                    ATVApplication.Scalars["DesTempVess"].Required = true;
                    ATVApplication.Scalars["FlgRevDiaA"].Required = true;
                    ATVApplication.Scalars["FlgRevDiaB"].Required = true;
                    ATVApplication.Scalars["FlgRevThkg0"].Required = true;
                    ATVApplication.Scalars["FlgRevDiaBPrime"].Required = true;
                    ATVApplication.Scalars["FlgRevGaskDiaG"].Required = true;
                    ATVApplication.Scalars["FlgRevGaskWidthN"].Required = true;
                    ATVApplication.Scalars["FlgRevBC-C"].Required = true;
                    ATVApplication.Scalars["FlgRevHubg1"].Required = true;
                    ATVApplication.Scalars["FlgRevHubLenh"].Required = true;
                    ATVApplication.Scalars["VessMtl"].Required = true;
                    ATVApplication.Scalars["VessFlgMtl"].Required = true;
                    ATVApplication.Scalars["BoltMtl"].Required = true;
                    ATVApplication.Scalars["GaskMtlVess2"].Required = true;

                    break;

                #endregion

                // Re-publishes both tabs as enabled, repeating the state set before the switch.
                default:
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 1, true));
                    _eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeacSpecs", 2, true));
                    break;
                    
            }
        }

        #endregion
        #region Fill application scalars in some Diameter fields

        // Fill application scalars in some Diameter fiels
        private void CCheck()
        {
            // The steps run in a fixed order. The helpers only touch distinct scalars, except that
            // TypeTubeSh and TypeFrontHead both write TubShGaskMnDiaD1.Required and the later call
            // wins.
            VessDia();
            AttachDia();

            HubSlopeOrHeight();
            HubSlopeOrHeightHD();
            // SSTemp copies DesTempVess back into DesTempSS. After TypeAppl's case "4" or "7"
            // sync, the two temperatures end up equal whenever DesTempVess is non-empty.
            SSTemp();

            if (ATVApplication != null)
            {
                // Each helper checks for null itself. This check only protects the Scalars lookups
                // used to build the arguments.
                TypeTubeSh(ATVApplication.Scalars["ASMEftsType"].szValue);
                // Overwrites what TypeTubeSh just set. Example: ASMEftsType "1" with HdFrType "2"
                // leaves TubShGaskMnDiaD1 required. Only HdFrType "4" leaves it optional.
                TypeFrontHead(ATVApplication.Scalars["HdFrType"].szValue);
            }
        }

        private void VessDia()
        {
            if (ATVApplication == null)
                return;

            // All four diameter fields are re-enabled first. Clearing a field therefore re-enables
            // its partner on the next change.
            ATVApplication.Scalars["VessOD"].Enabled = true;
            ATVApplication.Scalars["VessID"].Enabled = true;
            ATVApplication.Scalars["ShlCylOD"].Enabled = true;
            ATVApplication.Scalars["ShlCylID"].Enabled = true;

            // OD and ID are mutually exclusive inputs. A filled field disables its partner, and if
            // both are filled both end up disabled until one is cleared. The vessel and shell
            // pairs are re-enabled first on every call.
            if (!ATVApplication.Scalars["VessOD"].IsEmpty())
                ATVApplication.Scalars["VessID"].Enabled = false;

            // Runs even when VessOD disabled VessID above. With both filled, both end disabled, so
            // the user must clear one to edit the other.
            if (!ATVApplication.Scalars["VessID"].IsEmpty())
                ATVApplication.Scalars["VessOD"].Enabled = false;

            if (!ATVApplication.Scalars["ShlCylOD"].IsEmpty())
                ATVApplication.Scalars["ShlCylID"].Enabled = false;

            if (!ATVApplication.Scalars["ShlCylID"].IsEmpty())
                ATVApplication.Scalars["ShlCylOD"].Enabled = false;
        }

        /// <summary>
        /// Enables or disables the attachment thickness and round-diameter fields based on
        /// ExtLoadAttachType, and clears their Required flags where they do not apply.
        /// </summary>
        private void AttachDia()
        {
            if (ATVApplication == null)
                return;

            var attachType = ATVApplication.Scalars["ExtLoadAttachType"].szValue;
            // For attach type "1", AttachThk's Enabled flag is not touched, so it keeps whatever
            // state it had before.
            if (attachType != "1")
                ATVApplication.Scalars["AttachThk"].Enabled = true;

            // Types "3" and "4" disable both round diameters and clear their Required flags,
            // overriding TypeAppl's case "8". Type "3" also clears AttachThk.
            if (attachType == "3" || attachType == "4")
            {
                ATVApplication.Scalars["AttachRndOD"].Required = false;
                ATVApplication.Scalars["AttachRndOD"].Enabled = false;
                ATVApplication.Scalars["AttachRndID"].Required = false;
                ATVApplication.Scalars["AttachRndID"].Enabled = false;

                if (attachType == "3")
                {
                    ATVApplication.Scalars["AttachThk"].Required = false;
                    ATVApplication.Scalars["AttachThk"].Enabled = false;
                }
            }
            else//lug
            {
                // Both round diameters are re-enabled before the filled-field check below.
                ATVApplication.Scalars["AttachRndOD"].Enabled = true;
                ATVApplication.Scalars["AttachRndID"].Enabled = true;

                // Uses else if, unlike VessDia. Example: with both OD and ID filled, only
                // AttachRndID is disabled and OD stays editable.
                if (!ATVApplication.Scalars["AttachRndOD"].IsEmpty())
                    ATVApplication.Scalars["AttachRndID"].Enabled = false;
                else if (!ATVApplication.Scalars["AttachRndID"].IsEmpty())
                    ATVApplication.Scalars["AttachRndOD"].Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables the vessel flange hub slope and hub height fields so that only one
        /// can be entered.
        /// </summary>
        private void HubSlopeOrHeight()
        {
            if (ATVApplication == null)
                return;

            // Hub slope and hub height are alternatives. Filling one disables the other. Both
            // are re-enabled first.
            ATVApplication.Scalars["FlgHubSlopeVess"].Enabled = true;
            ATVApplication.Scalars["FlgHubHeigthVess"].Enabled = true;
            if (!ATVApplication.Scalars["FlgHubSlopeVess"].IsEmpty())
                ATVApplication.Scalars["FlgHubHeigthVess"].Enabled = false;

            // Like VessDia, both fields end disabled when both are filled.
            if (!ATVApplication.Scalars["FlgHubHeigthVess"].IsEmpty())
                ATVApplication.Scalars["FlgHubSlopeVess"].Enabled = false;
        }

        /// <summary>
        /// Applies the same slope-or-height rule to the head flange hub fields.
        /// </summary>
        private void HubSlopeOrHeightHD()
        {
            if (ATVApplication == null)
                return;

            ATVApplication.Scalars["FlgHubSlopeHd"].Enabled = true;
            ATVApplication.Scalars["FlgHubHeigthHd"].Enabled = true;
            // A filled slope disables the height. The next check then disables the slope when the
            // height is filled too.
            if (!ATVApplication.Scalars["FlgHubSlopeHd"].IsEmpty())
                ATVApplication.Scalars["FlgHubHeigthHd"].Enabled = false;

            if (!ATVApplication.Scalars["FlgHubHeigthHd"].IsEmpty())
                ATVApplication.Scalars["FlgHubSlopeHd"].Enabled = false;
        }

        /// <summary>
        /// Sets TubShGaskMnDiaD1.Required from the tubesheet type string. When called from CCheck,
        /// the value is overwritten by TypeFrontHead straight afterwards.
        /// </summary>
        private void TypeTubeSh(string typeTubeSh)
        {
            if (ATVApplication == null)
                return;

            // Only the exact string "1" makes the field optional. Any other value, including
            // empty, makes it required.
            if (typeTubeSh == "1")
            {
                ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = false;
            }
            else
            {
                ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = true;
            }
        }

        /// <summary>
        /// Runs after TypeTubeSh in CCheck, so its decision is the one that stays.
        /// </summary>
        private void TypeFrontHead(string typeFrontHead)
        {
            if (ATVApplication == null)
                return;

            // Only "4" makes the field optional. Every other value, including empty, makes it
            // required.
            if (typeFrontHead == "4")
            {
                ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = false;
            }
            else
            {
                ATVApplication.Scalars["TubShGaskMnDiaD1"].Required = true;
            }
        }

        /// <summary>
        /// Copies the vessel design temperature into the shell-side design temperature.
        /// </summary>
        private void SSTemp()
        {
            if (ATVApplication == null)
                return;

            // The copy happens only when DesTempVess is non-empty. An empty vessel temperature
            // leaves DesTempSS unchanged.
            if (ATVApplication.Scalars["DesTempVess"].szValue.Length > 0)
                ATVApplication.Scalars["DesTempSS"].szValue = ATVApplication.Scalars["DesTempVess"].szValue;
        }

        /// <summary>
        /// Cleans this module when the request names it or names no application.
        /// </summary>
        public override void CleanApp(CleanAppEventArgs args)
        {
            // An empty AppName applies to every application, so this module is cleaned as well. A
            // different name returns without doing anything.
            if (args.AppName != string.Empty && args.AppName != this.ApplicationName)
                return;

            // Unsubscribes first, so ToggleResultsForms is removed before the base class cleanup
            // runs. OnFileOpened can restore it when a file with Teamsc visible is opened.
            UnsubscribeEvents();
            base.CleanApp(args);
        }
        #endregion
        #endregion


    }
}
