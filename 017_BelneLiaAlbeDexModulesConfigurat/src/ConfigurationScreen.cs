/*
 * Decides which configuration page a tab screen shows, checks that its subject is still valid, and
 * keeps page state across screen instances. InitializeScreen does all the setup. It may first
 * check the simulator connection. It then picks a key from the screen subject, sets the header and
 * reads tab indices that SaveState stored earlier. Subjects that fail the key-specific checks are
 * dropped by queuing a close on the dispatcher. Otherwise it builds the page, binds Zoom to a
 * ScaleTransform and applies form settings kept in a static dictionary, which OnClosed fills.
 * Ctrl+mouse-wheel changes Zoom, and the binding turns that into scaling. Each method catches its
 * own exceptions and reports them through AOLMessage with the routine name added.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System.Windows;
using System.ComponentModel;
using System.Reflection;
using AlbeDex.WindowsClientAppContent;
using BelneLia.Visualisation.CommonShell;
using BelneLia.AlbeDex.AOLControls;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.AlbeDex.Modules.Configuration.Pages;
using BelneLia.AlbeDex.AOLControls.Pages;
using System.Diagnostics;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using Infragistics.Windows.Ribbon;
using BelneLia.AlbeDex.AOLControls.Screens;
using BelneLia.AlbeDex.AOLControls.Activation;
using AOLUtils;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.AlbeDex.Modules.Configuration
{
    // This class implements a screen which you can add to open screens collection in
    // an IShellMainWindow.
    //
    // The screen hosts the page that belongs to the screen type of its subject.
    public class ConfigurationScreen : ScreenContentControl
    {
        /// <summary>
        /// This dictionary is used to save the state of the session for
        /// ConfigurationScreens which allow the user to control some aspect
        /// of the UI.  When the screen is displayed again, we will restore the
        /// state the user left it in.  The form itself has to be able to save
        /// its state via SaveFormSettings(), and also be able to get that state
        /// back via RestoreFormSettings().
        /// </summary>
        private static readonly Dictionary<string, string> _sessionSettings = new Dictionary<string, string>();
        /// <summary>
        /// Stays null until InitializeScreen resolves it from the Unity container. Most pages built
        /// there receive it through their constructors, so it must be set before the content switch
        /// runs.
        /// </summary>
        private IEventAggregator _eventAggregator;

        public static string FactoryKey
        {
            // Read-only and static, so callers can get the key without an instance. It passes on
            // the WinAppContent value unchanged.
            get { return WinAppContent.AOLConfigurationScreenFactory; }
        }

        /// <summary>
        /// Returns whether this screen supports the "screenFactoryKey" UI called to
        /// emit a screen onto the UI.
        /// </summary>
        /// <param name="screenFactoryKey">Screen factory key passed in from a UI event</param>
        /// <param name="screenSubject">Subject of the requested screen</param>
        /// <returns>True if the screen supports the "screenFactoryKey" else False</returns>
        public override bool SatisfiesScreenRequirements(string screenFactoryKey, ScreenSubject screenSubject)
        {
            // Adds no test of its own; whether this screen accepts a key and subject is decided
            // entirely by ScreenContentControl.
            return base.SatisfiesScreenRequirements(screenFactoryKey, screenSubject);
        }

        /// <summary>
        /// Steps run in a set order: base initialisation, the simulator connection check, subject
        /// key and header, event aggregator, restored tab indices, subject validation, page
        /// creation, AI extras, focus, zoom binding and restored session settings. An early return
        /// skips every later step. The finally block still runs on those returns and shows errMsg
        /// if it was set.
        /// </summary>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubjectOpaque, ScreenState screenState)
        {
            string screenSubjectKey;
            // Empty means no error. The finally block shows a message only when this is non-empty,
            // so a connection error stored here is reported the same way as a caught exception.
            string errMsg = "";
            bool fLaunchSimulator;
            bool fSimulatorClosed;
            List<string> nameList = new List<string>();
            // Both indices default to 0 when no saved ScreenState is passed in. The pages then
            // open on their first tab and view.
            int viewSelectedIndex = 0;
            int viewSelectedTabIndex = 0;

            // In the XAML designer there is no container or simulator to talk to, so the method
            // returns before touching either.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            try
            {
                // Runs before any of the checks below. Because it is inside the try, a failure
                // here is also reported through the finally block.
                base.InitializeScreen(container, screenSubjectOpaque, screenState);

                // The connection check runs only for the two simulator types. For any other
                // SimulatorType the method goes straight to reading the screen subject.
                if (AOLSimulatorAddIn.SimulatorType == SimulatorType.LanroVex ||
                    AOLSimulatorAddIn.SimulatorType == SimulatorType.Hybrid_LanroVex)
                {
                    // The flag stays true only while EnsureConnectedToOnLineProject runs. It is
                    // cleared again on both paths that leave this block after the call.
                    AOLSimulatorAddIn.InitializingScreen = true;
                    // The returned string is the error text; empty means success. The two out
                    // flags decide below whether the screen closes.
                    errMsg = AOLSimulatorAddIn.EnsureConnectedToOnLineProject(AOLSimulatorAddIn.TopLevelWindow,
                                  out fLaunchSimulator, out fSimulatorClosed, false);
                    // If either flag is set, the screen is not built at all. A close is queued and
                    // the method returns.
                    if ((AOLGUIUtils.m_ModelOpenedFromWithinAOLUI == true) || (AOLGUIUtils.m_IsInSimulatorLanchedByAOL == true))
                    {
                        // BeginInvoke queues the close, so it runs after this method has returned
                        // instead of while the screen is still being set up. Any exception from
                        // CloseScreen in that queued call is swallowed, so nothing is shown for
                        // it.
                        this.Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() =>
                        {
                            try
                            {
                                if (AOLSimulatorAddIn.TopLevelWindow != null)
                                {
                                    AOLSimulatorAddIn.TopLevelWindow.CloseScreen(this);
                                }
                            }
                            catch
                            {
                            }
                        }));
                        AOLSimulatorAddIn.InitializingScreen = false;
                        return;
                    }
                    AOLSimulatorAddIn.InitializingScreen = false;
                    // A non-empty connection error ends setup here. The finally block then shows
                    // that error.
                    if (errMsg.Length > 0)
                    {
                        return;
                    }
                    // Closed simulator: the close is queued only when a top-level window exists.
                    // The method returns either way, leaving Content unset.
                    if (fSimulatorClosed == true)
                    {
                        if (AOLSimulatorAddIn.TopLevelWindow != null)
                        {
                            this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                            {
                                AOLSimulatorAddIn.TopLevelWindow.CloseScreen(this);
                            }));
                        }
                        return;
                    }
                    // Same queued close as above, used when the simulator is not to be launched.
                    // The flag is set before the close is queued.
                    if (!fLaunchSimulator)
                    {
                        AOLSimulatorAddIn.AOLServiceNotRunningMessageAlreadyDisplayed = true;  // To Prevent entering an infinite loop.
                        if (AOLSimulatorAddIn.TopLevelWindow != null)
                        {
                            this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                            {
                                AOLSimulatorAddIn.TopLevelWindow.CloseScreen(this);
                            }));
                        }
                        return;
                    }
                }
                // A subject of any other type gives null here, and the key falls back to
                // WinAppContent.ScreenSubjectKey. Every case below that reads
                // screenSubject.ShowFormArgs needs a non-null subject. If it is null, the
                // NullReferenceException lands in the catch and is shown as a message.
                ConfigurationScreenSubject screenSubject = screenSubjectOpaque as ConfigurationScreenSubject;
                if (screenSubject == null)
                {
                    screenSubjectKey = WinAppContent.ScreenSubjectKey;
                }
                else
                {
                    screenSubjectKey = screenSubject.ShowFormArgs.ScreenType;
                }
                // Inside the simulator the header is taken from the simulator, if it supplies one.
                if (screenSubject != null && (AOLSimulatorAddIn.SimulatorType == SimulatorType.LanroVex ||
                     AOLSimulatorAddIn.SimulatorType == SimulatorType.Hybrid_LanroVex))
                {
                    // Uses the key and the subject ID. A header that is null, empty or only
                    // whitespace falls back to the tree node text.
                    Header = AOLSimulatorAddIn.GetTabPageHeader(screenSubjectKey, screenSubject.ShowFormArgs.ID, false);
                    if (string.IsNullOrWhiteSpace(Header))
                    {
                        Header = screenSubject.ShowFormArgs.NodeText;
                    }
                }
                else if (screenSubject != null)
                {
                    // Outside the simulator the node text is always the header. With no
                    // ConfigurationScreenSubject, Header is left as it was.
                    Header = screenSubject.ShowFormArgs.NodeText;
                }
                // Resolve the reference to the Prism event aggregator.  We will create pubs and subs for them
                // in the screens we create.
                _eventAggregator = container.Resolve<IEventAggregator>();
                // Reads back the parameters SaveState wrote. "selected_tab_view" goes to
                // viewSelectedIndex, and every other name, in practice "selected_tab", goes to
                // viewSelectedTabIndex. Example: saved tab 2, view 1 gives viewSelectedTabIndex =
                // 2 and viewSelectedIndex = 1. The state must be an AOLScreenState, and values
                // outside the Int16 range make Convert.ToInt16 throw into the catch.
                if (screenState != null)
                {
                    foreach (AOLParameter parameter in (screenState as AOLScreenState).Parameters)
                    {
                        if (parameter.Name == "selected_tab_view")
                        {
                            viewSelectedIndex = Convert.ToInt16(parameter.Value);
                        }
                        else
                        {
                            viewSelectedTabIndex = Convert.ToInt16(parameter.Value);
                        }
                    }
                }
                // This first switch only validates. For the listed keys it closes the screen or
                // throws before any page is created. All other keys pass straight through.
                switch (screenSubjectKey)
                {
                    case "Models_Specification":
                    case "Models_Options":
                    case "Models_Overview":
                        if (AOLSimulatorAddIn.SimulatorType == SimulatorType.LanroVex ||
                            AOLSimulatorAddIn.SimulatorType == SimulatorType.Hybrid_LanroVex)
                        {
                            // Inside the simulator, a model screen survives only if its subject
                            // name matches the current session's mapped model name, ignoring case.
                            // With no current session the check is skipped.
                            if ((AOLGUIUtils.m_CurrentSession != null) && !string.Equals(screenSubject.ShowFormArgs.Name, AOLGUIUtils.m_CurrentSession.MappedModelName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (AOLSimulatorAddIn.TopLevelWindow != null)
                                {
                                    this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                                    {
                                        AOLSimulatorAddIn.TopLevelWindow.CloseScreen(this);
                                    }));
                                }
                                return;
                            }
                        }
                        else
                        {
                            // Outside the simulator, the model name must appear in the
                            // application's model list, ignoring case. The close is queued only
                            // when the main window is an IShellMainWindow; otherwise setup carries
                            // on.
                            if (AppContentBase.IsInSimulator == false && AOLGUIUtils.theWinAppContent != null)
                            {
                                AOLGUIUtils.theWinAppContent.GetModelNameList(out nameList);
                                if ((nameList.Find(m => string.Equals(m, screenSubject.ShowFormArgs.Name, StringComparison.CurrentCultureIgnoreCase)) == null) && 
                                    (AOLGUIUtils.theWinAppContent.m_AOLMainWindow != null) && (AOLGUIUtils.theWinAppContent.m_AOLMainWindow is IShellMainWindow))
                                {
                                    this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                                    {
                                        (AOLGUIUtils.theWinAppContent.m_AOLMainWindow as IShellMainWindow).CloseScreen(this);
                                    }));
                                    return;
                                }
                            }
                        }
                        break;
                    case "UserGUIChild":
                        // The form name must be in the form list, compared with case. A missing
                        // form throws a plain Exception. The catch reports its default message and
                        // stack trace, and the screen stays open with no content set.
                        AOLGUIUtils.theWinAppContent.GetFormList(out nameList);
                        if (!nameList.Contains(screenSubject.ShowFormArgs.Name))
                        {
                            throw new Exception();
                        }
                        break;
                    case "DataConditionRun":
                    case "DataConditionRunAI":
                        {
                            List<string> tableIdList;
                            // A data-conditioning run ID must be among the valid "DCRuns" table
                            // IDs, or the close is queued and setup stops. The ID match is exact.
                            AOLGUIUtils.GetValidTableIDs("DCRuns", out tableIdList);
                            if (!tableIdList.Contains(screenSubject.ShowFormArgs.ID))
                            {
                                if (AOLSimulatorAddIn.TopLevelWindow != null)
                                {
                                    this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                                    {
                                        AOLSimulatorAddIn.TopLevelWindow.CloseScreen(this);
                                    }));
                                }
                                return;
                            }
                        }
                        break;
                }
                // Chooses the page by key and mostly copies the key into Name.
                // MapTagsToMeasurements, TagTrends and the default case leave Name as it was.
                switch (screenSubjectKey)
                {
                    case "Project_Specfication":
                        Content = new pagConfig_Specifications(_eventAggregator);
                        Name = "Project_Specfication";
                        break;
                    case "Project_UnitConversion":
                        // Pages that take viewSelectedTabIndex and viewSelectedIndex reopen on the
                        // tab and view restored from the saved state, or 0 without one.
                        Content = new pagConfig_UnitsConversion(_eventAggregator, viewSelectedTabIndex);
                        Name = "Project_UnitConversion";
                        break;
                    case "Project_Overview":
                        Content = new pagProjectConfig_Information(_eventAggregator);
                        Name = "Project_Overview";
                        break;
                    case "Models_Options":
                        // Needs a non-null subject, because the model name comes from
                        // ShowFormArgs.
                        Content = new pagSetup_Option(_eventAggregator, viewSelectedTabIndex, screenSubject.ShowFormArgs.Name);
                        Name = "Models_Options";
                        break;
                    case "Tags":
                        Content = new pagConfig_Tags(_eventAggregator, viewSelectedTabIndex,viewSelectedIndex);
                        Name = "Tags";
                        break;
                    case "Models":
                        Content = new pagModels_Models(_eventAggregator, container);
                        Name = "Models";
                        break;
                    case "Models_Overview":
                        Content = new pagModels_Overview(screenSubject.ShowFormArgs.Name, _eventAggregator);
                        Name = "Models_Overview";
                        break;
                    case "Models_Specification":
                        // Without a saved state, the ScreenIndex already carried by the subject is
                        // kept and passed to the page.
                        if (screenState != null)
                        {
                            // Restore the previous subject state when popping a screen in.
                            // This routine needs to know the model name and tab sheet index on which the user where
                            // working when they detached this screen and put it in a window for modification.
                            screenSubject.ShowFormArgs.ScreenIndex = viewSelectedTabIndex;
                        }
                        Content = new pagModels_Setup(screenSubject.ShowFormArgs.Name, screenSubject.ShowFormArgs.ScreenIndex,
                                                      _eventAggregator, container);
                        Name = "Models_Specification";
                        break;
                    case "Variable_Tag_Mapping":
                        Content = new pagVariables_MapMain(_eventAggregator, viewSelectedTabIndex, viewSelectedIndex);
                        Name = "Variable_Tag_Mapping";
                        break;
                    case "Schedule":
                        Content = new pagConfig_Schedule();
                        Name = "Schedule";
                        break;
                    case "ViewResultsPlot":
                        Content = new pagConfig_ResultsPlots(screenSubject.ShowFormArgs.ID);
                        Name = "ViewResultsPlot";
                        break;
                    case "ResultsPlots":
                        Content = new pagManage_ResultsPlots();
                        Name = "ResultsPlots";
                        break;
                    case "Graphics":
                        Content = new pagUGUI_Specif(_eventAggregator, container);
                        Name = "Graphics";
                        break;
                    case "UserGUIChild":
                        Content = new pagChild(screenSubject.ShowFormArgs.Name, container, _eventAggregator);
                        Name = "UserGUIChild";
                        break;
                    case "UserGUIRTChild":
                        Content = new pagRTChild(screenSubject.ShowFormArgs.Name, container, _eventAggregator);
                        Name = "UserGUIRTChild";
                        break;
                    case "Status":
                        // Fully qualified; this page comes from the AOLControls.Pages namespace.
                        Content = new BelneLia.AlbeDex.AOLControls.Pages.pagAOL_ControlPanel(_eventAggregator, container, viewSelectedTabIndex);
                        Name = "Status";
                        break;

                    case "DataGrid":
                        Content = new ItemsControlPage();
                        Name = "DataGrid";
                        break;

                    case "TagsRawData":
                        Content = new pagConfig_TagRawData();
                        Name = "TagsRawData";
                        break;

                    case "TagsRawDataAI":
                        // Same page type as TagsRawData; only the IsAI flag differs.
                        Content = new pagConfig_TagRawData {IsAI = true};
                        Name = "TagsRawDataAI";
                        break;

                    case "TagManager":
                    case "TagManagerAI":
                        Content = new pagConfig_Tags(_eventAggregator, viewSelectedTabIndex, viewSelectedIndex);
                        // Name copies the key, so the AI and non-AI variants stay apart even
                        // though they share a page type.
                        Name = screenSubjectKey;
                        break;

                    case "CreateMeasurements":
                        // Resolved through Unity, so the container supplies the page's constructor
                        // dependencies instead of this code.
                        Content = container.Resolve<pagTool_CreateMeasurements>();
                        Name = "CreateMeasurements";
                        break;

                    case "VariablesSelect":
                    case "VariablesSelectAI":
                        Content = new pagVariables_MapMain(_eventAggregator, viewSelectedTabIndex, viewSelectedIndex);
                        Name = screenSubjectKey;
                        break;
                        
                    case "ConditionedData":
                        // Both ConditionedData keys resolve the same page type. They differ only
                        // in Name and in the AI setup applied after the switch.
                        Content = container.Resolve<pagDataConditionRuns>();
                        Name = "ConditionedData";
                        break;
                        
                    case "ConditionedDataAI":
                        Content = container.Resolve<pagDataConditionRuns>();
                        Name = "ConditionedDataAI";
                        break;

                    case "DataConditionInputs":
                        Content = new pagDataConditionInputs();
                        Name = "DataConditionInputs";
                        break;

                    case "DataConditionInputsAI":
                        Content = new pagDataConditionInputs();
                        Name = "DataConditionInputsAI";
                        break;

                    case "DataConditionRun":
                        // The ID was already checked against the valid DCRuns IDs in the first
                        // switch. The subject name is handed to the page separately as the run
                        // name.
                        pagViewDataConditioningRun dcrPage = new pagViewDataConditioningRun(screenSubject.ShowFormArgs.ID);
                        dcrPage.DCRunName = screenSubject.ShowFormArgs.Name;
                        Content = dcrPage;
                        Name = "DataConditionRun";
                        break;

                    case "DataConditionRunAI":
                        pagViewDataConditioningRun dcrPageAI = new pagViewDataConditioningRun(screenSubject.ShowFormArgs.ID);
                        dcrPageAI.DCRunName = screenSubject.ShowFormArgs.Name;
                        Content = dcrPageAI;
                        Name = "DataConditionRunAI";
                        break;
                        
                    case "ModelRunSequences":
                        Content = new pagModelRunSequences(_eventAggregator, container);
                        Name = "ModelRunSequences";
                        break;
                        
                    case "ModelVariableSnapshots":
                        Content = new pagModelVariableSnapshots();
                        Name = "ModelVariableSnapshots";
                        break;

                    case "ViewModelRunSequence":
                        pagShowSequence pageLook = new pagShowSequence(_eventAggregator, container);
                        int sequenceID;
                        // A non-numeric ID, for example "abc", leaves SeqID at the page's own
                        // default. An ID of "12" sets SeqID to 12.
                        if (int.TryParse(screenSubject.ShowFormArgs.ID, out sequenceID))
                        {
                            pageLook.SeqID = sequenceID;
                        }
                        Content = pageLook;
                        Name = "ViewModelRunSequence";
                        break;

                    case "VariableTagComparison":
                        {
                            // Int32.Parse throws on a non-numeric or out-of-range ID. The catch
                            // reports it, and Content is not set.
                            pagVariable_TagComparsion pageComparsion = new pagVariable_TagComparsion(_eventAggregator, container, Int32.Parse(screenSubject.ShowFormArgs.ID));
                            Content = pageComparsion;
                            Name = "VariableTagComparison";
                        }
                        break;

                    case "RestoreSnapshotViriables":
                        // Both RestoreSnapshotViriables keys build the same page. Only the boolean
                        // differs: true for this key, false for the FromRibbon key.
                        Content = new pagRestoreVariableValues(screenSubject.ShowFormArgs.ID, true);
                        Name = "RestoreSnapshotViriables";
                        break;
                    case "RestoreSnapshotViriablesFromRibbon":
                        Content = new pagRestoreVariableValues(screenSubject.ShowFormArgs.ID, false);
                        Name = "RestoreSnapshotViriablesFromRibbon";
                        break;

                    case "CompareResultSets":
                        Content = new pagCompareResultSets(screenSubject.ShowFormArgs.ID);
                        Name = "CompareResultSets";
                        break;
                        
                    case "MapTagsToMeasurements":
                        Content = container.Resolve<pagTool_MapTagstoMeasurements>();
                        // No Name is assigned here, so Name keeps its previous value.
                        break;

                    case "CIMIOConfiguration":
                        Content = container.Resolve<pagConfig_CIMIO>();
                            Name = "CIMIOConfiguration";
                        break;

                    case "Button":
                        // The following cases build sample control pages with no constructor
                        // arguments.
                        Content = new ButtonPage();
                        Name = "Button";
                        break;
                    case "DropdownList":
                        Content = new ComboBoxPage();
                        Name = "DropdownList";
                        break;
                    case "LabelAndTextBox":
                        Content = new LabelAndTextBoxPage();
                        Name = "LabelAndTextBox";
                        break;
                    case "TreeView":
                        Name = "TreeView";
                        Content = new TreeViewPage();
                        break;	
                    case "Lists":
                        Content = new ListsPage();
                        Name = "Lists";
                        break;
                    case "Others":
                        Content = new OthersPage();
                        Name = "Others";
                        break;
                    case "TagTrends":
                        // Sets neither Content nor Name, so the screen keeps whatever content it
                        // already had.
                        break;
                    default:
                        // Any key not listed above gets the placeholder page. Name is left
                        // unchanged.
                        Content = new UnderConstructionPage();
                        break;
                }
                // Runs only after the page has been created, for the six AI keys. It finishes the
                // training-object update, adds the AI contextual ribbon and then checks the AI
                // license, in that order.
                if (screenSubjectKey == "TagManagerAI"  ||
                    screenSubjectKey == "ConditionedDataAI" ||
                    screenSubjectKey == "DataConditionRunAI" ||
                    screenSubjectKey == "DataConditionInputsAI" ||
                    screenSubjectKey == "VariablesSelectAI" ||
                    screenSubjectKey == "TagsRawDataAI")
                {
                    AOLGUIUtils.theWinAppContent.CompleteTrainingObjectUpdate();
                    ContextualRibbons.Add(new AITrainingScreenContextualRibbon(null));
                    AOLGUIUtils.CheckAILicense();
                }

                // Prevent the tab contents from having the initial focus.  A screen is considered "tab-able."
                // When we set focus to the screen (because user clicked a tree node), it cascades in focus to
                // the first available screen widget which, by default, is the user control.
                Focusable = false;

                // Wrap the views with transforms which allow ScreenContentControl's Zoom dependency property to affect the scale.
                ConfigurationScreen.BindScreenZoomToScaleTransform(this);

                // Restore the inner form's session settings, if any
                RestoreSessionSettings();
            }
            catch (Exception e)
            {
                // Keeps both the message and the stack trace. The finally block adds the routine
                // name and shows the result.
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            finally
            {
                if (errMsg.Length > 0)
                {
                    // The routine part takes the class name and the method's reflected signature.
                    // The user can then see which override failed.
                    errMsg = errMsg + "\r\nRoutine=" + MethodInfo.GetCurrentMethod().ReflectedType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                    AOLMessage.Show(Application.Current.MainWindow, errMsg, false);
                }
            }
        }

        /// <summary>
        /// This method is used to wrap the supplied "screen" host's content in a ScaleTransform (if the content's visual tree
        /// indicates it will benefit from that sort of design) and bind to that ScaleTransform to the screen's Zoom property.
        /// </summary>
        /// <param name="screen">The screen whose content is scaled</param>
        /// <remarks>Pages that expose content grids get the transform on those grids; any other
        /// content gets the transform on itself.
        ///
        /// E.g.:
        /// 
        /// ConfigurationScreen.BindScreenZoomToScaleTransform(screen) ;
        /// </remarks>
        public static void BindScreenZoomToScaleTransform(ScreenContentControl screen)
        {
            // Empty means success; any exception text collected here is shown once, after the try.
            string errMsg = string.Empty;
            try
            {
                // One transform is shared by every grid that gets scaled below. A single Zoom
                // change therefore rescales them all together.
                ScaleTransform scaleTransform = new ScaleTransform();

                // Binds both ScaleX and ScaleY two-way to the screen's Zoom property, so both axes
                // always scale equally. For example, Zoom 1.25 makes ScaleX and ScaleY 1.25, and a
                // change made on the transform flows back into Zoom.
                Binding b = new Binding();
                b.Source = screen;
                b.Mode = BindingMode.TwoWay;
                // The path is built from the dependency property's registered name, so it follows
                // that registration.
                b.Path = new PropertyPath(ScreenContentControl.ZoomProperty.Name);

                BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleXProperty, b);
                BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleYProperty, b);
                // Content that is not a FrameworkElement, including null, is left unscaled.
                if (screen.Content is FrameworkElement)
                {
                    // The new Grid is only a placeholder. When an AOLTabPage is none of the three
                    // named page types, the shared assignment after the inner checks sets the
                    // transform on this unattached Grid as well as on the page itself.
                    Grid grd = new Grid();

                    // AOLTabPage is tested first. The three named page types get the transform on
                    // their content grid only, not on the whole page.
                    if (screen.Content is AOLTabPage)
                    {
                        if (screen.Content is pagConfig_Specifications)
                        {
                            grd = (screen.Content as pagConfig_Specifications).contentGrid as Grid;
                        }
                        else if (screen.Content is pagModels_Overview)
                        {
                            grd = (screen.Content as pagModels_Overview).contentGrid as Grid;
                        }
                        else if (screen.Content is pagProjectConfig_Information)
                        {
                            grd = (screen.Content as pagProjectConfig_Information).contentGrid as Grid;
                        }
                        else
                        {
                            (screen.Content as FrameworkElement).LayoutTransform = scaleTransform;
                        }
                        grd.LayoutTransform = scaleTransform;
                    }
                    else if (screen.Content is pagModels_Setup)
                    {
                        // This branch is reached only for content that is not an AOLTabPage. The
                        // three content grids receive the same transform one after another.
                        grd = (screen.Content as pagModels_Setup).contentGrid1 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagModels_Setup).contentGrid2 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagModels_Setup).contentGrid3 as Grid;
                        grd.LayoutTransform = scaleTransform;
                    }
                    else if (screen.Content is pagAOL_ControlPanel)
                    {
                        // Each of the seven content grids gets the shared transform. The `as Grid`
                        // casts must succeed, or the assignment throws into the catch.
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid1 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid2 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid3 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid4 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid5 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid6 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagAOL_ControlPanel).contentGrid7 as Grid;
                        grd.LayoutTransform = scaleTransform;
                    }
                    else if (screen.Content is pagSetup_Option)
                    {
                        // As with the control panel, all seven content grids share the one
                        // transform.
                        grd = (screen.Content as pagSetup_Option).contentGrid1 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagSetup_Option).contentGrid2 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagSetup_Option).contentGrid3 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagSetup_Option).contentGrid4 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagSetup_Option).contentGrid5 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagSetup_Option).contentGrid6 as Grid;
                        grd.LayoutTransform = scaleTransform;
                        grd = (screen.Content as pagSetup_Option).contentGrid7 as Grid;
                        grd.LayoutTransform = scaleTransform;
                    }
                    else
                    {
                        (screen.Content as FrameworkElement).LayoutTransform = scaleTransform;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is caught and reported here rather than passed on, so a scaling
                // failure never aborts InitializeScreen.
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + MethodInfo.GetCurrentMethod().ReflectedType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                AOLMessage.Show(Application.Current.MainWindow, errMsg, false);
            }
        }

        /// <summary>
        /// Removes the "new window" and "move to next/previous window" entries from the pane
        /// options menu before the base class handles it. Headers are matched against the localized
        /// resource strings, ignoring case.
        /// </summary>
        public override void OnContentPaneOptionsMenuOpening(ItemCollection menuItems)
        {
            string errMsg = string.Empty;
            try
            {
                // A null collection skips the filtering, but the base method is still called.
                if (menuItems != null)
                {
                    for (int i = 0; i < menuItems.Count; i++)
                    {
                        MenuItem menuItem;
                        // Entries that are not MenuItem objects, such as separators, are skipped.
                        if ((menuItem = menuItems[i] as MenuItem) != null)
                        {
                            if ((menuItem.Header.ToString()).Equals(AOLLocalization.Properties.Resources.NewWindow, StringComparison.OrdinalIgnoreCase))
                            {
                                // Removing shifts later items down one place, so i is stepped
                                // back. Example: with [A, NewWindow, MoveToNext], removal at i = 1
                                // sets i to 0, the loop moves it to 1, and MoveToNext is checked
                                // next instead of being skipped.
                                menuItems.Remove(menuItem);
                                i--;
                            }
                            else if ((menuItem.Header.ToString()).Equals(AOLLocalization.Properties.Resources.MoveToNextWindow, StringComparison.OrdinalIgnoreCase))
                            {
                                menuItems.Remove(menuItem);
                                i--;
                            }
                            else if ((menuItem.Header.ToString()).Equals(AOLLocalization.Properties.Resources.MoveToPreviousWindow, StringComparison.OrdinalIgnoreCase))
                            {
                                menuItems.Remove(menuItem);
                                i--;
                            }
                        }
                    }
                }

                // Runs after the filtering, so the base class only sees the entries that remain.
                base.OnContentPaneOptionsMenuOpening(menuItems);
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + MethodInfo.GetCurrentMethod().ReflectedType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                AOLMessage.Show(Application.Current.MainWindow, errMsg, false);
            }
        }

        /// <summary>
        /// Records the page's tab and view indices so InitializeScreen can reopen the same spot.
        /// Only AOLTabTemplate and AOLVariableTabPage content report indices; any other content
        /// saves 0 and 0.
        /// </summary>
        public override ScreenState SaveState()
        {
            int selectedTabPage = 0;
            int selectedTabView = 0;
            if (Content is AOLTabTemplate)
            {
                selectedTabPage = (Content as AOLTabTemplate).ScreenTabIndex;
                selectedTabView = (Content as AOLTabTemplate).TabViewIndex;
            }
            else if (Content is AOLVariableTabPage)
            {
                selectedTabPage = (Content as AOLVariableTabPage).ScreenTabIndex;
                selectedTabView = (Content as AOLVariableTabPage).TabViewIndex;
            }
            // The indices go both into the typed properties and into the parameter list.
            // InitializeScreen reads back only the parameters, mapping "selected_tab" to the tab
            // index and "selected_tab_view" to the view index.
            AOLScreenState state = new AOLScreenState { TabIndex = selectedTabPage, ViewIndex = selectedTabView };
            state.Parameters.Add(new AOLParameter { Name = "selected_tab", Value = selectedTabPage });
            state.Parameters.Add(new AOLParameter { Name = "selected_tab_view", Value = selectedTabView });
            return state;
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            // Zooms only while either Ctrl key is down; a plain wheel scroll passes through
            // untouched.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // Each notch up multiplies by 1.25 and each notch down by 0.8, and no limit is
                // applied. Starting at 1.0, two notches up give 1.5625 and one notch down returns
                // to 1.25. A Delta of 0 counts as zoom out.
                if (e.Delta > 0)
                {
                    Zoom *= 1.25;
                }
                else
                {
                    Zoom *= .8;
                }

                // Marking the event handled stops the page from also scrolling. The base handler
                // is still called below.
                e.Handled = true;
            }

            base.OnPreviewMouseWheel(e);
        }

        /// <summary>
        /// Saves the session settings when this screen is closed
        /// </summary>
        /// <param name="args">The <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnClosed(EventArgs args)
        {
            // Saves while Content still holds this screen's page, before the base class handles
            // the close.
            SaveSessionSettings();
            base.OnClosed(args);
        }

        /// <summary>
        /// Runs at the end of InitializeScreen, after the page has been built. Only pages
        /// implementing IFormSettings take part.
        /// </summary>
        private void RestoreSessionSettings()
        {
            string errMsg = "";
            try
            {
                IFormSettings formSettings = this.Content as IFormSettings;
                if (formSettings != null)
                {
                    // Generate a key from the interesting session settings (if any)
                    string settingsKey = GenerateSessionSettingsKey();

                    // Nothing is restored when no key can be built, when no entry exists for the
                    // key, or when the stored string is empty.
                    if (!string.IsNullOrEmpty(settingsKey) && _sessionSettings.ContainsKey(settingsKey))
                    {
                        // Found the key, now restore the settings (if any)
                        string settings = _sessionSettings[settingsKey];
                        if (!string.IsNullOrEmpty(settings))
                        {
                            // The host screen can restore its state now
                            formSettings.RestoreFormSettings(settings);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + MethodInfo.GetCurrentMethod().ReflectedType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                // Reports against this screen's own window instead of the application main window.
                AOLMessage.Show(Window.GetWindow(this), errMsg, false);
            }
        }

        /// <summary>
        /// Stores the page's settings string in the static dictionary. Because the dictionary is
        /// static, later screens with the same key can pick it up for as long as the process runs.
        /// </summary>
        private void SaveSessionSettings()
        {
            string errMsg = "";
            try
            {
                IFormSettings formSettings = this.Content as IFormSettings;
                // Save this session's settings (if any)
                if (formSettings != null)
                {
                    // Generate a key from the interesting session settings (if any)
                    string settingsKey = GenerateSessionSettingsKey();

                    if (!string.IsNullOrEmpty(settingsKey))
                    {
                        // Retrieve the settings for saving
                        string settings = formSettings.SaveFormSettings();
                        // An empty string from the page does not overwrite a previous entry, so
                        // earlier settings for the same key survive.
                        if (!string.IsNullOrEmpty(settings))
                        {
                            if (_sessionSettings.ContainsKey(settingsKey))
                            {
                                _sessionSettings.Remove(settingsKey);
                            }

                            // The indexer assignment adds the entry or replaces an existing one
                            // for the key.
                            _sessionSettings[settingsKey] = settings;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + MethodInfo.GetCurrentMethod().ReflectedType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                AOLMessage.Show(Window.GetWindow(this), errMsg, false);
            }

        }

        /// <summary>
        /// Builds the dictionary key as ScreenType + ":" + NodeText, for example "Tags" and "Tag
        /// list" give "Tags:Tag list". Screens with the same type and node text therefore share one
        /// entry.
        /// </summary>
        private string GenerateSessionSettingsKey()
        {
            string errMsg = string.Empty;
            try
            {
                // Uses the ScreenSubject property, not the InitializeScreen parameter. Null is
                // returned when it is not a ConfigurationScreenSubject, has no ShowFormArgs, or
                // when either part of the key is null or empty.
                ConfigurationScreenSubject screenSubject = this.ScreenSubject as ConfigurationScreenSubject;
                if (screenSubject != null && screenSubject.ShowFormArgs != null && !string.IsNullOrEmpty(screenSubject.ShowFormArgs.ScreenType) &&
                    !string.IsNullOrEmpty(screenSubject.ShowFormArgs.NodeText))
                {
                    return screenSubject.ShowFormArgs.ScreenType + ":" + screenSubject.ShowFormArgs.NodeText;
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + MethodInfo.GetCurrentMethod().ReflectedType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                AOLMessage.Show(Application.Current.MainWindow, errMsg, false);
            }
            // Null tells both callers to skip saving or restoring.
            return null;
        }
    }
}
