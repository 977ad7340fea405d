/*
 * A shell screen that hosts one PSV user control, which the active case picks from the screen
 * subject's Id and ModelKey. CreateScreen first rejects restored subjects whose model no longer
 * exists. It then resolves the screen and initializes it, which captures the active case,
 * subscribes to aggregator events and loads the control. A screen that ends up with no control is
 * dropped. Most event handlers forward changes to the hosted control or rewrite the tab label and
 * subject, and most act only while this screen is in the active window. OnClosing undoes the
 * subscriptions and releases the control and case.
 */
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Modules.ExtensionMethods;
using BelneLia.EquipmentAnalysis.Modules.PSVBrowser;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.UserInterface;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.Modules.PSVForms
{
    public partial class PSVMain : ScreenContentControl, IDisposable, INotifyPropertyChanged
    {
        #region PSVMain definitions

        /// <summary>
        /// Stays null until InitializeFormContent runs. It is set back to null for a tank whose
        /// path and key differ, and again on closing.
        /// </summary>
        private PSVControlLibrary.BaseUserControl _myControl = null;
        /// <summary>
        /// Taken from the application's active case during initialization and used to create the
        /// hosted control.
        /// </summary>
        private BelneLia.EquipmentAnalysis.Infrastructure.IPsvCase _mycase;

        public string FormKey { get; set; }

        /// <summary>
        /// The created event is published only after the control check passes, so its listeners
        /// never receive a screen without content.
        /// </summary>
        public static PSVMain CreateScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            if (IsScreenInvalid(container, screenSubject, screenState))
            {
                return null;
            }

            // InitializeScreen must run before _myControl is read, because that is where the
            // control is created.
            var screen = container.Resolve<PSVMain>();

            screen.InitializeScreen(container, screenSubject, screenState);

            if (screen._myControl == null)
            {
                return null;
            }

            var eventAggregator = container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<SafetyScreenCreatedEvent>().Publish(new SafetyScreenCreatedEventArgs(screen));

            return screen;
        }

        internal static void RemoveHandle(long handle)
        {
        }


        private bool DoInitialization()
        {
            return true;
        }

        /// <summary>
        /// The base call must come first, because the code below and RegisterEvents read
        /// UnityContainer.
        /// </summary>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubjectOpaque, ScreenState screenStateOpaque)
        {
            base.InitializeScreen(container, screenSubjectOpaque, screenStateOpaque);

            this.AllowFloating = false; // not floatable
            this.AllowCloning = false; // Not cloneable
            
            // When no case is active yet under the LANROVEX host, it is initialized first so that
            // ActiveCase can be read below.
            PSVApplication app = base.UnityContainer.Resolve<PSVApplication>();
            if (app.ActiveCase == null)
            {
                var PSVMessager = container.Resolve<BelneLia.EquipmentAnalysis.Infrastructure.IPSVMessager>();
                if (PSVMessager != null
                    && PSVMessager.PSVHostType == "LANROVEX")
                {
                    PSVMessager.InitializePSVPlusIfNot();
                }
            }
            this._mycase = app.ActiveCase;

            // The header comes from the subject's tab label before the content is built.
            var formSubject = screenSubjectOpaque as PSVScreenSubject;
            
            this.Header = formSubject.TabLabel;

            // RegisterEvents runs inside this call before the control is fetched, so handlers are
            // subscribed even when the result is an error control or no control.
            this.InitializeFormContent(formSubject);

            DoInitialization();

            // Indicate that zoom should not be applied to this screen.
            this.ShouldApplyZoomToTransform = false;

            this.NavigationGroupKey = "PSVPlus";
        }


        /// <summary>
        /// An ErrorMessageControl returned by the case is shown as is and skips the per-Id setup
        /// below. Otherwise the switch copies keys from the specialized subject onto the control.
        /// </summary>
        private void InitializeFormContent(PSVScreenSubject formSubject)
        {
            this.RegisterEvents();

            this._myControl = (PSVControlLibrary.BaseUserControl)this._mycase.GetUserControl(formSubject.Id, formSubject.ModelKey);
            if (this._myControl is PSVControlLibrary.ErrorMessageControl)
            {
                this.Content = this._myControl;
                return;
            }

            switch (formSubject.Id)
            {
                case PSVctrlIDs.PsvScenario:
                    var formScenario = this._myControl as PSVControlLibrary.PSVScenarioControlView;
                    var scenarioManagerScreenSubject = formSubject as ScenarioScreenSubject;
                    formScenario.ModelKey = scenarioManagerScreenSubject.ModelKey;
                    formScenario.NodeKey = scenarioManagerScreenSubject.NodeKey;

                    break;
                case PSVctrlIDs.PRDSummary:
                    var summaryScreenSubject = formSubject as BelneLia.EquipmentAnalysis.UserInterface.PSVSummaryScreenSubject;
                    var summaryControl = this._myControl as PSVControlLibrary.PRDSummary;
                    summaryControl.NodeKey = summaryScreenSubject.NodeKey;
                    summaryControl.PSVkey = summaryScreenSubject.ModelKey;
                    summaryControl.PSVName = summaryScreenSubject.PSVName;
                    break;
                case PSVctrlIDs.TankBlockedOutletReport:
                    formSubject.ModelKey = formSubject.ModelKey;
                    break;
                case PSVctrlIDs.PSVTank:
                    var psvtank = this._myControl as PSVControlLibrary.PSVTank;
                    var tankSubject = formSubject as PSVTankScreenSubject;
                    // Keys are copied only when NodePath is null or equals NodeKey. For NodeKey
                    // "X" and NodePath "Y" the control is cleared, Content becomes null and
                    // CreateScreen returns no screen.
                    if (tankSubject.NodePath == null || tankSubject.NodeKey.Equals(tankSubject.NodePath))
                    {
                        psvtank.NodeKey = tankSubject.NodeKey;
                        psvtank.TankKey = tankSubject.ModelKey;
                    }
                    else
                    {
                        this._myControl = null;
                    }
                    break;
                default:
                    break;
            }
            // Content is set even when the control was cleared, leaving the screen empty.
            this.Content = this._myControl;
        }


        #region PSVMain event region

        /// <summary>
        /// Resolves the aggregator once per subscription. OnClosing unsubscribes these same five
        /// handlers, so any handler added here needs a matching Unsubscribe there.
        /// </summary>
        private void RegisterEvents()
        {
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdatePSVSummaryEvent>().Subscribe(this.OnValveFormUpdate);
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<PSVUnitSetChangedEvent>().Subscribe(this.OnUnitSetChanged);
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Subscribe(this.OnNameChanged);
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<LineSizingSettingsChangedEvent>().Subscribe(this.OnLineSizingSettingsChanged);
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<PSVOwnerStreamChangedEvent>().Subscribe(this.OnOwnerStreamChanged);
        }

        /// <summary>
        /// This handler has no active-screen check, so every open summary or scenario screen
        /// reacts. A summary matches on PSVkey and updates only when its NodeKey differs from the
        /// new path, ignoring case. A scenario matches when its NodeKey equals the old path,
        /// ignoring case.
        /// </summary>
        private void OnOwnerStreamChanged(PSVOwnerStreamChangedEventArgs args)
        {
            var formSubject = this.ScreenSubject as PSVScreenSubject;
            if (formSubject.Id == PSVctrlIDs.PRDSummary)
            {
                if (this._myControl is PSVControlLibrary.PRDSummary)
                {
                    PSVControlLibrary.PRDSummary summaryController = this._myControl as PSVControlLibrary.PRDSummary;
                    if (summaryController.PSVkey == args.PSVKey)
                    {
                        if (string.Compare(summaryController.NodeKey, args.NewCxsPath, true) != 0)
                        {
                            summaryController.UpdateNodeKey(args.NewCxsPath);
                        }
                    }
                }
            }
            else if (formSubject.Id == PSVctrlIDs.PsvScenario)
            {
                if(this._myControl is PSVControlLibrary.PSVScenarioControlView)
                {
                    PSVControlLibrary.PSVScenarioControlView scenarioControl = this._myControl as PSVControlLibrary.PSVScenarioControlView;
                    if (string.Compare(scenarioControl.NodeKey, args.OldCxsPath, true) == 0)
                    {
                        scenarioControl.UpdateNodeKey(args.NewCxsPath);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only on the active screen. A scenario control re-reads its line sizing settings,
        /// and a summary calls UpdateRatingTabSelOriCombo.
        /// </summary>
        private void OnLineSizingSettingsChanged(LineSizingSettingsChangedEventArgs args)
        {
            if (!this.IsActiveScreen())
            {
                return;
            }

            PSVScreenSubject formSubject = ScreenSubject as PSVScreenSubject;
            if (formSubject == null)
            {
                return;
            }

            if (formSubject.Id == PSVctrlIDs.PsvScenario)
            {
                if (this._myControl is PSVControlLibrary.PSVScenarioControlView)
                {
                    (this._myControl as PSVControlLibrary.PSVScenarioControlView).OnLineSizingSettingsChanged();
                }
            }
            else if (formSubject.Id == PSVctrlIDs.PRDSummary)
            {
                PSVControlLibrary.PRDSummary summaryController = this._myControl as PSVControlLibrary.PRDSummary;
                if (summaryController != null)
                {
                    summaryController.UpdateRatingTabSelOriCombo();
                }
            }
        }

        private void OnValveFormUpdate(UpdatePSVSummaryEventArgs args)
        {
            // Refreshes only the active screen, and only when the event comes from "navigator" in
            // any letter case.
            if (this.IsActiveScreen() && string.Compare(args.OriginalSource, "navigator", true) == 0)
            {
                this._myControl.RefreshForm();
            }
        }

        private void OnUnitSetChanged(EventArgs args)
        {
            // A unit-set change is applied only to the control on the active screen.
            if (this.IsActiveScreen())
            {
                this._myControl.UpdateUnit();
            }
        }

        /// <summary>
        /// Handles scenario, valve and tank renames, each matched against this screen's subject Id
        /// and ModelKey, and only while this screen is active.
        /// </summary>
        void OnNameChanged(RenameEventArgs args)
        {
            if (!this.IsActiveScreen())
            {
                return;
            }

            PSVScreenSubject formSubject = ScreenSubject as PSVScreenSubject;
            if (formSubject == null)
            {
                return;
            }

            IPSVMessager msg = this.UnityContainer.Resolve<IPSVMessager>();
            if (formSubject.Id == PSVctrlIDs.PsvScenario)
            {
                ScenarioScreenSubject subject = formSubject as ScenarioScreenSubject;
                if (subject == null)
                {
                    return;
                }

                // The current header serves both as the input to the pattern replace and as the
                // value compared below to detect a change.
                string oldName = this.Header;
                String newName = null;
                Boolean bNameChanged = false;

                // Check the type of the touple, if it is for a scenario, rename the tabLebel with the old name be replace with new name 
                if (String.Compare(args.ObjectType, "ScenarioName", false) == 0 &&
                    object.Equals(formSubject.ModelKey, args.Key))
                {
                    // Replaces a trailing "-OldName" with "-NewName". For header "V1-Fire", old
                    // "Fire" and new "Blocked", the result is "V1-Blocked". The subject's TabLabel
                    // is set here even when the text does not change.
                    newName = System.Text.RegularExpressions.Regex.Replace(oldName, "-" + args.OldName + "$" , "-" + args.NewName);
                    subject.ScenarioName = args.NewName;
                    subject.TabLabel = newName;
                    if (msg != null && msg.PSVHostType != "LANROVEX")
                    {
                        // Outside LANROVEX the node path is read from the navigator cache; the
                        // second entry is taken as the path.
                        formSubject.NodePath = NavigatorNodeHelper.NodesCache[args.Key.Value.ToString()][1];
                    }
                    bNameChanged = true;
                }
                // If the type of the touple is Valve, search to find this screen relevant to any scenario and update the name
                else if (String.Compare(args.ObjectType, "ValveName", true) == 0 &&
                    args.Scenarios.Contains(formSubject.ModelKey))
                {
                    // Both branches build the label as the new valve name, a hyphen and the
                    // scenario name. A valve renamed to "V2" under scenario "Fire" gives
                    // "V2-Fire".
                    if (msg != null && msg.PSVHostType.Equals("LANROVEX"))
                    {
                        newName = args.NewName + "-" + subject.ScenarioName;
                    }
                    else
                    {
                        newName = string.Format("{0}-{1}", args.NewName, subject.ScenarioName); ;
                    }
                    bNameChanged = true;
                }

                // Header and tab label change only when a rename matched and the new label differs
                // from the old one, ignoring case.
                if (bNameChanged && String.Compare(oldName, newName, true) != 0)
                {
                    this.Header = newName;
                    formSubject.TabLabel = newName;
                }
            }

            if (formSubject.Id == PSVctrlIDs.PRDSummary &&
                String.Compare(args.ObjectType, "ValveName", true) == 0 &&
                object.Equals(formSubject.ModelKey, args.Key))
            {
                // For PRD ModelKey is ValveKey
                string newValveName = args.NewName;
                if (string.Compare(this.Header, newValveName, true) != 0)
                {
                    this.Header = newValveName;
                    formSubject.TabLabel = newValveName;
                    (formSubject as PSVSummaryScreenSubject).PSVName = newValveName;
                }
                
                // The control is told about the rename even when the header already matched.
                PRDSummary summary = this._myControl as PRDSummary;
                if (summary != null)
                {
                    summary.ValveNameChanged();
                }

                if (msg != null && msg.PSVHostType.Equals("LANROVEX"))
                {
                    PSVSummaryScreenSubject sumSubject = formSubject as PSVSummaryScreenSubject;
                    if (sumSubject != null && !string.IsNullOrEmpty(args.Path))
                    {
                        // ".PSValve." is 9 characters, so pos + 8 keeps ".PSValve" without its
                        // trailing dot. For path "Case.PSValve.V1", pos is 4, and renaming to "V2"
                        // gives NodeKey "Case.PSValve.V2".
                        int pos = args.Path.IndexOf(".PSValve.");
                        if (pos >= 0)
                        {
                            sumSubject.NodeKey = args.Path.Substring(0, pos + 8) + "." + newValveName;
                            sumSubject.TabLabel = newValveName;
                            sumSubject.PSVName = newValveName;
                        }
                    }
                }

            }

            if (formSubject.Id == PSVctrlIDs.PSVTank &&
                String.Compare(args.ObjectType, "TankName", true) == 0 &&
                object.Equals(formSubject.ModelKey, args.Key))
            {
                PSVTankScreenSubject subject = formSubject as PSVTankScreenSubject;
                if (subject == null)
                {
                    return;
                }

                if (subject.ModelKey == args.Key)
                {
                    subject.TankName = args.NewName; // update the PSVTankScreenSubject
                    this.Header = args.NewName;
                    // Setting NodePath and NodeKey to the same path keeps them equal, which
                    // InitializeFormContent requires before it sets up a tank control.
                    formSubject.NodePath = args.Path;
                    formSubject.NodeKey = args.Path;
                    formSubject.TabLabel = args.NewName;
                }
            }
        }


        #endregion PSVMain event region
        internal bool Matches(long handle)
        {
            return false;
        }

        #endregion PSVMain definitions

        #region PSVValveForm
        public PSVMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unsubscribing happens before UnityContainer is cleared, and the null check makes a
        /// second close skip that step. The control is disposed when it implements IDisposable,
        /// then cleaned and detached from its data context.
        /// </summary>
        protected override void OnClosing(CancelEventArgs args)
        {
            base.OnClosing(args);

            if (this.UnityContainer != null)
            {
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdatePSVSummaryEvent>().Unsubscribe(this.OnValveFormUpdate);
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<PSVUnitSetChangedEvent>().Unsubscribe(this.OnUnitSetChanged);
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Unsubscribe(this.OnNameChanged);
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<LineSizingSettingsChangedEvent>().Unsubscribe(this.OnLineSizingSettingsChanged);
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<PSVOwnerStreamChangedEvent>().Unsubscribe(this.OnOwnerStreamChanged);
                this.UnityContainer = null;
            }

            if (this._myControl != null)
            {
                var disposable = this._myControl as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }

                this._myControl.CleanControl();
                this._myControl.DataContext = null;
                this._myControl = null;
            }
            this.Content = null;

            this._mycase = null;
        }

        #endregion PSVValveForm

        #region PSVMain implicit definitions

        #region Implement INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name only when at least one subscriber exists.
        /// </summary>
        private void FirePropertyChangedEvent(string propName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        #endregion Implement INotifyPropertyChanged

        public static void OnDocumentClosing(long handle)
        {
        }

        /// <summary>
        /// Checks only screens restored from a saved layout, and true means the screen is not
        /// created. Under LANROVEX, node keys are split at ".PSValve." and checked against the
        /// child ids of the matching container nodes. Other hosts ask the active case for the valve
        /// or scenario model.
        /// </summary>
        private static bool IsScreenInvalid(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            try
            {
                if (screenState != null && screenState.IsRestoreFromSavedLayout)
                {
                    var messager = container.Resolve<BelneLia.EquipmentAnalysis.Infrastructure.IPSVMessager>();
                    if (messager != null)
                    {

                        if (messager.PSVHostType == "LANROVEX")
                        {
                            string key = null;
                            var scSubject = screenSubject as ScenarioScreenSubject;
                            var tkSubject = screenSubject as PSVSummaryScreenSubject;
                            if (scSubject != null)
                            {
                                key = scSubject.NodeKey;
                                // With an empty key or scenario name, control falls through to the
                                // generic valve check below.
                                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(scSubject.ScenarioName))
                                {
                                    var pos = key.IndexOf(".PSValve.");
                                    var scenarios = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(BelneLia.EquipmentAnalysis.Infrastructure.CxsCaseHelper.MyDataProvider.BatchGet(key.Substring(0, pos) + ".PSVScenario", "child_ids", null));
                                    if (scenarios != null && scenarios.Contains(scSubject.ScenarioName))
                                    {
                                        // Check valve exists in child, could be a valve with different name
                                        var valveName = key.Substring(pos + 9);
                                        if (pos > 0 && !string.IsNullOrEmpty(valveName))
                                        {
                                            var valves = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(BelneLia.EquipmentAnalysis.Infrastructure.CxsCaseHelper.MyDataProvider.BatchGet(key.Substring(0, pos) + ".PSValve", "child_ids", null));
                                            if (valves != null && valves.Contains(valveName))
                                            {
                                                return false;
                                            }
                                            else
                                            {
                                                return true;
                                            }
                                        }
                                        return false;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }
                            }
                            else if (tkSubject != null)
                            {
                                key = tkSubject.NodeKey;
                            }
                            // Summary subjects, and scenario subjects that skipped the check
                            // above, are invalid only when the text after ".PSValve." is missing
                            // from that node's valve children.
                            if (!string.IsNullOrEmpty(key))
                            {
                                var pos = key.IndexOf(".PSValve.");
                                var valveName = key.Substring(pos + 9);
                                if (pos > 0 && !string.IsNullOrEmpty(valveName))
                                {
                                    var valves = BelneLia.CydaRa.CxsConverter.ValueToStringCollection(BelneLia.EquipmentAnalysis.Infrastructure.CxsCaseHelper.MyDataProvider.BatchGet(key.Substring(0, pos) + ".PSValve", "child_ids", null));
                                    if (valves == null || !valves.Contains(valveName))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For Hysys only
                            BelneLia.EquipmentAnalysis.Infrastructure.IPsvCase psvCase = container.Resolve<BelneLia.EquipmentAnalysis.UserInterface.PSVApplication>().ActiveCase;
                            PSVScreenSubject subject = screenSubject as PSVScreenSubject;
                            if (psvCase != null && (subject?.ModelKey != null))
                            {
                                // Record types other than valve and scenario are always accepted.
                                switch (subject.ModelKey.RecordType)
                                {
                                    case Infrastructure.eRecordType.valve:
                                        {
                                            if (psvCase.GetPRDSystemModel(subject.ModelKey) == null)
                                            {
                                                return true;
                                            }
                                            break;
                                        }
                                    case Infrastructure.eRecordType.scenario:
                                        {
                                            if (psvCase.GetPSVScenarioModel(subject.ModelKey) == null)
                                            {
                                                return true;
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion PSVMain implicit definitions

        #region Dispose
        /// <summary>
        /// Resources are released in OnClosing rather than here.
        /// </summary>
        public void Dispose()
        {
        }

        private void Dispose(bool disposing)
        {
        }
        #endregion

    }
}
