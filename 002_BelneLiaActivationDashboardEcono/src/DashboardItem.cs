/*
 * Drives the economic-analysis tile of a dashboard. It shows capital and utility cost figures, a
 * status icon with its tooltip, and an on/off switch that starts or stops the analysis. All work
 * goes through an economic-analysis agent, which is resolved lazily from a Unity container;
 * resolving it also subscribes this item to its events. Refresh events carry a status code that is
 * turned into private flags, and the status methods turn those flags plus agent properties into a
 * display mode and tooltip. Setting the on/off state runs
 * UpdateOnOffButtonStatusAndDoRelatedActions, which may queue a start or a stop. The tile's state
 * is saved to and restored from XML, with a nested converter for the version 34 layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;
using BelneLia.ActivationDashboard.EconomicAnalysis.Properties;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.ActivationDashboard.Infrastructure.Controls;
using BelneLia.ActivationDashboard.Infrastructure.DashboardItems;
using Infragistics.Windows;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EconomicAnalysis
{
  /// <summary>
  /// Interaction logic for DashboardItem.xaml
  /// </summary>
  public partial class DashboardItem : ContentDashboardItem, INotifyPropertyChanged, IEconomicDashboardItem
  {
    #region Private Members
    /// <summary>
    /// Source of the economic agent, the overlay, the dashboard panel agent and the energy agent;
    /// the constructor refuses null.
    /// </summary>
    private readonly IUnityContainer _unityContainer;

    /// <summary>
    /// Filled on first use of the Agent property, which also subscribes the event handlers at that
    /// moment.
    /// </summary>
    private IEconomicAnalysisAgent _agent;

    /// <summary>
    /// Resolved lazily by EconomicsOverlay, which tries the parent container first.
    /// </summary>
    private IEconomicsOverlay _economicsOverlay;

    /// <summary>
    /// Last state written through OnOffState or ChangeStateWithoutRun. The Off branch of
    /// UpdateOnOffButtonStatusAndDoRelatedActions compares against it, so the stop-and-reset is
    /// only queued on a real On-to-Off change.
    /// </summary>
    private OnOffState _previousStateOfEEDashboard;

    /// <summary>
    /// Set from the status code in OnAgent_RefreshDashboardEvent. When true and no run is in
    /// progress, cost values are fetched and shown.
    /// </summary>
    private bool _isRunCompleted;

    /// <summary>
    /// Copied from each processed refresh event; together with _isInStopping it forces the Progress
    /// icon in UpdateStatusButtonStatus.
    /// </summary>
    private bool _isRunning;

    /// <summary>
    /// This flag and the three below are cleared together by SetFlagsToValue(false), then at most
    /// one is set per status code; they select the warning tooltip.
    /// </summary>
    private bool _incompleteButActivated;

    private bool _incompleteButLoaded;

    private bool _incompleteButSized;

    private bool _incompleteButMapped;

    /// <summary>
    /// True after status code 12 when auto-run is off; UpdateFlags recomputes it from _statusCode.
    /// </summary>
    private bool _completeEvaluatedNotAutoRun;

    /// <summary>
    /// True only while RestoreStateOverride sets OnOffState to Off, so a restore never calls
    /// StopAnalysisOnMidRun on a running analysis.
    /// </summary>
    private bool _isRestoreFromFile;

    /// <summary>
    /// Set only by status code 17 and cleared by each reset; it selects the simulation-changed
    /// tooltips.
    /// </summary>
    private bool _isSimulationChanged;

    /// <summary>
    /// Set by OnOffButton_StateChanging when switching off with no analysis running, and cleared by
    /// the queued reset or ResetEEWhenOff.
    /// </summary>
    private bool _isInStopping;

    /// <summary>
    /// Null until the first requery that finds an agent; after that IsInstalled is not read from
    /// the agent again.
    /// </summary>
    private bool? _isInstalledCached = null;

    private static int _instanceCount = 0;

    /// <summary>
    /// When simulation is changed while economics analysis dashboard state is on.
    /// At that time, when save as or save a copy is done, this state is leaved on.
    /// And when save as or save a copy done, the document is reopened and dashboard is restored.
    /// But in that time, it will restored the previous state which is on state.
    /// So need a flag to record the status. Then after reset, it can have a correct state.
    /// </summary>
    private bool _isResetDashboardButLeaveItOn = false;

    /// <summary>
    /// Backing field for IsInstalled, written only from the cached agent value in
    /// OnCommandManagerRequerySuggested.
    /// </summary>
    private bool _isInstalled;

    private bool _isNotRun;

    /// <summary>
    /// Written by the OnOffState setter only when the agent is installed, or directly by
    /// ChangeStateWithoutRun, which skips that check.
    /// </summary>
    private OnOffState _onOffState;

    private bool _haveData;

    /// <summary>
    /// Starts true, and UpdateIsTeaserState only ever sets it to true.
    /// </summary>
    private bool _isTeaser = true;

    private TextBlock _textImageStatusControlToolTip;

    /// <summary>
    /// Initial on/off button tooltip, matching the default Off state.
    /// </summary>
    private string _onOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_OFF;

    private StatusControlDisplayMode _textImageStatusControlDisplayMode;

    private string _statusText;

    private bool _changeStatus;

    /// <summary>
    /// Null clears the capital figure; both reset methods set it to null.
    /// </summary>
    private double? _capitalCostValue;

    /// <summary>
    /// Default units, replaced by the agent's units after a completed run or by restored state.
    /// </summary>
    private string _capitalCostUnit = "USD";

    private double? _utilityCostValue;

    private string _utilityCostUnit = "USD/Year";

    private bool _hasError;

    #endregion

    #region Tool Tips

    /// <summary>
    /// Static tooltips are built once per type and shared by every instance; the status methods
    /// assign them to TextImageStatusControlToolTip.
    /// </summary>
    public static TextBlock EE_DashBoard_ONOFFButton_NotReadyNotInstalledToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_ONOFFButton_NotReadyNotInstalled);

    public static TextBlock EE_DashBoard_EconomicsSectionTitleToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_EconomicsSectionTitle);

    public static TextBlock EE_DashBoard_NotInstalledToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_NotInstalled);

    public static TextBlock EE_DashBoard_IncompleteButSizedToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_IncompleteButSized);

    public static TextBlock EE_DashBoard_IncompleteButMappedToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_IncompleteButMapped);

    public static TextBlock EE_DashBoard_IncompleteButActivatedToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_IncompleteButActivated);

    public static TextBlock EE_DashBoard_IncompleteButLoadedToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_IncompleteButLoaded);

    public static TextBlock EE_DashBoard_CompleteEvaluatedNotAutoRunNoWarningToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_CompleteEvaluatedNotAutoRunNoWarning);

    public static TextBlock EE_DashBoard_CompleteEvaluatedNotAutoRunWithWarningsToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_CompleteEvaluatedNotAutoRunWithWarnings);

    public static TextBlock EE_DashBoard_SimulationChangedToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_SimulationChanged);

    public static TextBlock EE_DashBoard_SimulationChangedNotAutoRunToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_SimulationChangedNotAutoRun);

    public static TextBlock EE_DashBoard_NotReady_NotRunToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_NotReady_NotRun);

    public static TextBlock EE_DashBoard_CompleteWithoutWarningToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_CompleteWithoutWarning);

    public static TextBlock EE_DashBoard_CompleteWithWarningToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_CompleteWithWarning);

    public static TextBlock EE_DashBoard_InputInCompleteToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_InputInComplete);

    public static TextBlock EE_DashBoard_PartialFlowsheetCostingInProgressToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_PartialFlowsheetCostingInProgress);

    public static TextBlock EE_DashBoard_OnOffButtonDisabledToolTip = CreateToolTip(Properties.Resources.EE_DashBoard_OnOffButtonDisabled);

    private static TextBlock CreateToolTip(string text)
    {
      // A 300-unit maximum width with wrapping keeps long resource texts from forming one wide
      // line.
      return new TextBlock { MaxWidth = 300, TextWrapping = TextWrapping.Wrap, Text = text };
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Throws ArgumentNullException when no container is given, because every later lookup of the
    /// agent and services depends on it.
    /// </summary>
    public DashboardItem(IUnityContainer unityContainer)
    {
      if (null == unityContainer)
      {
        throw new ArgumentNullException("unityContainer");
      }

      _unityContainer = unityContainer;
      InitializeComponent();
    }
    #endregion

    #region ContentDashboardItem Override

    /// <summary>
    /// When an agent resolves, its IsReady decides readiness; reading Agent here may also resolve
    /// the agent and subscribe its events.
    /// </summary>
    protected override bool IsReady_RequerySuggested()
    {
      if (Agent != null)
      {
        return Agent.IsReady;
      }

      return base.IsReady_RequerySuggested();
    }

    protected override void OnCommandManagerRequerySuggested()
    {
      base.OnCommandManagerRequerySuggested();

      // Reads the installed flag from the agent once, on the first requery after an agent exists;
      // later requeries reuse the cached value.
      if ((Agent != null) && (!_isInstalledCached.HasValue))
      {
        _isInstalledCached = IsInstalled = Agent.IsInstalled;
      }

      // Runs on every requery, so the status icon, tooltips and button availability follow agent
      // changes without explicit events.
      UpdateStatusButtonStatus();
    }

    /// <summary>
    /// Show help and after show help the first time use, setting EE_FIRSTUSE to false.
    /// </summary>
    /// <param name="eHelpType"></param>
    protected void ShowFirstUseHelp(HelpType eHelpType)
    {
      // The first-use flag is cleared and saved to user settings even when no agent is available,
      // so the help is offered at most once.
      if (Settings.Default.EE_FIRSTUSE)
      {
        if (Agent != null)
        {
          Agent.ShowHelp(eHelpType);
        }
        Settings.Default.EE_FIRSTUSE = false;
        Settings.Default.Save();
      }
    }

    /// <summary>
    /// Raised when dashboard item has been clicked.
    /// </summary>
    /// <param name="originalSource">Original source of the click operation.</param>
    protected override void OnClicked(object originalSource)
    {
      // In the error state, a click inside the status control goes to the equipment view and skips
      // the checks below.
      if (HasError)
      {
        if (Infragistics.Windows.Utilities.GetAncestorFromType(originalSource as DependencyObject, typeof(TextImageStatusControl), false, this) != null)
        {
          Agent.OnDashboardNavigationCommand("EQUIPMENT");

          ShowFirstUseHelp(HelpType.EconomicsAnalysisAfterFirstUse);
          return;
        }
      }

      // A click inside a KPI control goes to its capital or utility view by the element's Tag; any
      // other tag consumes the click without navigating.
      DependencyObject ancestor;
      if ((ancestor = Infragistics.Windows.Utilities.GetAncestorFromType(originalSource as DependencyObject, typeof(KpiControl), false, this)) != null)
      {
        switch ((ancestor as FrameworkElement).Tag.ToString())
        {
          case "Capital":
            Agent.OnDashboardNavigationCommand("CAPITAL");
            break;
          case "Utility":
            Agent.OnDashboardNavigationCommand("UTILITY");
            break;
          default:
            break;
        }
        return;
      }

      // When not ready, a click that falls within the on/off button's rendered bounds is
      // swallowed, so toggling the switch does not also navigate.
      if (!IsReady)
      {
        if ((ancestor = Infragistics.Windows.Utilities.GetDescendantFromType(originalSource as DependencyObject, typeof(OnOffButtonControl), false)) != null)
        {
          OnOffButtonControl onOffControl = ancestor as OnOffButtonControl;

          if (new Rect(onOffControl.RenderSize).Contains(Mouse.GetPosition(onOffControl)))
          {
            return;
          }
        }
      }

      // Any other click opens the default view and may show first-use help.
      Agent.OnDashboardNavigationCommand("Default");
      ShowFirstUseHelp(HelpType.EconomicsAnalysisAfterFirstUse);
    }

    //Add/Remove events, Add for start, Remove for stop
    private void RegisterEvents()
    {
      // Subscribes the nine agent event handlers; UnRegisterEvents removes the same nine, and the
      // two must stay in step.
      if (_agent != null)
      {
        _agent.RefreshDashboardEvent += OnAgent_RefreshDashboardEvent;
        _agent.CloseDashboardEvent += OnAgent_CloseDashboardEvent;
        _agent.DocumentCloseEvent += OnAgent_DocumentCloseEvent;
        _agent.SynchronizeApplicationAndDashboardEvent += OnAgent_SynchronizeApplicationAndDashboardEvent;

        _agent.ActiveDocumentChangedEvent += OnAgent_ActiveDocumentChangedEvent;
        _agent.UpdateDashboardStatusTextEvent += OnAgent_UpdateDashboardStatusTextEvent;
        _agent.ChangeDashboardStateEvent += OnAgent_ChangeDashboardStateEvent;
        _agent.ResetDashboardEvent += OnAgent_ResetDashboardEvent;
        _agent.ResetDashboardButLeaveDashboardOnEvent += OnAgent_ResetDashboardButLeaveDashboardOnEvent;
      }
    }

    private void UnRegisterEvents()
    {
      if (_agent != null)
      {
        _agent.RefreshDashboardEvent -= OnAgent_RefreshDashboardEvent;
        _agent.CloseDashboardEvent -= OnAgent_CloseDashboardEvent;
        _agent.DocumentCloseEvent -= OnAgent_DocumentCloseEvent;
        _agent.SynchronizeApplicationAndDashboardEvent -= OnAgent_SynchronizeApplicationAndDashboardEvent;

        _agent.ActiveDocumentChangedEvent -= OnAgent_ActiveDocumentChangedEvent;
        _agent.UpdateDashboardStatusTextEvent -= OnAgent_UpdateDashboardStatusTextEvent;
        _agent.ChangeDashboardStateEvent -= OnAgent_ChangeDashboardStateEvent;
        _agent.ResetDashboardEvent -= OnAgent_ResetDashboardEvent;
        _agent.ResetDashboardButLeaveDashboardOnEvent -= OnAgent_ResetDashboardButLeaveDashboardOnEvent;
      }
    }

    void ContentDashboardItem_Loaded(object sender, RoutedEventArgs e)
    {
      // Unsubscribing first keeps a single subscription even if Agent already registered or the
      // item loads twice; removing a delegate that is not subscribed has no effect.
      UnRegisterEvents();
      RegisterEvents();
      if (_agent != null)
      {
        // Brings the switch in line with the agent's current activation flag without starting an
        // analysis.
        OnAgent_SynchronizeApplicationAndDashboardEvent(this, new SynchronizeApplicationAndDashboardEventArgs()
        {
          IsActivateEconomicsChecked = _agent.IsEconomisAnalysisActivated,
          IsAutoEvaluateEconomicsChecked = _agent.IsEconomisAnalysisAutoRun
        });
      }
    }

    /// <summary>
    /// Unsubscribing on unload stops agent events from reaching an item that is no longer shown.
    /// </summary>
    void ContentDashboardItem_Unloaded(object sender, RoutedEventArgs e)
    {
      UnRegisterEvents();
    }

    protected override string SaveStateOverride()
    {
      // Writes element and attribute names that RestoreStateOverride reads back. Enum and boolean
      // values are written as text, e.g. OnOffState as "On", and HasError as element text rather
      // than an attribute.
      var state = new XDocument(new XComment("This is the current state of Economics Analysis Dashboard"),
                    new XElement("Root",
                      new XElement("OnOffState", new XAttribute("Value", OnOffState)),
                      new XElement("CapitalCost", new XAttribute("Value", CapitalCostValue.ToString() ?? string.Empty), new XAttribute("Units", CapitalCostUnit ?? string.Empty)),
                      new XElement("UtilityCost", new XAttribute("Value", UtilityCostValue.ToString()), new XAttribute("Units", UtilityCostUnit ?? string.Empty)),
                      new XElement("HasError", HasError),
                      new XElement("_statusCode", new XAttribute("Value", _statusCode)),
                      new XElement("Flags", new XElement("_isRunCompleted", new XAttribute("Value", _isRunCompleted)),
                                            new XElement("_isRunning", new XAttribute("Value", _isRunning)),
                                            new XElement("_incompleteButActivated", new XAttribute("Value", _incompleteButActivated)),
                                            new XElement("_incompleteButLoaded", new XAttribute("Value", _incompleteButLoaded)),
                                            new XElement("_incompleteButSized", new XAttribute("Value", _incompleteButSized)),
                                            new XElement("_incompleteButMapped", new XAttribute("Value", _incompleteButMapped)),
                                            new XElement("_completeEvaluatedNotAutoRun", new XAttribute("Value", _completeEvaluatedNotAutoRun)),
                                            new XElement("_isSimulationChanged", new XAttribute("Value", _isSimulationChanged)),
                                            new XElement("_isInStopping", new XAttribute("Value", _isInStopping)),
                                            new XElement("_isOnOffButtonCanBeUsed", new XAttribute("Value", _isOnOffButtonCanBeUsed)),
                                            new XElement("_isResetDashboardButLeaveItOn", new XAttribute("Value", _isResetDashboardButLeaveItOn))
                                            )));
      return state.ToString();
    }

    protected override void OnSimulatorCaseOpened()
    {
      base.OnSimulatorCaseOpened();
      // In the spreadsheet host, opening a case resets the tile to Off. Because that reset sets
      // _statusCode to -1, the following UpdateFlags always sets _completeEvaluatedNotAutoRun to
      // false.
      if (_unityContainer.Resolve<IDashboardPanelAgent>().ApplicationType == ApplicationType.Spreadsheet)
      {
        OnAgent_ResetDashboardEvent(this, new EventArgs());
        UpdateFlags();
      }
    }

    protected override void RestoreStateOverride(string state)
    {
      // Empty state leaves every field as it is and only runs the base restore.
      if (string.IsNullOrEmpty(state))
      {
        base.RestoreStateOverride(state);
        return;
      }


      var root = XDocument.Parse(state);
      if (root != null)
      {
        var capitalCost = root.Root.Element("CapitalCost");
        if (capitalCost != null)
        {
          var capitalCostValue = capitalCost.Attribute("Value");
          double capitalValue;
          // Values that fail to parse leave the current cost unchanged rather than clearing it.
          if (capitalCostValue != null && capitalCostValue.Value != null && Double.TryParse(capitalCostValue.Value.ToString(), out capitalValue))
          {
            CapitalCostValue = capitalValue;
          }

          var capitalCostUnit = capitalCost.Attribute("Units");
          if (capitalCostUnit != null && !string.IsNullOrEmpty(capitalCostUnit.Value))
          {
            CapitalCostUnit = capitalCostUnit.Value.ToString();
          }
        }

        var utilityCost = root.Root.Element("UtilityCost");
        if (utilityCost != null)
        {
          var utilityCostValue = utilityCost.Attribute("Value");
          double utilityValue;
          if (utilityCostValue != null && utilityCostValue.Value != null && Double.TryParse(utilityCostValue.Value.ToString(), out utilityValue))
          {
            UtilityCostValue = utilityValue;
          }

          var utilityCostUnit = utilityCost.Attribute("Units");
          if (utilityCostUnit != null && !string.IsNullOrEmpty(utilityCostUnit.Value))
          {
            UtilityCostUnit = utilityCostUnit.Value.ToString();
          }
        }

        var hasError = root.Root.Element("HasError");
        bool errorState;
        if (hasError != null && bool.TryParse(hasError.Value, out errorState))
        {
          HasError = errorState;
        }

        var statusCode = root.Root.Element("_statusCode");
        if (statusCode != null)
        {
          var c_statusCode = statusCode.Attribute("Value");
          int indexStatusCode;
          if (c_statusCode != null && Int32.TryParse(c_statusCode.Value, out indexStatusCode))
          {
            _statusCode = indexStatusCode;
          }
        }

        // StatusText is optional; when it is absent, the current text stays.
        var statusText = root.Root.Element("StatusText");
        if (statusText != null)
        {
          var text = statusText.Attribute("Value");
          if (text != null && text.Value != null)
          {
            StatusText = text.Value;
          }
        }

        var dashboardPanelAgent = _unityContainer.Resolve<IDashboardPanelAgent>();

        // The desktop host takes on/off from the saved state with _isEECanRun false, so restoring
        // On does not start a run and restoring Off does not stop one mid-run.
        if (dashboardPanelAgent != null && dashboardPanelAgent.ApplicationType == ApplicationType.Desktop)
        {
          var onOffState = root.Root.Element("OnOffState");
          if (onOffState != null)
          {
            _isEECanRun = false;
            if (string.Equals(onOffState.Attribute("Value").Value, "On", StringComparison.InvariantCultureIgnoreCase))
            {
              OnOffState = OnOffState.On;
            }
            else
            {
              _isRestoreFromFile = true;
              OnOffState = OnOffState.Off;
              _isRestoreFromFile = false;
            }
            _isEECanRun = true;
          }
        }
        else if (dashboardPanelAgent != null && dashboardPanelAgent.ApplicationType == ApplicationType.Spreadsheet)
        {
          // The spreadsheet host ignores the saved on/off value and follows the agent's activation
          // flag instead.
          _isEECanRun = false;
          _isRestoreFromFile = true;
          OnOffState = Agent.IsEconomisAnalysisActivated ? OnOffState.On : OnOffState.Off;
          _isEECanRun = true;
          _isRestoreFromFile = false;
        }

        // Add flag for state restoring.
        var flagElement = root.Root.Element("Flags");
        // Each flag is true only for a case-insensitive "true"; any other text gives false, and a
        // missing element or attribute leaves the flag unchanged.
        if (flagElement != null)
        {
          var elementOfIsRunCompleted = flagElement.Element("_isRunCompleted");
          if (elementOfIsRunCompleted != null)
          {
            var elementOfIsRunCompletedValue = elementOfIsRunCompleted.Attribute("Value");
            if (elementOfIsRunCompletedValue != null)
            {
              _isRunCompleted = (string.Equals(elementOfIsRunCompletedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOfIg_isRunning = flagElement.Element("_isRunning");
          if (elementOfIg_isRunning != null)
          {
            var elementOfIg_isRunningValue = elementOfIg_isRunning.Attribute("Value");
            if (elementOfIg_isRunningValue != null)
            {
              _isRunning = (string.Equals(elementOfIg_isRunningValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_incompleteButActivated = flagElement.Element("_incompleteButActivated");
          if (elementOf_incompleteButActivated != null)
          {
            var elementOf_incompleteButActivatedValue = elementOf_incompleteButActivated.Attribute("Value");
            if (elementOf_incompleteButActivatedValue != null)
            {
              _incompleteButActivated = (string.Equals(elementOf_incompleteButActivatedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_incompleteButLoaded = flagElement.Element("_incompleteButLoaded");
          if (elementOf_incompleteButLoaded != null)
          {
            var elementOf_incompleteButLoadedValue = elementOf_incompleteButLoaded.Attribute("Value");
            if (elementOf_incompleteButLoadedValue != null)
            {
              _incompleteButLoaded = (string.Equals(elementOf_incompleteButLoadedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_incompleteButSized = flagElement.Element("_incompleteButSized");
          if (elementOf_incompleteButSized != null)
          {
            var elementOf_incompleteButSizedValue = elementOf_incompleteButSized.Attribute("Value");
            if (elementOf_incompleteButSizedValue != null)
            {
              _incompleteButSized = (string.Equals(elementOf_incompleteButSizedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_incompleteButMapped = flagElement.Element("_incompleteButMapped");
          if (elementOf_incompleteButMapped != null)
          {
            var elementOf_incompleteButMappedValue = elementOf_incompleteButMapped.Attribute("Value");
            if (elementOf_incompleteButMappedValue != null)
            {
              _incompleteButMapped = (string.Equals(elementOf_incompleteButMappedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_completeEvaluatedNotAutoRun = flagElement.Element("_completeEvaluatedNotAutoRun");
          if (elementOf_completeEvaluatedNotAutoRun != null)
          {
            var elementOf_completeEvaluatedNotAutoRunValue = elementOf_completeEvaluatedNotAutoRun.Attribute("Value");
            if (elementOf_completeEvaluatedNotAutoRunValue != null)
            {
              _completeEvaluatedNotAutoRun = (string.Equals(elementOf_completeEvaluatedNotAutoRunValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_isSimulationChanged = flagElement.Element("_isSimulationChanged");
          if (elementOf_isSimulationChanged != null)
          {
            var elementOf_isSimulationChangedValue = elementOf_isSimulationChanged.Attribute("Value");
            if (elementOf_isSimulationChangedValue != null)
            {
              _isSimulationChanged = (string.Equals(elementOf_isSimulationChangedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_isInStopping = flagElement.Element("_isInStopping");
          if (elementOf_isInStopping != null)
          {
            var elementOf_isInStoppingValue = elementOf_isInStopping.Attribute("Value");
            if (elementOf_isInStoppingValue != null)
            {
              _isInStopping = (string.Equals(elementOf_isInStoppingValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }

          var elementOf_isOnOffButtonCanBeUsed = flagElement.Element("_isOnOffButtonCanBeUsed");
          if (elementOf_isOnOffButtonCanBeUsed != null)
          {
            var elementOf_isOnOffButtonCanBeUsedValue = elementOf_isOnOffButtonCanBeUsed.Attribute("Value");
            if (elementOf_isOnOffButtonCanBeUsedValue != null)
            {
              _isOnOffButtonCanBeUsed = (string.Equals(elementOf_isOnOffButtonCanBeUsedValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;

              // The field is written directly, so the notification and event are raised here by
              // hand when the restored value differs from the value recorded before the last
              // setter call.
              if (_isOnOffButtonCanBeUsedOldValue != _isOnOffButtonCanBeUsed)
              {
                NotifyPropertyChanged("IsOnOffButtonCanBeUsed");

                if ((_isOnOffButtonCanBeUsedOldValue != _isOnOffButtonCanBeUsed) && (IsOnOffButtonCanBeUsedChanged != null))
                {
                  IsOnOffButtonCanBeUsedChanged(this, new EventArgs());
                }
              }
            }
          }

          var elementOf_isResetDashboardButLeaveItOn = flagElement.Element("_isResetDashboardButLeaveItOn");
          if (elementOf_isResetDashboardButLeaveItOn != null)
          {
            var elementOf_isResetDashboardButLeaveItOnValue = elementOf_isResetDashboardButLeaveItOn.Attribute("Value");
            if (elementOf_isResetDashboardButLeaveItOnValue != null)
            {
              _isResetDashboardButLeaveItOn = (string.Equals(elementOf_isResetDashboardButLeaveItOnValue.Value, "true", StringComparison.InvariantCultureIgnoreCase)) ? true : false;
            }
          }
        }
      }
      // The base restore runs after all fields are set.
      base.RestoreStateOverride(state);
    }
    protected override IEnumerable<IDashboardItemStateConverter> GetStateConverters()
    {
      // A single converter, for target version 34, is offered.
      return new[] { new StateConverterV34() };
    }
    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region Properties for Binding

    /// <summary>
    /// Read-only from outside; set from the cached agent value during requery, with a change
    /// notification.
    /// </summary>
    public bool IsInstalled
    {
      get { return _isInstalled; }
      private set
      {
        _isInstalled = value;
        NotifyPropertyChanged("IsInstalled");
      }
    }

    public bool IsNotRun
    {
      get { return _isNotRun; }
      set
      {
        _isNotRun = value;
        NotifyPropertyChanged("IsNotRun");
      }
    }

    /// <summary>
    /// Assignments are ignored while the agent is not installed. _previousStateOfEEDashboard is
    /// updated last, because the button logic compares the new state with the previous one to
    /// decide whether to queue a reset.
    /// </summary>
    public OnOffState OnOffState
    {
      get { return _onOffState; }
      set
      {
        if (Agent.IsInstalled)
        {
          _onOffState = value;
          NotifyPropertyChanged("OnOffState");
          // UpdateIsTeaserState runs before the button logic, which may start or stop an analysis.
          UpdateIsTeaserState();
          UpdateOnOffButtonStatusAndDoRelatedActions();
          _previousStateOfEEDashboard = value;
        }
      }
    }

    public bool IsTeaser
    {
      get { return _isTeaser; }
      set
      {
        _isTeaser = value;
        NotifyPropertyChanged("IsTeaser");
      }
    }
    
    public TextBlock TextImageStatusControlToolTip
    {
      get { return _textImageStatusControlToolTip; }
      set
      {
        _textImageStatusControlToolTip = value;
        NotifyPropertyChanged("TextImageStatusControlToolTip");
      }
    }

    public string OnOffButtonControlToolTip
    {
      get { return _onOffButtonControlToolTip; }
      set
      {
        _onOffButtonControlToolTip = value;
        NotifyPropertyChanged("OnOffButtonControlToolTip");
      }
    }

    /// <summary>
    /// Notifies only on an actual change, unlike most setters here.
    /// </summary>
    public StatusControlDisplayMode TextImageStatusControlDisplayMode
    {
      get { return _textImageStatusControlDisplayMode; }
      set
      {
        if (_textImageStatusControlDisplayMode != value)
        {
          _textImageStatusControlDisplayMode = value;
          NotifyPropertyChanged("TextImageStatusControlDisplayMode");
        }
      }
    }

    public string StatusText
    {
      get { return _statusText; }
      set
      {
        _statusText = value;
        NotifyPropertyChanged("StatusText");
      }
    }

    /// <summary>
    /// Change status button's for current state.
    /// </summary>
    public bool ChangeStatus
    {
      // The assigned value is ignored. The flag is recomputed as true only when the agent's input
      // is incomplete and the tile is On.
      get { return _changeStatus; }
      set
      {
        if (Agent.IsInputComplete == false && OnOffState == OnOffState.On)
        {
          _changeStatus = true;
        }
        else
        {
          _changeStatus = false;
        }
        NotifyPropertyChanged("ChangeStatus");
      }
    }

    public double? CapitalCostValue
    {
      get { return _capitalCostValue; }
      set
      {
        _capitalCostValue = value;
        NotifyPropertyChanged("CapitalCostValue");
      }
    }

    public string CapitalCostUnit
    {
      get { return _capitalCostUnit; }
      set
      {
        _capitalCostUnit = value;
        NotifyPropertyChanged("CapitalCostUnit");
      }
    }

    public double? UtilityCostValue
    {
      get { return _utilityCostValue; }
      set
      {
        _utilityCostValue = value;
        NotifyPropertyChanged("UtilityCostValue");
      }
    }

    public string UtilityCostUnit
    {
      get { return _utilityCostUnit; }
      set
      {
        _utilityCostUnit = value;
        NotifyPropertyChanged("UtilityCostUnit");
      }
    }

    public bool HasError
    {
      get { return _hasError; }
      set
      {
        _hasError = value;
        NotifyPropertyChanged("HasError");
      }
    }
    #endregion
    /// <summary>
    /// Tries the parent container, then this one. A null result is not cached, so the lookup
    /// repeats on each access until an overlay resolves.
    /// </summary>
    private IEconomicsOverlay EconomicsOverlay
    {
      get
      {
        if (_economicsOverlay == null)
        {
          if (_unityContainer.Parent != null)
          {
            _economicsOverlay = _unityContainer.Parent.TryResolve<IEconomicsOverlay>();
          }

          if (_economicsOverlay == null)
          {
            _economicsOverlay = _unityContainer.TryResolve<IEconomicsOverlay>();
          }
        }
        return _economicsOverlay;
      }
    }

    /// <summary>
    /// Records the old value, always notifies, and raises IsOnOffButtonCanBeUsedChanged only when
    /// the value actually changes.
    /// </summary>
    public bool IsOnOffButtonCanBeUsed
    {
      get { return _isOnOffButtonCanBeUsed; }
      set
      {
        _isOnOffButtonCanBeUsedOldValue = _isOnOffButtonCanBeUsed;
        _isOnOffButtonCanBeUsed = value;
        NotifyPropertyChanged("IsOnOffButtonCanBeUsed");

        if ((_isOnOffButtonCanBeUsedOldValue != _isOnOffButtonCanBeUsed) && (IsOnOffButtonCanBeUsedChanged != null))
        {
          IsOnOffButtonCanBeUsedChanged(this, new EventArgs());
        }
      }
    }
    public event EventHandler IsOnOffButtonCanBeUsedChanged;

    /// <summary>
    /// Raises PropertyChanged with the given name; nothing happens when there are no subscribers.
    /// </summary>
    public void NotifyPropertyChanged(String propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Only ever sets the teaser on, when the tile is Off or has no data; nothing in this method
    /// turns it off.
    /// </summary>
    private void UpdateIsTeaserState()
    {
      if ((OnOffState == OnOffState.Off) || !_haveData)
      {
        IsTeaser = true;
      }
    }
    /// <summary>
    /// Priority chain for the status icon: a running or stopping analysis, then not installed, then
    /// incomplete input, then the On or error detail. For example, installed, complete input, Off,
    /// no error and agent not ready gives ErrorDeviation with the not-ready tooltip.
    /// </summary>
    private void UpdateStatusButtonStatus()
    {
      ChangeStatus = false;
      if (_isRunning || _isInStopping)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Progress;
      }
      else if (IsInstalled == false)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.ErrorDeviation;
        TextImageStatusControlToolTip = EE_DashBoard_NotInstalledToolTip;
      }
      else if (Agent.IsInputComplete == false && OnOffState == OnOffState.On)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Warning;
        TextImageStatusControlToolTip = EE_DashBoard_InputInCompleteToolTip;
      }
      else if (Agent.IsInputComplete == false)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.ErrorDeviation;
        TextImageStatusControlToolTip = EE_DashBoard_InputInCompleteToolTip;
      }
      else
      {
        if ((OnOffState == OnOffState.On) || HasError)
        {
          // Both the On state and any error defer to the detailed rules in UpdateStatusSubFuntion.
          UpdateStatusSubFuntion();
        }
        else if (Agent.IsReady == false)
        {
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.ErrorDeviation;
          TextImageStatusControlToolTip = EE_DashBoard_NotReady_NotRunToolTip;
        }
        else if (_isRunCompleted == false)
        {
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.Default;
          TextImageStatusControlToolTip = null;
        }
      }

      // Runs at the end, so button availability reflects the status just computed; it may call
      // back into UpdateOnOffButtonStatusAndDoRelatedActions.
      UpdateIsOnOffButtonCanBeUsedProperty();
    }

    /// <summary>
    /// When false, the On branch of UpdateOnOffButtonStatusAndDoRelatedActions only updates the
    /// tooltip and does not call StartEEAnalysis; callers clear it around state changes that must
    /// not start a run.
    /// </summary>
    private bool _isEECanRun = true;

    /// <summary>
    /// Cleared while StopAnalysisOnMidRun waits for the run to end, so refresh events in that
    /// window change only _statusCode.
    /// </summary>
    private bool _isEECanRefreshState = true;

    /// <summary>
    /// -1 means no status; every refresh event overwrites it, even one that is otherwise ignored.
    /// </summary>
    private int _statusCode = -1;

    private bool _isOnOffButtonCanBeUsed = true;

    /// <summary>
    /// Value before the last IsOnOffButtonCanBeUsed assignment, used to detect a change.
    /// </summary>
    private bool _isOnOffButtonCanBeUsedOldValue = true;

    /// <summary>
    /// Cleared by the queued reset while it calls UpdateStatusButtonStatus, so the Off path of
    /// UpdateIsOnOffButtonCanBeUsedProperty does not re-enter the button logic.
    /// </summary>
    private bool _isUpdateOnOffButtonStatusAndDoRelatedActionsCanBeCalled = true;

    /// <summary>
    /// When EE Dash Board is switched to "off" state, and at the same time, is doing the onterrupt, there is a situation that the EE dash board cannot be set to "on" anymore. 
    /// This issue has been investigated, and is caused by a problem: when switch to "Off" and at that time EA Analysis is not completed, fresh value come and at that time it is 
    /// possible for us to set "On".
    /// To fix this issue, it has to disable the OnOffButton at the same time when switch it to "Off", and at the same time, new OnOffButtonToolTip should be added to announce 
    /// the user that the button is disabled.
    /// </summary>
    void UpdateOnOffButtonStatusAndDoRelatedActions()
    {
      // On with readiness false but input complete only sets a tooltip. Every other On case,
      // including incomplete input, starts an analysis when installed and _isEECanRun allows.
      if (OnOffState == OnOffState.On) // Change EE Dash Board to "On" state.
      {
        if ((base.IsReady == false) && (Agent.IsInputComplete == true))
        {
          if (IsNotRun == true)
          {
            OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_NotReady_NotRun;
          }
          else if (IsInstalled == false)
          {
            OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_NotReadyNotInstalled;
          }
          else
          {
            OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_ON;
          }
        }
        else
        {
          if (IsInstalled == true)
          {
            OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_ON;
            // Start EA. Although On State has been set earlier, it must be started here, because this case can not be fully covered in OnAgent_RefreshDashboardEvent.
            if (_isEECanRun == true)
            {
              StartEEAnalysis();
            }
          }
        }
      }
      else // Change EE Dash Board to "Off" state.
      {
        // While the button is disabled, switching off only shows the disabled tooltip; no stop or
        // reset is done.
        if (IsOnOffButtonCanBeUsed == false)
        {
          OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_OnOffButtonDisabled;
        }
        else //In Onterrupt, the state cannot switch to "On" anymore
        {
          if (OnOffState == OnOffState.Off)
          {
            // A running analysis is stopped by polling in StopAnalysisOnMidRun, except during
            // restore from file.
            if ((Agent.IsEconomicsAnalysisRunning == true) && (_isRestoreFromFile == false))
            {
              // Stop EA without the StudyStatus checkbox being displayed.
              StopAnalysisOnMidRun();
            }
            else
            {
              // On a real change to Off, the stop and reset are queued at Input priority and the
              // button is disabled now. The queued action enables it again, so it cannot be
              // toggled back On before the reset has run.
              if (OnOffState != _previousStateOfEEDashboard)
              {
                // Stop the EA thread if it was still running.
                // Reset EE.
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() => {
                  StopEEAnalysis();
                  ResetEEWhenOff();
                  _isInStopping = false;
                  _isUpdateOnOffButtonStatusAndDoRelatedActionsCanBeCalled = false;
                  UpdateStatusButtonStatus();
                  _isUpdateOnOffButtonStatusAndDoRelatedActionsCanBeCalled = true;
                  if (IsOnOffButtonCanBeUsed == false)
                  {
                    OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_OnOffButtonDisabled;
                  }
                  IsOnOffButtonCanBeUsed = true;
                }));

                IsOnOffButtonCanBeUsed = false;                
              }
              OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_OFF;
            }
          }
        }
      }
    }

    /// <summary>
    /// Full reset for the Off state: it clears the status, all flags, the busy and partial-costing
    /// flags on the agent, the costs and the texts, and restores the Off tooltip.
    /// </summary>
    private void ResetEEWhenOff()    
    {
      TextImageStatusControlDisplayMode = StatusControlDisplayMode.Default;
      _isRunCompleted = false;
      _isRunning = false;
      HasError = false;
      _statusCode = -1;

      _incompleteButActivated = false;
      _incompleteButLoaded = false;
      _incompleteButSized = false;
      _incompleteButMapped = false;
      _completeEvaluatedNotAutoRun = false;
      _isSimulationChanged = false;
      _isInStopping = false;
      _isResetDashboardButLeaveItOn = false;      
      
      Agent.IsEconomicEvaluationBusy = false;

      CapitalCostValue = null;
      UtilityCostValue = null;
      OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_ONOFFButton_OFF;
      StatusText = null;
      Agent.IsPartialFlowsheetCostingCompletedOnce = false;
    }

    /// <summary>
    /// Only some vars be reset. So that the state will be restored after document open.
    /// The flag will be set in a restoreFromState method.
    /// </summary>
    private void ResetEEWhenOn()
    {
      TextImageStatusControlDisplayMode = StatusControlDisplayMode.Default;
      _isRunCompleted = false;
      _isRunning = false;
      HasError = false;
      _statusCode = -1;
      
      _incompleteButActivated = false;
      _incompleteButLoaded = false;
      _incompleteButSized = false;
      _incompleteButMapped = false;
      _completeEvaluatedNotAutoRun = false;
      _isSimulationChanged = false;
      _isInStopping = false;

      CapitalCostValue = null;
      UtilityCostValue = null;
      StatusText = null;
      Agent.IsPartialFlowsheetCostingCompletedOnce = false;
    }

    /// <summary>
    /// Stop the EA that is running when we are switching the state from "On" to "Off".
    /// </summary>
    /// <param name="isPartialFlowsheetCosting">
    /// Is a boolean value judging if it is being used as part of an on-the-spot evaluation that is triggered by a setup item change.
    /// </param>
    public bool StopAnalysisOnMidRun(bool isPartialFlowsheetCosting = false)
    {
      // Refresh handling is suspended first, so results arriving during the stop cannot overwrite
      // the reset.
      _isEECanRefreshState = false;
      OnOffButtonControlToolTip = Properties.Resources.EE_DashBoard_Stopping;
      StatusText = Properties.Resources.EE_DashBoard_Stopping;
      Agent.IsStopEconomicAnalysisOnMidRun = true;
      Agent.StopEconomicAnalysisOnMidRun();

      // This timer will wait until the thread is dead.
      DispatcherTimer statusTimer = new DispatcherTimer();
      // TimeSpan ticks are 100 ns, so 100 * 10000 ticks gives a 100 ms interval.
      statusTimer.Interval = new TimeSpan(100 /*100 ms*/ * 10000);
      statusTimer.Tick += delegate(object o, EventArgs x)
      {
        // Polling continues as long as the agent reports a running analysis; the final reset
        // happens only after it stops.
        if (!Agent.IsEconomicsAnalysisRunning)
        {
          statusTimer.Stop();
          Agent.IsStopEconomicAnalysisOnMidRun = false;
          StopEEAnalysis();
          ResetEEWhenOff();
          _isEECanRefreshState = true;

          // For partial flowsheet costing, the tile is also set to Off without a run, and both
          // partial-costing flags on the agent are cleared.
          if (isPartialFlowsheetCosting)
          {
            ChangeStateWithoutRun(OnOffState.Off);
            Agent.IsPartialFlowsheetCosting = false;
            Agent.IsPartialFlowsheetCostingCompleted = false;
          }
        }
      };
      statusTimer.Start();

      // Returns true at once, before the stop completes.
      return true;
    }

    /// <summary>
    /// Same Tag mapping as the KPI branch of OnClicked, used when the teaser area of a KPI is
    /// clicked.
    /// </summary>
    private void KpiControl_TeaserClicked(object sender, RoutedEventArgs e)
    {
      FrameworkElement kpi = sender as FrameworkElement;
      if (kpi != null)
      {
        switch (kpi.Tag.ToString())
        {
          case "Capital":
            Agent.OnDashboardNavigationCommand("CAPITAL");
            break;
          case "Utility":
            Agent.OnDashboardNavigationCommand("UTILITY");
            break;
          default:
            break;
        }
      }
    }

    private void StartEEAnalysis()
    {
      // Queued on the dispatcher, so the start happens after the current state change finishes.
      // Listeners may cancel it through OnDashboardActivating.
      Dispatcher.BeginInvoke(new Action(() => {
        Agent.RaiseEconomicStartRunningEvent();
        Agent.IsEconomicEvaluationBusy = true;

        // Give an chance to cancel.
        CancelEventArgs e = new CancelEventArgs();
        Agent.OnDashboardActivating(e);
        if (e.Cancel == false)
        {
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.Progress;
          Agent.OnDashboardRunning();

          // Enable EE Overlay if it is not checked
          if (EconomicsOverlay != null && !EconomicsOverlay.IsOverlaysDisplayChecked)
          {
            EconomicsOverlay.IsOverlaysDisplayChecked = true;
          }
        }
        else
        {
          // On cancellation the start event and busy flag are undone, and the state goes Off
          // without a run, so no new start is triggered.
          Agent.RaiseEconomicStopRunningEvent();
          Agent.IsEconomicEvaluationBusy = false;
          ChangeStateWithoutRun(OnOffState.Off);
        }
      }));
    }

    private void StopEEAnalysis()
    {
      // The Cancel value set by listeners is not read here.
      CancelEventArgs e = new CancelEventArgs();
      Agent.OnDashboardDeactivating(e);
    }

    private void OnOffButton_StateChanging(object sender, PropertyChangingRoutedEventArgs<OnOffState> e)
    {
      // When switch the OnOff state from ON to OFF, do not show busy message if the analysis is running, becuase it will be stopped and reset.
      if (e.NewValue == OnOffState.On)
      {
        // Switching On is refused while the energy analysis agent reports busy.
        var eeAgent = _unityContainer.Resolve<IEnergyAnalysisAgent>();
       
        if ((eeAgent != null) && (eeAgent.IsBusy()))
        {
          Agent.ShowIsBusyMessage(Properties.Resources.EE_DashBoard_EA_Running);
          e.Cancel = true;
          return;
        }
      }
      else
      {
        // Switching Off with no economic run in progress shows Progress and a stopping text until
        // the queued reset completes. A running analysis gets its stopping text from
        // StopAnalysisOnMidRun instead.
        if (Agent.IsEconomicsAnalysisRunning == false && e.NewValue == OnOffState.Off)
        {
          _isInStopping = true;
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.Progress;
          StatusText = Properties.Resources.EE_DashBoard_Stopping;
        }
      }
    }
    #region Agent Event Handlers

    private void OnAgent_RefreshDashboardEvent(object sender, RunningEventArgs e)
    {
      // When an analysis is completed with the the "NotAutoRun" mode, the ResetDashboardBut-
      // LeaveDashboardOn flag is set to false.
      // And, when there is a document close or reset event, the ResetDashboardButLeaveDashboardOn flag
      // and show correct status text.      
      _isResetDashboardButLeaveItOn = false;

      // The code is kept even when the event is ignored, so UpdateFlags and saved state see the
      // latest value.
      _statusCode = e.StatusCode;
      if ((_isEECanRefreshState == true) && (OnOffState == OnOffState.On))
      {
        // Each case clears the six detail flags and then sets at most one. For example, code 9
        // leaves _isRunCompleted false with only _incompleteButSized set; when not running with
        // auto-run on, UpdateStatus then shows Warning with the incomplete-but-sized tooltip.
        switch (e.StatusCode)
        {
          case 1: // no scenario modified and not auto run: 1,12
            _isRunCompleted = true; SetFlagsToValue(false);
            _incompleteButActivated = true;
            break;

          case 3: // hook error, simulation does not exist: 3,6,9
            _isRunCompleted = false; SetFlagsToValue(false);
            _incompleteButLoaded = true;
            break;

          case 6: // hook error, simulation does not exist: 3,6,9
            _isRunCompleted = false; SetFlagsToValue(false);
            _incompleteButMapped = true;
            break;

          case 9: // hook error, simulation does not exist: 3,6,9
            _isRunCompleted = false; SetFlagsToValue(false);
            _incompleteButSized = true;
            break;

          case 4: // No Inputs: 4,13
            _isRunCompleted = true; SetFlagsToValue(false);
            break;

          case 7: // The analysis is stopped by the user: 7,16
            _isRunCompleted = true; SetFlagsToValue(false);
            break;

          case 10: // No Inputs: 4,13
            _isRunCompleted = true; SetFlagsToValue(false);
            _incompleteButMapped = true;
            break;

          case 12: // Run completed but not auto run: 1,12
            _isRunCompleted = true; SetFlagsToValue(false);
            if (Agent.IsEconomisAnalysisAutoRun == false)
            {
              _completeEvaluatedNotAutoRun = true;
            }
            break;

          case 13: // hook error, simulation does not exist: 3,6,9,13
            _isRunCompleted = true; SetFlagsToValue(false);
            _incompleteButSized = true;
            break;

          case 16: // The analysis is stopped by the user: 7,16
            _isRunCompleted = true; SetFlagsToValue(false);
            break;

          case 17: // Simulation has been modified
            _isRunCompleted = false; SetFlagsToValue(false);
            _isSimulationChanged = true;
            break;

          // Treated like the default case: not completed and no flags.
          case 1000:
            _isRunCompleted = false; SetFlagsToValue(false);
            break;

          default: // no status code: 0
            _isRunCompleted = false; SetFlagsToValue(false);
            break;
        }

        _isRunning = e.IsRunning;


        // While running or incomplete, only the error flag and the status display are refreshed;
        // no cost values are read.
        if (Agent != null && (e.IsRunning || !_isRunCompleted))
        {
          HasError = Agent.OnDashboardHasEvaluationErrors();
          UpdateStatus(e);
        }
        else if (Agent != null && _isRunCompleted)
        {
          double capitalCostValue;
          string capitalCostUnit;
          double utilityCostValue;
          string utilityCostUnit;
          double stateOfFeasibilityValue;
          double annualProductionRateValue;

          Agent.OnDashboardGetCapitalAndUtilityValues(out capitalCostValue, out capitalCostUnit, out utilityCostValue, out utilityCostUnit, out stateOfFeasibilityValue, out annualProductionRateValue);

          HasError = Agent.OnDashboardHasEvaluationErrors();
          if (!HasError && _isRunCompleted)
          {
            // Dashboard shows a warning toopltip even if EA is running successfully.
            // This is to handle a very rare situation that exist only in Sequential mode.
            // One or more results reports errors but the backend hasn't updated the LasUpdateStatus by the time 
            // refreshresults event comes.
            if (e.StatusCode == 4 || e.StatusCode == 7 || e.StatusCode == 10 || e.StatusCode == 13)
              HasError = true;
          }

          // Note: the dashboard shows "capital 0 USD, utility 0 USD/Year" after EA completes, and then restart EA again.
          //           To fix this, update values only when they are not 0.
          if (e.StatusCode != 1 || capitalCostValue != 0.0 || utilityCostValue != 0.0)
          {
            // Code 1 with both values at 0 keeps the previous figures. Any other code, or any
            // non-zero value, replaces all four.
            CapitalCostValue = capitalCostValue;
            CapitalCostUnit = capitalCostUnit;
            UtilityCostValue = utilityCostValue;
            UtilityCostUnit = utilityCostUnit;
          }

          UpdateStatus(e);
          // Only a completed run raises the stop event and clears the busy flag.
          Agent.RaiseEconomicStopRunningEvent();
          Agent.IsEconomicEvaluationBusy = false;
        }
      }
    }

    /// <summary>
    /// Sets the six detail flags only; _isRunCompleted, _isRunning, _isInStopping and
    /// _isResetDashboardButLeaveItOn are left unchanged.
    /// </summary>
    private void SetFlagsToValue(bool value)
    {
      _incompleteButActivated = value;
      _incompleteButLoaded = value;
      _incompleteButSized = value;
      _incompleteButMapped = value;
      _completeEvaluatedNotAutoRun = value;
      _isSimulationChanged = value;
    }

    private void OnAgent_CloseDashboardEvent(object sender, EventArgs e)
    {
    }

    private void OnAgent_DocumentCloseEvent(object sender, EventArgs e)
    {
      // Only an active tile is stopped, reset and switched Off when the document closes.
      if (OnOffState == OnOffState.On)
      {
        StopEEAnalysis();
        ResetEE();
        ChangeStateWithoutRun(OnOffState.Off);
      }
    }

    private void OnAgent_SynchronizeApplicationAndDashboardEvent(object sender, SynchronizeApplicationAndDashboardEventArgs e)
    {
      // Mirrors the application's activation checkbox without starting a run; deactivation also
      // clears all results.
      if (e.IsActivateEconomicsChecked)
      {
        ChangeStateWithoutRun(OnOffState.On);
        UpdateFlags();
      }
      else
      {
        ResetEE();
        ChangeStateWithoutRun(OnOffState.Off);
      }
    }

    private void UpdateFlags()
    {
      // When simulation be restored, the status is from a model restore and the auto-run is not active,
      // should change its render.
      if ((Agent.IsEconomisAnalysisAutoRun == false) && (_statusCode == 12))
      {
        _completeEvaluatedNotAutoRun = true;

      }
      else
      {
        _completeEvaluatedNotAutoRun = false;
      }
    }

    private void ResetEE()
    {
        // Same as ResetEEWhenOff.
        ResetEEWhenOff();
    }

    /// <summary>
    /// Skips the installed check and the teaser update of the OnOffState setter. Because the
    /// previous state is set before the button logic runs, the Off path never queues a reset here,
    /// and the On path never starts a run.
    /// </summary>
    private void ChangeStateWithoutRun(OnOffState state)
    {
      _isEECanRun = false;
      _onOffState = state;
      NotifyPropertyChanged("OnOffState");
      _previousStateOfEEDashboard = state;
      UpdateOnOffButtonStatusAndDoRelatedActions();
      _isEECanRun = true;
    }

    private void UpdateStatus(RunningEventArgs e)
    {
      // Completed and no longer running: status text first, then either the detailed rules or a
      // plain Completed icon when auto-run finished without errors.
      if ((Agent.IsEconomicsAnalysisRunning == false) && (_isRunCompleted == true))
      {
        // Furthur update status text
        UpdateStatusText(e);

        if (HasError || Agent.IsEconomisAnalysisAutoRun == false)
        {
          UpdateStatusSubFuntion();
        }
        else
        {
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.Completed;
          TextImageStatusControlToolTip = EE_DashBoard_CompleteWithoutWarningToolTip;
        }
        return;
      }
      // Add additional conditions to check the IsInputComplete.
      else if (((Agent.IsEconomisAnalysisAutoRun == true) && (_isSimulationChanged == false) && (_incompleteButActivated == false) && (_incompleteButLoaded == false) && (_incompleteButMapped == false) && (_incompleteButSized == false))
                 || Agent.IsPartialFlowsheetCosting && Agent.IsPartialFlowsheetCostingCompleted == false || _isRunning == true)
      {
        // Shows Progress during a clean auto-run, unfinished partial costing, or any reported
        // running state.
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Progress;
      }
      else if (Agent.IsPartialFlowsheetCosting && Agent.IsPartialFlowsheetCostingCompleted)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.PartialDeviation;
      }
      else
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Warning;
      }

      // Furthur update status text
      UpdateStatusText(e);
      // Text and tooltip are refreshed after any of the three non-completed display modes.
      UpdateStatusToolTipSubFuntion();
    }

    private void UpdateStatusSubFuntion()
    {
      // Conditions are tried in order and the first match wins. An error on a completed auto-run
      // outranks partial costing, which outranks the manual-run and auto-run cases.
      if (HasError && Agent.IsEconomisAnalysisAutoRun && _isRunCompleted)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.CompletedWithWarning;
        TextImageStatusControlToolTip = EE_DashBoard_CompleteWithWarningToolTip;
      }
      else if (Agent.IsPartialFlowsheetCosting)
      {
        if (Agent.IsPartialFlowsheetCostingCompleted)
        {
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.PartialDeviation;
        }
        else if (Agent.IsPartialFlowsheetCostingCompleted == false)
        {
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.Progress;
        }
        UpdateStatusToolTipSubFuntion();
      }
      else if (((Agent.IsEconomisAnalysisAutoRun == false && !_isRunCompleted && !Agent.IsPartialFlowsheetCosting)
        || (Agent.IsEconomisAnalysisAutoRun == false && _isRunCompleted && HasError && !Agent.IsPartialFlowsheetCosting))
        && !string.IsNullOrEmpty(StatusText))
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Warning;
        UpdateStatusToolTipSubFuntion();
      }
      else if (Agent.IsEconomisAnalysisAutoRun == false && HasError == false && _isRunCompleted == true)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Deviation;
        TextImageStatusControlToolTip = EE_DashBoard_CompleteEvaluatedNotAutoRunNoWarningToolTip;
      }
      else if (Agent.IsEconomisAnalysisAutoRun == true && _isRunCompleted == false && _isSimulationChanged == false && _incompleteButActivated == false && _incompleteButLoaded == false && _incompleteButMapped == false && _incompleteButSized == false && _isResetDashboardButLeaveItOn == false)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Progress;
        UpdateStatusToolTipSubFuntion();
      }
      else if (Agent.IsEconomisAnalysisAutoRun == true && _isRunCompleted == false && _isSimulationChanged == false && _incompleteButActivated == false && _incompleteButLoaded == false && _incompleteButMapped == false && _incompleteButSized == false && _isResetDashboardButLeaveItOn == true)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Default;
        UpdateStatusToolTipSubFuntion();
      }
      else if (Agent.IsEconomisAnalysisAutoRun == true && _isRunCompleted == false
        && (_isSimulationChanged || _incompleteButActivated || _incompleteButLoaded || _incompleteButMapped || _incompleteButSized))
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Warning;
        UpdateStatusToolTipSubFuntion();
      }
      else if (Agent.IsEconomisAnalysisAutoRun == true && _isRunCompleted == true && HasError == false)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Completed;
        TextImageStatusControlToolTip = EE_DashBoard_CompleteWithoutWarningToolTip;
      }
      else if (Agent.IsReady == false)
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.ErrorDeviation;
        TextImageStatusControlToolTip = EE_DashBoard_NotReady_NotRunToolTip;
      }
      else
      {
        TextImageStatusControlDisplayMode = StatusControlDisplayMode.Default;
        TextImageStatusControlToolTip = null;
      }
    }

    private void UpdateStatusText(RunningEventArgs e)
    {
      // A null or empty message leaves the previous text. Otherwise the text before the first
      // colon is dropped, so "Run: Missing data" becomes " Missing data", keeping the leading
      // space.
      if (string.IsNullOrEmpty(e.StatusMessage) == false)
      {
        string statusMessage = e.StatusMessage;
        if (statusMessage.Contains(":"))
        {
          int index = statusMessage.IndexOf(":");
          statusMessage = statusMessage.Substring(index + 1);
        }
        StatusText = statusMessage;
      }
    }

    private void UpdateStatusToolTipSubFuntion()
    {
      // The first set flag chooses the tooltip. A completed manual run without errors also
      // switches the icon to Deviation, and when no condition matches the tooltip is left as it
      // was.
      if (_incompleteButActivated == true)
      {
        TextImageStatusControlToolTip = EE_DashBoard_IncompleteButActivatedToolTip;
      }
      else if (_incompleteButLoaded == true)
      {
        TextImageStatusControlToolTip = EE_DashBoard_IncompleteButLoadedToolTip;
      }
      else if (_incompleteButMapped == true)
      {
        TextImageStatusControlToolTip = EE_DashBoard_IncompleteButMappedToolTip;
      }
      else if (_incompleteButSized == true)
      {
        TextImageStatusControlToolTip = EE_DashBoard_IncompleteButSizedToolTip;
      }
      else if (_completeEvaluatedNotAutoRun == true)
      {
        if (HasError)
        {
          TextImageStatusControlToolTip = EE_DashBoard_CompleteEvaluatedNotAutoRunWithWarningsToolTip;
        }
        else
        {
          TextImageStatusControlToolTip = EE_DashBoard_CompleteEvaluatedNotAutoRunNoWarningToolTip;
          TextImageStatusControlDisplayMode = StatusControlDisplayMode.Deviation;
        }
      }
      else if (_isSimulationChanged == true && Agent.IsEconomisAnalysisAutoRun == true)
      {
        TextImageStatusControlToolTip = EE_DashBoard_SimulationChangedToolTip;
      }
      else if (_isSimulationChanged == true && Agent.IsEconomisAnalysisAutoRun == false)
      {
        TextImageStatusControlToolTip = EE_DashBoard_SimulationChangedNotAutoRunToolTip;
      }
      else if (Agent.IsPartialFlowsheetCosting)
      {
        TextImageStatusControlToolTip = EE_DashBoard_PartialFlowsheetCostingInProgressToolTip;
      }
      else if (_isResetDashboardButLeaveItOn == true)
      {
        TextImageStatusControlToolTip = null;
      }
    }

    protected override void OnIsReadyChanged(Boolean oldValue, Boolean newValue)
    {
      // Button availability is refreshed first; the button logic then runs with _isEECanRun false,
      // so a readiness change never starts an analysis.
      UpdateIsOnOffButtonCanBeUsedProperty();

      _isEECanRun = false;
      UpdateOnOffButtonStatusAndDoRelatedActions();
      _isEECanRun = true;
    }

    private void UpdateIsOnOffButtonCanBeUsedProperty()
    {
      // When On, the button stays usable and the tooltip is refreshed without starting a run.
      if (OnOffState == OnOffState.On)
      {
        IsOnOffButtonCanBeUsed = true;

        _isEECanRun = false;
        UpdateOnOffButtonStatusAndDoRelatedActions();
        _isEECanRun = true;
      }
      else
      {
        // When Off, the button is usable only if installed and either ready or input complete; the
        // button logic then runs unless the queued reset is in progress.
        IsOnOffButtonCanBeUsed = (IsInstalled && (base.IsReady || Agent.IsInputComplete));
        
        if (_isUpdateOnOffButtonStatusAndDoRelatedActionsCanBeCalled)
        {
          UpdateOnOffButtonStatusAndDoRelatedActions();
        }
      }
    }

    /// <summary>
    /// Update status and tooltip when doc is activated.
    /// </summary>
    private void OnAgent_ActiveDocumentChangedEvent(object sender, EventArgs e)
    {
      // Clears results and flags on document switch but leaves the on/off state unchanged.
      ResetEE();
    }

    private void OnAgent_UpdateDashboardStatusTextEvent(object sender, UpdateDashboardStatusTextEventArgs e)
    {
      // Passes the text through the refresh path as a running event. StatusCode is not set here,
      // so it keeps the RunningEventArgs default, and IsRunning true keeps cost values from being
      // fetched.
      RunningEventArgs runningEvent = new RunningEventArgs();
      runningEvent.IsRunning = true;
      runningEvent.StatusMessage = e.StatusText;

      OnAgent_RefreshDashboardEvent(this, runningEvent);
    }

    // Called on enter and exit of EE Mode.
    private void OnAgent_ChangeDashboardStateEvent(object sender, DashboardStateEventArgs e)
    {
      // Leaving the mode stops the analysis in the desktop host only, then switches Off and clears
      // everything. Entering the mode switches On without starting a run.
      if (e.DashboardState == DashboardState.NotInMode)
      {
        IDashboardPanelAgent dashboardPanelAgent = _unityContainer.Resolve<IDashboardPanelAgent>();

        if (dashboardPanelAgent != null && dashboardPanelAgent.ApplicationType == ApplicationType.Desktop)
        {
          StopEEAnalysis();
        }

        ChangeStateWithoutRun(OnOffState.Off);

        ResetEEWhenOff();
      }
      else
      {
        ChangeStateWithoutRun(OnOffState.On);
      }
    }

    private void OnAgent_ResetDashboardEvent(object sender, EventArgs e)
    {
      // The state goes Off before the reset, so the reset's Off tooltip is the one that remains.
      ChangeStateWithoutRun(OnOffState.Off);

      ResetEEWhenOff();
    }

    private void OnAgent_ResetDashboardButLeaveDashboardOnEvent(object sender, EventArgs e)
    {
      // The flag is set before ResetEEWhenOn, which keeps it, so the status rules show Default
      // instead of Progress.
      _isResetDashboardButLeaveItOn = true;
      ResetEEWhenOn();
    }

    private string SaveUtilityDataToString(IEnumerable<UtilityDataProperty> data)
    {
      // Returns null for null input, an all-null sequence, or any exception; otherwise it returns
      // one "name TAB value TAB units" line per item, joined by newlines with none at the end. For
      // example, Steam/5/kg/h and Power/null/kW give "Steam\t5\tkg/h\nPower\t\tkW".
      if (data == null)
        return null;

      IEnumerable<UtilityDataProperty> localData = data.Where(d => d != null);
      if (localData == null)
        return null;

      int count = localData.Count();
      if (count == 0)
        return null;

      try
      {
        StringBuilder sb = new StringBuilder();

        for (int i = 0; i < count; ++i)
        {
          UtilityDataProperty property = localData.ElementAt(i);

          if (!string.IsNullOrEmpty(property.Name))
            sb.Append(property.Name);
          sb.Append('\t');

          if (property.Value != null)
            sb.Append(property.Value.ToString());
          sb.Append('\t');

          if (!string.IsNullOrEmpty(property.Units))
            sb.Append(property.Units);

          if (i != count - 1)
            sb.Append('\n');
        }

        return sb.ToString();
      }
      catch (Exception)
      {
      }

      return null;
    }
    #endregion

    /// <summary>
    /// Gets the instance of the EconomicsAnalysisAgent.
    /// </summary>
    public IEconomicAnalysisAgent Agent
    {
      get
      {
        // TryResolve may give null; the lookup then repeats on the next access. Events are
        // subscribed only when an agent is found.
        if (_agent == null)
        {
          _agent = _unityContainer.TryResolve<IEconomicAnalysisAgent>();

          RegisterEvents();
        }
        return _agent;
      }
    }

    #region State convertQuersy

    /// <summary>
    /// Converts the dashboard state from V34 to V34RTE.
    /// This is implemented as a nested class here because it is specific to the EA dashboard state.
    /// </summary>
    private class StateConverterV34 : IDashboardItemStateConverter
    {
      /// <summary>
      /// Marks the state version that this converter's output belongs to.
      /// </summary>
      public int TargetVersion
      {
        get { return 34; }
      }

      public string Convert(string sourceState)
      {
        // The source root's text content is itself an XML document, which is parsed a second time.
        // Only the costs and HasError are carried over; a root without text gives an empty string.
        XDocument root = XDocument.Parse(sourceState);
        if (root.Root != null && root.Root.Value != null)
        {
          var value = XDocument.Parse(root.Root.Value);
          var state = new XDocument(new XComment("This is the current state of Economics Analysis Dashboard"),
                                    new XElement("Root"));

          if (value != null)
          {
            var capitalCost = value.Root.Element("CapitalCost");
            if (capitalCost != null)
            {
              var capitalCostValue = capitalCost.Attribute("Value");
              double capitalValue = 0.0;
              if (capitalCostValue != null && capitalCostValue.Value != null)
              {
                // An unparsable cost becomes 0.0, but the element is written only when a Units
                // attribute exists.
                Double.TryParse(capitalCostValue.Value.ToString(), out capitalValue);
              }

              var capitalCostUnit = capitalCost.Attribute("Units");
              if (capitalCostUnit != null && capitalCostUnit.Value != null)
              {
                state.Root.Add(new XElement("CapitalCost", new XAttribute("Value", capitalValue), new XAttribute("Units", capitalCostUnit.Value)));
              }
            }

            var utilityCost = value.Root.Element("UtilityCost");
            if (utilityCost != null)
            {
              var utilityCostValue = utilityCost.Attribute("Value");
              double utilityValue = 0.0;
              if (utilityCostValue != null && utilityCostValue.Value != null)
              {
                Double.TryParse(utilityCostValue.Value.ToString(), out utilityValue);
              }
              
              var utilityCostUnit = utilityCost.Attribute("Units");
              if (utilityCostUnit != null && utilityCostUnit.Value != null)
              {
                state.Root.Add(new XElement("UtilityCost", new XAttribute("Value", utilityValue), new XAttribute("Units", utilityCostUnit.Value)));
              }
            }

            var hasError = value.Root.Element("HasError");
            bool errorState;
            if (hasError != null && bool.TryParse(hasError.Value, out errorState))
            {
              state.Root.Add(new XElement("HasError", errorState));
            }
          }

          return state.ToString();
        }

        return string.Empty;
      }
    }

    #endregion
  }
}
