/*
 * Runs a three-step background generation of retrofit designs for "Project 1": an added-area
 * scenario, an add-heat-exchanger scenario and a relocate-heat-exchanger scenario. Each scenario
 * is created by publishing tree and selection events through the Unity-resolved event aggregator.
 * DoGenerate first deletes the scenarios recorded from the previous run and then starts step one.
 * Each step ends with a DataSourceChangedEvent whose handler unsubscribes itself, reports the
 * outcome to the energy-analysis agent, collects the best design's figures and starts the next
 * step. Node keys held in fields carry the current scenario from one step to the next, and the
 * public static step counter and cancel flag can be read or set from outside. After the third step
 * the background flag is cleared and the agent's CancelGenerate is called.
 */
namespace Belnelia.EnergyAnalysis.Integration.Dashboard
{
  using System;
  using System.Text.RegularExpressions;
  using System.Collections.Generic;
  using System.Threading;
  using System.Linq;
  using System.Globalization;
  using Microsoft.Practices.Unity;
  using Microsoft.Practices.Composite.Events;
  using Microsoft.Practices.Composite.Presentation.Events;

  using BelneLia.ActivationDashboard.Infrastructure.Contracts;
  using BelneLia.Visualisation.CommonShell;

  using Belnelia.EnergyAnalysis.UserInterface;
  using Belnelia.EnergyAnalysis.ClassLibrary;
  using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

  /// <summary>
  /// Defines the <see cref="GenerateHelper" />
  /// Class implements the process of Generate designs
  /// </summary>
  public class GenerateHelper
  {
    /// <summary>
    /// Defines the SCENARIO
    /// </summary>
    private const string SCENARIO = "Scenario";

    /// <summary>
    /// Defines the RETROFITINDEX
    /// </summary>
    internal const string RETROFITINDEX = "RetrofitIndex";

    /// <summary>
    /// Defines the _agent
    /// </summary>
    private readonly IEnergyAnalysisAgent _agent;

    /// <summary>
    /// Defines the _eac
    /// </summary>
    private readonly StartEnergyAnalysis _eac;

    /// <summary>
    /// Defines the _container
    /// </summary>
    private readonly IUnityContainer _container;

    /// <summary>
    /// Defines the _appInfo
    /// </summary>
    private readonly IHostApplicationInfoMessenger _appInfo;

    /// <summary>
    /// Defines the _dataSourceChangeEvent
    /// </summary>
    private readonly DataSourceChangedEvent _dataSourceChangeEvent;

    /// <summary>
    /// Defines the _nodeKey
    /// </summary>
    private string _nodeKey;

    /// <summary>
    /// Defines the _addAreaNodeKey
    /// </summary>
    private string _addAreaNodeKey;

    /// <summary>
    /// Defines the _addHXNodeKey
    /// </summary>
    private string _addHXNodeKey;

    /// <summary>
    /// Defines the _relocateHXNodeKey
    /// </summary>
    private string _relocateHXNodeKey;

    /// <summary>
    /// Defines the _updateRelocateHXNodeKeyToken
    /// </summary>
    private SubscriptionToken _updateRelocateHXNodeKeyToken;

    /// <summary>
    /// Defines the _updateAddHXNodeKeyToken
    /// </summary>
    private SubscriptionToken _updateAddHXNodeKeyToken;

    /// <summary>
    /// Defines the _addAreaSubscriptToken
    /// </summary>
    private SubscriptionToken _addAreaSubscriptToken;

    /// <summary>
    /// Defines the _addHXSubscriptToken
    /// </summary>
    private SubscriptionToken _addHXSubscriptToken;

    /// <summary>
    /// Defines the _relocateHXSubscriptToken
    /// </summary>
    private SubscriptionToken _relocateHXSubscriptToken;

    /// <summary>
    /// Defines the bCanceled
    /// </summary>
    public static bool bCanceled;

    /// <summary>
    /// Defines the _createdScenarioKeys
    /// </summary>
    private string[] _createdScenarioKeys = new string[3];

    /// <summary>
    /// Defines the nGenerateStep
    /// </summary>
    public static int nGenerateStep;

    #region Private declaration

    /// <summary>
    /// Defines the _addAreaProcessSubscriptionToken
    /// </summary>
    private SubscriptionToken _addAreaProcessSubscriptionToken;

    /// <summary>
    /// Defines the _addHeatExchangerProcessSubscriptionToken
    /// </summary>
    private SubscriptionToken _addHeatExchangerProcessSubscriptionToken;

    /// <summary>
    /// Defines the _relocateHeatExchangerProcessSubscriptionToken
    /// </summary>
    private SubscriptionToken _relocateHeatExchangerProcessSubscriptionToken;
    #endregion

    /// <summary>
    /// Defines the myNumberAddHXDesigns
    /// </summary>
    private int myNumberAddHXDesigns = 5;

    /// <summary>
    /// Defines the myNumberRelocateHXDesigns
    /// </summary>
    private int myNumberRelocateHXDesigns = 5;

    /// <summary>
    /// Initializes a new instance of the <see cref="GenerateHelper"/> class.
    /// </summary>
    /// <param name="agent">The <see cref="IEnergyAnalysisAgent"/></param>
    /// <param name="eac">The <see cref="StartEnergyAnalysis"/></param>
    /// <param name="container">The <see cref="IUnityContainer"/></param>
    /// <param name="appInfo">The <see cref="IHostApplicationInfoMessenger"/></param>
    public GenerateHelper(IEnergyAnalysisAgent agent, StartEnergyAnalysis eac, IUnityContainer container, IHostApplicationInfoMessenger appInfo)
    {
      // Only stores the dependencies; no scenario work starts until DoGenerate is called.
      this._agent = agent;
      this._eac = eac;
      this._container = container;
      this._appInfo = appInfo;
      // The event is resolved once here, so the step handlers subscribed in DoGenerate and the
      // callbacks subscribe and unsubscribe against the same event object; the Start...Process
      // methods resolve it again from the container for their UpdateDone handlers.
      this._dataSourceChangeEvent = _container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>();
    }

    #region Private methods

    /// <summary>
    /// The ReportStateChanged
    /// </summary>
    /// <param name="operation">The operation<see cref="EAGenerateOperation"/></param>
    /// <param name="state">The state<see cref="EAGenerateState"/></param>
    private void ReportStateChanged(EAGenerateOperation operation, EAGenerateState state)
    {
      // Navigation info is built only for a successful step whose step key and _nodeKey are both
      // set. Any other state leaves DesignChange empty, which makes the final call pass a null
      // result.
      var nodeInfo = new EAGenerateResult();
      if (state == EAGenerateState.Succeeded)
      {
        if (operation == EAGenerateOperation.AddArea)
        {
          if (this._addAreaNodeKey != null && this._nodeKey != null)
          {
            // For the add-area step the whole key serves as both the design-change text and the
            // navigation path, with no prefix removed.
            nodeInfo.DesignChange = this._addAreaNodeKey;
            nodeInfo.NavigationPath = this._addAreaNodeKey;
          }
        }
        else if (operation == EAGenerateOperation.AddHX)
        {
          if (this._addHXNodeKey != null && this._nodeKey != null)
          {
            // Drops _nodeKey plus the '.' separator from the front of the key. Example: with
            // _nodeKey "P.S" (length 3) and key "P.S.Add New", Substring(4) gives "Add New". This
            // assumes the step key starts with _nodeKey. A key no longer than _nodeKey gives no
            // result.
            if (this._addHXNodeKey.Length > this._nodeKey.Length)
            {
              nodeInfo.DesignChange = this._addHXNodeKey.Substring(this._nodeKey.Length + 1);
            }
            // The navigation path keeps the full key even when the key is too short for a design
            // change to be cut from it.
            nodeInfo.NavigationPath = this._addHXNodeKey;
          }
        }
        else if (operation == EAGenerateOperation.RelocateHX)
        {
          if (this._relocateHXNodeKey != null && this._nodeKey != null)
          {
            // Same prefix removal as the add-exchanger branch, applied to the relocate key, so
            // "P.S.Relocate X" under _nodeKey "P.S" gives "Relocate X".
            if (this._relocateHXNodeKey.Length > this._nodeKey.Length)
            {
              nodeInfo.DesignChange = this._relocateHXNodeKey.Substring(this._nodeKey.Length + 1);
            }
            nodeInfo.NavigationPath = this._relocateHXNodeKey;
          }
        }
      }

      // A null result covers both the non-success states and a step key that is not longer than
      // _nodeKey.
      this.ReportStateChanged(operation, state, string.IsNullOrEmpty(nodeInfo.DesignChange) ? null : nodeInfo);
    }

    /// <summary>
    /// The ReportStateChanged
    /// </summary>
    /// <param name="operation">The operation<see cref="EAGenerateOperation"/></param>
    /// <param name="state">The state<see cref="EAGenerateState"/></param>
    /// <param name="result">The result<see cref="EAGenerateResult"/></param>
    private void ReportStateChanged(EAGenerateOperation operation, EAGenerateState state, EAGenerateResult result)
    {
      // The ribbon info is looked up by the fixed name "Project 1", the same project name the
      // Start...Process methods put in front of every node key.
      var ribbonInfo = EACFormFactory.GetEACRibbonInfo("Project 1");
      if (ribbonInfo != null)
      {
        // Each StartFailed or Succeeded report adds one to ScenarioCount, while Started and
        // SucceededButRejected add nothing. A successful step reports Succeeded from its callback
        // and again from its Collect method, so it adds two.
        if (state == EAGenerateState.StartFailed || state == EAGenerateState.Succeeded)
        {
          ribbonInfo.ScenarioCount = (ribbonInfo.ScenarioCount + 1);
        }
      }

      // The agent receives every report, whether or not ribbon info was found.
      this._agent.OnEAGenerateStateReported(new EAGenerateStateEventArgs(operation, state, result));
    }
    #endregion

    /// <summary>
    /// The DoGenerate
    /// </summary>
    /// <param name="nAddHX">The number of add heat exchanger designs<see cref="int"/></param>
    /// <param name="nRelocateHX">The number of relocate heat exchanger designs<see cref="int"/></param>
    public void DoGenerate(int nAddHX, int nRelocateHX)
    {
      try
      {
        // The counts are stored before anything starts because StartAddHeatExchangerProcess and
        // StartRelocateHeatExchangerProcess read them later from the step callbacks.
        this.myNumberAddHXDesigns = nAddHX;
        this.myNumberRelocateHXDesigns = nRelocateHX;

        // Remove the scenarios of the previous generation
        this.DeleteCreatedScenarios();

        #region Step 1: Start add area process

        // Started carries no result, because the two-argument overload builds navigation info only
        // for Succeeded.
        this.ReportStateChanged(EAGenerateOperation.AddArea, EAGenerateState.Started);

        // The third argument true keeps a strong reference to the handler. The handler runs on the
        // UI thread and only receives events whose source is AddArea. OnModifyCallback removes it
        // again with this token.
        this._addAreaSubscriptToken = this._dataSourceChangeEvent.Subscribe(this.OnModifyCallback, ThreadOption.UIThread, true, (DataSourceChangedEventArgs filter) =>
        {
          return filter.SourceType == DataSourceTypeEnum.AddArea;
        });

        // Returns once the scenario has been requested and the UpdateDone handler registered; the
        // step itself completes later through events.
        this.StartAddAreaProcess();
        #endregion
      }
      catch (Exception ex)
      {
        throw ex;
      }

      // IsGenerationDone is set as soon as step one has been started, not when all three steps
      // have finished. DeleteCreatedScenarios reads it on the next run.
      IEnergyAnalysisMessenger messenger = this._container.Resolve<IEnergyAnalysisMessenger>();
      if (messenger != null)
      {
        messenger.IsGenerationDone = true;
      }
    }

    #region Private methods

    /// <summary>
    /// The ParseScenarioKey
    /// </summary>
    /// <param name="nodeKey">The nodeKey<see cref="string"/></param>
    /// <returns>The <see cref="string"/></returns>
    private static string ParseScenarioKey(string nodeKey)
    {
      // This default is used when the key holds no "Scenario(n)" part.
      string scenarioKey = "1";

      // The outer group captures the whole "Scenario(n)" text, e.g. "Scenario(12)".
      Regex scenarioRegex = new Regex(@"(Scenario(\(\d+\)))");
      if (scenarioRegex.IsMatch(nodeKey))
      {
        Regex regex = new Regex(@"(\d+)");
        // Only the first "Scenario(n)" in the key is used. The digit regex applied to
        // "Scenario(12)" yields "12".
        scenarioKey = regex.Match(scenarioRegex.Match(nodeKey).Groups[1].Value).Groups[1].Value;
      }

      // Example: "Project 1.Scenario(12).Add New" gives "12 Scenario", and a key without such a
      // part gives "1 Scenario".
      return scenarioKey + " Scenario";
    }

    /// <summary>
    /// The ParseProjectKey
    /// </summary>
    /// <param name="nodeKey">The nodeKey<see cref="string"/></param>
    /// <returns>The <see cref="string"/></returns>
    private static string ParseProjectKey(string nodeKey)
    {
      // Takes the text before the first '.', so "Project 1.Scenario(2).Add New" gives "Project 1";
      // a key with no dot is returned whole, and a null or empty key falls back to "Project 1".
      return string.IsNullOrEmpty(nodeKey) ? "Project 1" : nodeKey.Split('.')[0];
    }

    /// <summary>
    /// The GetResolvedData
    /// </summary>
    /// <param name="moniker">The moniker<see cref="string"/></param>
    /// <returns>The <see cref="Dictionary{string, object}"/></returns>
    private Dictionary<string, object> GetResolvedData(string moniker)
    {
      // use IDataResolver instead of using (IDataProvider and DataResolver)
      IDataResolver dataResolver = this._container.Resolve<IDataResolver>();
      // Without a registered resolver, rtn stays null and an empty dictionary is returned.
      object rtn = null;
      if (dataResolver != null)
      {
        rtn = dataResolver.ResolveData(moniker);
      }

      // A dictionary result is passed back as is, so callers look their moniker up in it like any
      // other key set.
      if (rtn != null && rtn is Dictionary<string, object>)
      {
        return rtn as Dictionary<string, object>;
      }

      // Any other non-null value is wrapped under the moniker itself, so callers can always test
      // ContainsKey(moniker). A null value gives an empty dictionary.
      Dictionary<string, object> retDict = new Dictionary<string, object>();
      if (rtn != null)
      {
        retDict.Add(moniker, rtn);
      }

      return retDict;
    }

    /// <summary>
    /// The CollectNewAreaData
    /// </summary>
    /// <param name="nodeKey">The nodeKey<see cref="string"/></param>
    /// <param name="canUpdate">The canUpdate<see cref="bool"/></param>
    private void CollectNewAreaData(string nodeKey, bool canUpdate)
    {
      // A rejected update is reported as SucceededButRejected with only the placeholder design
      // change.
      EAGenerateState state = canUpdate ? EAGenerateState.Succeeded : EAGenerateState.SucceededButRejected;
      // "NULL" stays as the design change whenever the figures below are not filled in, because
      // canUpdate is false or there are too few summary rows.
      EAGenerateResult result = new EAGenerateResult { DesignChange = "NULL" };
      string scenarioKey = ParseScenarioKey(nodeKey);
      string projectKey = ParseProjectKey(nodeKey);
      // The scenario and project parts come from the step node key, e.g. "2 Scenario" and "Project
      // 1".
      string monikerString = DataMoniker.BuildMoniker(DataMonikerType.UtilityView, projectKey, scenarioKey, null, null);
      var data = this.GetResolvedData(monikerString);
      // A missing key or a value of another type leaves an empty collection, so the row-count test
      // below fails and the placeholder result is reported.
      SummaryUtilities summaryUtil = data.ContainsKey(monikerString) ? data[monikerString] as SummaryUtilities : null;
      if (summaryUtil == null)
      {
        summaryUtil = new SummaryUtilities();
      }

      if (canUpdate)
      {
        // Fewer than three summary rows leave the placeholder result. Only rows 0 and 1 are read.
        if (summaryUtil != null && summaryUtil.Count >= 3)
        {
          // The old one
          var oldSummaryUtilityItem = summaryUtil.ElementAt(1);

          // The new one
          var newSummaryUtilityItem = summaryUtil.ElementAt(0);

          // The design-change text is the part after the first dash in the old row's name. "Base –
          // Extra area" splits into "Base " and " Extra area", so the leading space is kept. A
          // name with no dash gives an empty string.
          var splitName = oldSummaryUtilityItem.Name.Split('–');
          // The cost difference is shown in millions with three decimals: new cost 2,500,000 and
          // old cost 1,000,000 give 1.500. Both values are parsed with the current culture.
          string reducedCost = ((Convert.ToDouble(newSummaryUtilityItem.Cost, CultureInfo.CurrentCulture) - Convert.ToDouble(oldSummaryUtilityItem.Cost, CultureInfo.CurrentCulture)) / 1000000).ToString("N03");

          string surfaceAreaViewItemKey = DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreaMultiple, projectKey, scenarioKey, "1", null);
          // The surface-area view for design "1" of this scenario supplies the capital cost and
          // new area summed below.
          SurfaceAreanEntityViewCollection surfaceAreaItemView = this._container.Resolve<IDataResolver>().ResolveData<SurfaceAreanEntityViewCollection>(surfaceAreaViewItemKey);

          var dataItemKey = DataMoniker.BuildMoniker(DataMonikerType.YearTotalCost, projectKey, scenarioKey.ToString(), "1", null);
          // The year total cost is rounded to four decimals and reported as the payback, e.g.
          // 2.345678 becomes 2.3457.
          double newCapitalCost = Math.Round(this._container.Resolve<IDataResolver>().ResolveData<double>(dataItemKey), 4);

          result.DesignChange = splitName.Length < 2 ? string.Empty : splitName[1];
          result.EnergySaving = oldSummaryUtilityItem.Reduction;
          result.EnergyCost = reducedCost;
          // Each item's extra capital cost is divided by a million before summing. For example,
          // 300,000 and 200,000 give "0.500".
          result.CapitalCost = surfaceAreaItemView.Sum(item => item.ExtraCapitalCost / 1000000).ToString("N03");
          result.NewArea = surfaceAreaItemView.Sum(item => item.NewArea).ToString();
          result.Payback = newCapitalCost.ToString();
          result.NavigationPath = this._addAreaNodeKey;
        }
      }

      // This second report for the step carries the full figures, unlike the navigation-only
      // report sent from OnModifyCallback.
      this.ReportStateChanged(EAGenerateOperation.AddArea, state, result);
    }

    /// <summary>
    /// The CollectNewHeatExchangerData
    /// </summary>
    /// <param name="nodeKey">The nodeKey<see cref="string"/></param>
    /// <param name="canUpdate">The canUpdate<see cref="bool"/></param>
    private void CollectNewHeatExchangerData(string nodeKey, bool canUpdate)
    {
      EAGenerateState state = canUpdate ? EAGenerateState.Succeeded : EAGenerateState.SucceededButRejected;
      // As in CollectNewAreaData, "NULL" stays when the figures are not filled in.
      EAGenerateResult result = new EAGenerateResult { DesignChange = "NULL" };
      string scenarioKey = ParseScenarioKey(nodeKey);
      string projectKey = ParseProjectKey(nodeKey);
      string mniker_newHXView = DataMoniker.BuildMoniker(DataMonikerType.LocationHXView, projectKey, scenarioKey, "1", null);
      var data_newHXView = this.GetResolvedData(mniker_newHXView);
      if (canUpdate)
      {
        // GetResolvedData never returns null, so this test only checks that the resolver returned
        // something.
        if (data_newHXView != null && data_newHXView.Count > 0)
        {
          // Select the best new heat exchanger from new heat exchanger collection
          NewHeatExchangerViewCollection newHXCollection = (data_newHXView.ContainsKey(mniker_newHXView) ? data_newHXView[mniker_newHXView] : null) as NewHeatExchangerViewCollection ??
            new NewHeatExchangerViewCollection();

          // Payback strings are parsed as doubles with the current culture and sorted in ascending
          // order, so the design with the shortest payback is chosen. Paybacks "3.2", "1.8" and
          // "2.5" select the "1.8" design.
          var sortedNewHXCollection = newHXCollection.OrderBy(item => double.Parse(item.Payback));
          var newHX = sortedNewHXCollection.ElementAt(0);

          string mniker_utilityView = DataMoniker.BuildMoniker(DataMonikerType.UtilityView, projectKey, scenarioKey, null, null);
          var data_utilityView = this.GetResolvedData(mniker_utilityView);
          SummaryUtilities summaryUtil = (data_utilityView.ContainsKey(mniker_utilityView) ? data_utilityView[mniker_utilityView] : null) as SummaryUtilities ??
            new SummaryUtilities();
          // The summary row is matched to the chosen exchanger by DesignIndex.
          var oldSummaryUtilityItem = summaryUtil.FirstOrDefault(item => item.DesignIndex == newHX.DesignIndex);

          // This surface-area moniker is keyed by the chosen design's index rather than by design
          // "1".
          string mniker_surfaceAreaViewOld = DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreaHXandSegment, projectKey, scenarioKey, null, newHX.DesignIndex.ToString());
          // The surface-area view is looked up in the dictionary returned for the new-exchanger
          // moniker, or resolved on its own when it is not there.
          var data_surfaceAreaViewOld = data_newHXView.ContainsKey(mniker_surfaceAreaViewOld) ? data_newHXView : this.GetResolvedData(mniker_surfaceAreaViewOld);
          SurfaceAreanEntityViewCollection surfaceAreaViewOld = data_surfaceAreaViewOld.ContainsKey(mniker_surfaceAreaViewOld) ? data_surfaceAreaViewOld[mniker_surfaceAreaViewOld] as SurfaceAreanEntityViewCollection : null;
          if (surfaceAreaViewOld == null)
          {
            surfaceAreaViewOld = new SurfaceAreanEntityViewCollection();
          }

          // Captures the first word after a dash in the row name: "Design 3 – E12 added" gives
          // "E12". A null name is matched as an empty string, which gives an empty capture.
          var match = new Regex(@"–\s*(\w+)\b").Match(oldSummaryUtilityItem.Name ?? string.Empty);
          string addHX = match.Groups[1].Value;
          // The name of the first surface-area item that has an exchanger type completes the
          // design-change text, e.g. "E12 " followed by that item's name.
          string exchangerType = surfaceAreaViewOld.FirstOrDefault(item => !string.IsNullOrEmpty(item.HeatExchangerType)).Name;
          result.DesignChange = string.Format(CultureInfo.CurrentCulture, "{0} {1}", addHX, exchangerType);

          result.EnergySaving = oldSummaryUtilityItem.Reduction;
          // Energy saving and capital cost are shown in millions with three decimals; "1250000"
          // becomes "1.250".
          result.EnergyCost = (Convert.ToDouble(newHX.EnergySavingPerTime, CultureInfo.CurrentCulture) / 1000000).ToString("N03");
          result.CapitalCost = (Convert.ToDouble(newHX.TotalCapitalCost, CultureInfo.CurrentCulture) / 1000000).ToString("N03");
          // Area and payback are passed on unchanged as the view's strings.
          result.NewArea = newHX.Area;
          result.Payback = newHX.Payback;
          result.NavigationPath = this._addHXNodeKey;
        }
      }

      this.ReportStateChanged(EAGenerateOperation.AddHX, state, result);
    }

    /// <summary>
    /// The CollectRelocatedHeatExchangerData
    /// </summary>
    /// <param name="nodeKey">The nodeKey<see cref="string"/></param>
    /// <param name="canUpdate">The canUpdate<see cref="bool"/></param>
    private void CollectRelocatedHeatExchangerData(string nodeKey, bool canUpdate)
    {
      EAGenerateState state = canUpdate ? EAGenerateState.Succeeded : EAGenerateState.SucceededButRejected;
      EAGenerateResult result = new EAGenerateResult { DesignChange = "NULL" };
      string scenarioKey = ParseScenarioKey(nodeKey);
      string projectKey = ParseProjectKey(nodeKey);
      // Mirrors CollectNewHeatExchangerData, but reads the relocate view and relocate surface-area
      // monikers.
      string monikerString = DataMoniker.BuildMoniker(DataMonikerType.LocationRelocateHXView, projectKey, scenarioKey, "1", null);
      var data = this.GetResolvedData(monikerString);
      if (canUpdate)
      {
        if (data != null && data.Count > 0)
        {
          // Select the best relocated heat exchanger from relocated heat exchanger collection
          RelocateHeatExchangerViewCollection relocateHXCollection = (data.ContainsKey(monikerString) ? data[monikerString] : null) as RelocateHeatExchangerViewCollection ??
            new RelocateHeatExchangerViewCollection();
          // The relocated exchanger with the lowest parsed payback is chosen, the same way as for
          // new exchangers.
          var sortedRelocatedHXCollection = relocateHXCollection.OrderBy(item => double.Parse(item.Payback));
          var relocateHX = sortedRelocatedHXCollection.ElementAt(0);

          string moniker = DataMoniker.BuildMoniker(DataMonikerType.UtilityView, projectKey, scenarioKey, null, null);
          var data2 = this.GetResolvedData(moniker);
          SummaryUtilities summaryUtil2 = (data2.ContainsKey(moniker) ? data2[moniker] : null) as SummaryUtilities ??
            new SummaryUtilities();
          // The summary row is matched by DesignIndex, as for the add step.
          var oldSummaryUtilityItem = summaryUtil2.FirstOrDefault(item => item.DesignIndex == relocateHX.DesignIndex);

          string surfaceAreaViewKey = DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreaRelocated, projectKey, scenarioKey, null, relocateHX.DesignIndex.ToString());
          // The surface-area data is taken from the relocate dictionary when it already holds the
          // key, and resolved on its own otherwise.
          var surfaceAreaData = data.ContainsKey(surfaceAreaViewKey) ? data : this.GetResolvedData(surfaceAreaViewKey);
          SurfaceAreanEntityViewCollection newSurfaceAreaItemCollection = surfaceAreaData.ContainsKey(surfaceAreaViewKey) ? surfaceAreaData[surfaceAreaViewKey] as SurfaceAreanEntityViewCollection : null;
          if (newSurfaceAreaItemCollection == null)
          {
            newSurfaceAreaItemCollection = new SurfaceAreanEntityViewCollection();
          }

          // Same capture as for new exchangers: the first word after the dash in the summary row
          // name.
          var match = new Regex(@"–\s*(\w+)\b").Match(oldSummaryUtilityItem.Name ?? string.Empty);
          string addHX = match.Groups[1].Value;
          string exchangerType = newSurfaceAreaItemCollection.FirstOrDefault(item => !string.IsNullOrEmpty(item.HeatExchangerType)).Name;
          result.DesignChange = string.Format(CultureInfo.CurrentCulture, "{0} {1}", addHX, exchangerType);

          result.EnergySaving = oldSummaryUtilityItem.Reduction;
          // Figures come from the chosen relocated exchanger and are scaled to millions with three
          // decimals.
          result.EnergyCost = (Convert.ToDouble(relocateHX.EnergySavingPerTime, CultureInfo.CurrentCulture) / 1000000).ToString("N03");
          result.CapitalCost = (Convert.ToDouble(relocateHX.TotalCapitalCost, CultureInfo.CurrentCulture) / 1000000).ToString("N03");
          result.NewArea = relocateHX.Area;
          result.Payback = relocateHX.Payback;
          result.NavigationPath = this._relocateHXNodeKey;
        }
      }

      this.ReportStateChanged(EAGenerateOperation.RelocateHX, state, result);
    }

    /// <summary>
    /// The DeleteCreatedScenarios
    /// </summary>
    private void DeleteCreatedScenarios()
    {
      // The scenarios are looked up in the tree only when no keys were recorded in this instance,
      // for example on the first run or after the array has been cleared.
      if (this._createdScenarioKeys == null ||
        (string.IsNullOrEmpty(this._createdScenarioKeys[0]) && string.IsNullOrEmpty(this._createdScenarioKeys[1]) && string.IsNullOrEmpty(this._createdScenarioKeys[2])))
      {
        // If null, find created scenarios
        NavigatorTreeNodeCollection nodeCollection = this._container.Resolve<NavigatorTreeNodeCollection>();
        // With no tree nodes there is nothing to delete, so the base-scenario reset at the end is
        // skipped too.
        if (nodeCollection == null || nodeCollection.Count == 0)
        {
          return;
        }

        int index = 0;
        // Only the children of the first root node are scanned.
        foreach (NavigatorTreeNode scenario in nodeCollection[0].Children)
        {
          IEnergyAnalysisMessenger messenger = this._container.Resolve<IEnergyAnalysisMessenger>();
          // While generation has not yet completed, finding any non-dashboard node whose key ends
          // in "Scenario(n)" clears StartEnergyAnalysis.DBGenerateFirst.
          if (messenger != null && !messenger.IsGenerationDone)
          {
            // The flag comparison ignores case, so "Dashboard" and "dashboard" are treated alike.
            if (string.Compare(((EACTreeNode)scenario).SpecialFlag, "dashboard", true) != 0)
            {
              if (new Regex(@"Scenario\(\d+\)$").IsMatch(scenario.KeyReadOnly))
              {
                StartEnergyAnalysis.DBGenerateFirst = false;
              }
            }
          }

          // Only dashboard-flagged nodes whose key ends in "Scenario(n)" are collected, at most
          // three, filling slots 0 to 2 in tree order.
          if (string.Compare(((EACTreeNode)scenario).SpecialFlag, "dashboard", true) == 0)
          {
            if (new Regex(@"Scenario\(\d+\)$").IsMatch(scenario.KeyReadOnly))
            {
              this._createdScenarioKeys[index++] = scenario.KeyReadOnly;
              if (index == 3)
              {
                break;
              }
            }
          }
        }
      }

      // Delete the created scenarios
      var createdScenarios = new List<string>();
      // The keys are queued from slot 2 back to slot 0, so the relocate scenario is deleted first
      // and the add-area scenario last.
      for (int i = this._createdScenarioKeys.Length - 1; i >= 0; i--)
      {
        createdScenarios.Add(this._createdScenarioKeys[i]);
      }

      StartEnergyAnalysis generateEA = this._eac;
      // DashboardGenerate is set on the shared StartEnergyAnalysis instance before any delete is
      // published.
      generateEA.DashboardGenerate = true;

      foreach (string scenario in createdScenarios)
      {
        if (!string.IsNullOrEmpty(scenario))
        {
          // Empty slots are skipped, so a partly recorded run deletes only the scenarios it
          // actually created.
          this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs() { Action = OperationEnum.DeleteScenario, State = new object[] { "background", scenario } });

          #region Get the scenario index
          string actualScenarioName = null;
          // The first "(n)" in the key gives the scenario number, so a key containing
          // "Scenario(3)" yields "3" and the name "3 Scenario".
          Regex pattern = new Regex(@"\s*\((\d+)\)");
          var indexString = pattern.Match(scenario).Groups[1].Value;
          if (!string.IsNullOrEmpty(indexString))
          {
            actualScenarioName = indexString + " Scenario";

            // The follow-up events are sent only when a number was found; a key without "(n)" is
            // deleted without them and without waiting.
            this._container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs()
            {
              ControlType = WorkflowControl.AfterGenerate,
              State = new object[] { actualScenarioName, FormCategory.ErrorFormOnly, -1 }
            });

            this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs()
            {
              NodeKey = scenario,
              State = new object[] { true, OperationEnum.DeleteScenario, -1 }
            });

            // Blocks until the scenario delete signals the shared wait handle, then resets it, so
            // each deletion completes before the next begins.
            Belnelia.EnergyAnalysis.ClassLibrary.Converts.SystemUnit_Label.ScenarioDeleteEventWaitHandle.WaitOne();
            Belnelia.EnergyAnalysis.ClassLibrary.Converts.SystemUnit_Label.ScenarioDeleteEventWaitHandle.Reset();
          }
          #endregion
        }
      }

      // Set base scenario name, and set current scenario to base scenario
      if (generateEA != null)
      {
        // Runs after all deletions, even if none were needed, as long as the tree had nodes.
        generateEA.SetBaseScenarioName();
      }

      // Clear
      this._createdScenarioKeys = new string[3];
    }
    #endregion

    #region Callback methods

    /// <summary>
    /// The OnModifyCallback
    /// </summary>
    /// <param name="arg">The arg<see cref="DataSourceChangedEventArgs"/></param>
    private void OnModifyCallback(DataSourceChangedEventArgs arg)
    {
      // Without an agent the event is ignored and this subscription stays in place.
      IEnergyAnalysisAgent messenger = this._container.Resolve<IEnergyAnalysisAgent>();
      if (messenger == null)
      {
        return;
      }

      // step 1
      nGenerateStep++;

      // The handler is removed first, so only one AddArea event drives step one.
      if (this._addAreaSubscriptToken != null)
      {
        this._dataSourceChangeEvent.Unsubscribe(this._addAreaSubscriptToken);
      }

      // This report goes through the two-argument overload, which builds navigation info from
      // _addAreaNodeKey. A rejected update is reported here as StartFailed and by
      // CollectNewAreaData as SucceededButRejected.
      this.ReportStateChanged(EAGenerateOperation.AddArea, arg.CanUpdate ? EAGenerateState.Succeeded : EAGenerateState.StartFailed);

      // Collect the modification data
      this.CollectNewAreaData(this._nodeKey, arg.CanUpdate);

      // Switch to Scenario (1) Node
      this._container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs
      {
        ControlType = WorkflowControl.AfterCalculation,
        State = new object[] { this._nodeKey, "ScenarioNumber:1" }
      });

      #region Step 2: Start add heat exchanger process

      // Step two is announced before its handler is subscribed and its scenario is created.
      this.ReportStateChanged(EAGenerateOperation.AddHX, EAGenerateState.Started);

      // Same subscription pattern as step one, filtered to AddHX sources and handled by
      // OnAddCallback.
      this._addHXSubscriptToken = this._dataSourceChangeEvent.Subscribe(this.OnAddCallback, ThreadOption.UIThread, true, (DataSourceChangedEventArgs filter1) =>
      {
        return filter1.SourceType == DataSourceTypeEnum.AddHX;
      });

      // _nodeKey is replaced inside this call, so the add-area key must already have been used
      // above by the collect call and the workflow event.
      this.StartAddHeatExchangerProcess();
      #endregion
    }

    /// <summary>
    /// The OnAddCallback
    /// </summary>
    /// <param name="arg">The arg<see cref="DataSourceChangedEventArgs"/></param>
    private void OnAddCallback(DataSourceChangedEventArgs arg)
    {
      // As in OnModifyCallback, a missing agent leaves the subscription in place.
      IEnergyAnalysisAgent messenger = this._container.Resolve<IEnergyAnalysisAgent>();
      if (messenger == null)
      {
        return;
      }

      // step 2
      nGenerateStep++;

      // The handler unsubscribes itself so that only one AddHX event drives step two.
      if (this._addHXSubscriptToken != null)
      {
        this._dataSourceChangeEvent.Unsubscribe(this._addHXSubscriptToken);
      }

      // The navigation info for this report is cut from _addHXNodeKey, which by now may carry the
      // node text appended by the UITreeNodeEvent handler.
      this.ReportStateChanged(EAGenerateOperation.AddHX, arg.CanUpdate ? EAGenerateState.Succeeded : EAGenerateState.StartFailed);

      // Collect the modification data
      this.CollectNewHeatExchangerData(this._nodeKey, arg.CanUpdate);

      // Switch to Scenario (1) Node
      this._container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs
      {
        ControlType = WorkflowControl.AfterCalculation,
        State = new object[] { this._nodeKey, "ScenarioNumber:1" }
      });

      #region Step 3: Start relocate heat exchanger process

      // Step three starts the same way as step two, after the add-exchanger results have been
      // reported.
      this.ReportStateChanged(EAGenerateOperation.RelocateHX, EAGenerateState.Started);

      // Subscribe RelocateHX castrip
      this._relocateHXSubscriptToken = this._dataSourceChangeEvent.Subscribe(this.OnRelocateCallback, ThreadOption.UIThread, true, (DataSourceChangedEventArgs filter) =>
      {
        return filter.SourceType == DataSourceTypeEnum.RelocateHX;
      });

      // Replaces _nodeKey with the relocate scenario key, unless bCanceled stops the chain first.
      this.StartRelocateHeatExchangerProcess();
      #endregion

      // If the add-exchanger tree event never arrived, its one-shot handler is removed here so
      // that it cannot change _addHXNodeKey later.
      if (this._updateAddHXNodeKeyToken != null)
      {
        this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>().Unsubscribe(this._updateAddHXNodeKeyToken);
        this._updateAddHXNodeKeyToken = null;
      }
    }

    /// <summary>
    /// The OnRelocateCallback
    /// </summary>
    /// <param name="arg">The arg<see cref="DataSourceChangedEventArgs"/></param>
    private void OnRelocateCallback(DataSourceChangedEventArgs arg)
    {
      // As in the other callbacks, a missing agent leaves the subscription in place.
      IEnergyAnalysisAgent messenger = this._container.Resolve<IEnergyAnalysisAgent>();
      if (messenger == null)
      {
        return;
      }

      // step 3
      nGenerateStep++;

      // The handler unsubscribes itself so that only one RelocateHX event drives step three.
      if (this._relocateHXSubscriptToken != null)
      {
        this._dataSourceChangeEvent.Unsubscribe(this._relocateHXSubscriptToken);
      }

      // Reported before collecting, like the other steps; navigation info comes from
      // _relocateHXNodeKey.
      this.ReportStateChanged(EAGenerateOperation.RelocateHX, arg.CanUpdate ? EAGenerateState.Succeeded : EAGenerateState.StartFailed);

      // Collect the modification data
      this.CollectRelocatedHeatExchangerData(this._nodeKey, arg.CanUpdate);

      // Switch to Scenario (1) Node
      this._container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs
      {
        ControlType = WorkflowControl.AfterCalculation,
        State = new object[] { this._nodeKey, "ScenarioNumber:1" }
      });

      // Removes the relocate key-update handler if its tree event never arrived.
      if (this._updateRelocateHXNodeKeyToken != null)
      {
        this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>().Unsubscribe(this._updateRelocateHXNodeKeyToken);
        this._updateRelocateHXNodeKeyToken = null;
      }

      // Clears the static background flag of MMViewModelContainer once the last step has finished.
      BelneLia.LanroVex.MMControls.MMViewModelContainer.bIsBackground = false;

      // messenger cannot be null here, because the method returned earlier when it was.
      if (messenger != null)
      {
        // The respond to cancel job all done, unsubscrite events for cancel job.
        messenger.CancelGenerate();
      }
    }
    #endregion
    /// <summary>
    /// The AddScenario
    /// </summary>
    /// <param name="retrofitType">The retrofitType<see cref="int"/></param>
    /// <param name="maxDesigns">The maxDesigns<see cref="int"/></param>
    private void AddScenario(int retrofitType, int maxDesigns)
    {
      // Create a new scenario
      this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
      {
        Action = OperationEnum.AddScenario,
        Category = FormCategory.ErrorFormOnly,
        State = new object[] { ThreadOption.BackgroundThread, "dashboard" }
      });

      // Update node
      this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs()
      {
        NodeKey = this._nodeKey,
        State = new object[] { true, OperationEnum.AddScenario, retrofitType, maxDesigns }
      });
    }
    /// <summary>
    /// The NodeKeyWatcher
    /// </summary>
    /// <param name="waitFlag">The waitFlag<see cref="string"/></param>
    private void NodeKeyWatcher(string waitFlag)
    {
      // Blocks the calling thread, which is the UI thread for the step handlers, until _nodeKey
      // contains waitFlag after its first character; it returns only once that happens.
      using (ManualResetEvent wait = new ManualResetEvent(false))
      {
        // Due time 0 makes the first check run at once on a thread-pool thread, and it repeats
        // every 500 ms.
        System.Threading.Timer timer = new System.Threading.Timer((arg) =>
        {
          // IndexOf > 0 rather than >= 0 means a key that starts with the flag does not count.
          // With "Project 1.S.Relocate" and "Relocate", the index is 12.
          if (this._nodeKey != null && this._nodeKey.IndexOf(waitFlag) > 0)
          {
            wait.Set();
          }
        }, null, 0, 500);
        wait.WaitOne();
        // The timer is disposed only after the wait is released; the using block then disposes the
        // event.
        timer.Dispose();
      }
    }
    /// <summary>
    /// The StartAddAreaProcess
    /// </summary>
    private void StartAddAreaProcess()
    {
      // Both the agent's step count and the static nGenerateStep restart at zero, and bCanceled is
      // cleared so the later steps are not skipped.
      this._container.Resolve<IEnergyAnalysisAgent>().ResetGenerateStep();

      nGenerateStep = 0;
      bCanceled = false;

      // A first AddScenario request with the BackgroundOnly category and a bare thread option as
      // State is published before the named dashboard scenario is added.
      this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>()
        .Publish(new UpdateTreeEventArgs() { Action = OperationEnum.AddScenario, Category = FormCategory.BackgroundOnly, State = ThreadOption.BackgroundThread });

      // Create a new scenario
      this._nodeKey = string.Format("{0}.{1}", "Project 1", StartEnergyAnalysis.GetDefaultNewScenarioName((int)RetrofitType.None));

      // Create a new scenario
      this.AddScenario((int)RetrofitType.None, 1);

      // The suffix is appended after AddScenario, which selects the node by the key without it.
      // The full key, e.g. "Project 1.<scenario name>.Modify Heat Exchangers", is what gets
      // recorded and later deleted.
      this._nodeKey += ".Modify Heat Exchangers";

      // Add to list
      this._createdScenarioKeys[0] = this._nodeKey;

      #region  Step 1: Start add area process
      // Subscribe the done notification
      this._addAreaProcessSubscriptionToken = this._container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>()
        .Subscribe(
            (DataSourceChangedEventArgs arg) =>
            {
              // unsubscribe
              if (this._addAreaProcessSubscriptionToken != null)
              {
                // The handler removes itself first, so only the first UpdateDone event is handled
                // for this step.
                this._container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>().Unsubscribe(this._addAreaProcessSubscriptionToken);
              }

              // Create UI navigation and results when calc successful own with design save, calc succeed but closed with design not save
              this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
              {
                Action = OperationEnum.AddScenario,
                Category = FormCategory.AfterCalculationLinksOnly,
                State = new object[] { ThreadOption.BackgroundThread, "dashboard" }
              });

              // Waits until _nodeKey holds the step suffix before the node is selected.
              this.NodeKeyWatcher("Modify Heat Exchangers");

              this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs()
              {
                NodeKey = this._nodeKey,

                // true: not load original data
                State = new object[] { true }
              });

              // Recorded after selection. ReportStateChanged uses this key as both the design
              // change and the navigation path for the add-area step.
              this._addAreaNodeKey = this._nodeKey;
            },
            ThreadOption.UIThread,
            true,
            (DataSourceChangedEventArgs filter) => { return filter.SourceType == DataSourceTypeEnum.UpdateDone; });
      #endregion
    }

    /// <summary>
    /// The StartAddHeatExchangerProcess
    /// </summary>
    private void StartAddHeatExchangerProcess()
    {
      // A cancel set before this step starts removes all three step handlers and skips creating
      // the scenario, which ends the chain here.
      if (bCanceled)
      {
        if (this._addAreaSubscriptToken != null)
        {
          this._dataSourceChangeEvent.Unsubscribe(this._addAreaSubscriptToken);
        }

        if (this._addHXSubscriptToken != null)
        {
          this._dataSourceChangeEvent.Unsubscribe(this._addHXSubscriptToken);
        }

        if (this._relocateHXSubscriptToken != null)
        {
          this._dataSourceChangeEvent.Unsubscribe(this._relocateHXSubscriptToken);
        }

        return;
      }

      // Create a new scenario
      this._nodeKey = string.Format("{0}.{1}", "Project 1", StartEnergyAnalysis.GetDefaultNewScenarioName((int)RetrofitType.PM));

      // Create a new scenario with only Add New
      this.AddScenario((int)RetrofitType.PM, this.myNumberAddHXDesigns);

      // The key is recorded in slot 1 with the ".Add New" suffix, so DeleteCreatedScenarios can
      // find it on the next run.
      this._nodeKey += ".Add New";

      // Add to list
      this._createdScenarioKeys[1] = this._nodeKey;

      #region  Step 2: Start add heat exchanger process
      // Subscribe the done notification
      this._addHeatExchangerProcessSubscriptionToken = this._container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>()
        .Subscribe(
            (DataSourceChangedEventArgs arg) =>
            {
              // unsubscribe
              if (this._addHeatExchangerProcessSubscriptionToken != null)
              {
                // Like step one, the UpdateDone handler is one-shot.
                this._container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>().Unsubscribe(this._addHeatExchangerProcessSubscriptionToken);
              }

              // Create UI navigation and results when calc successful own with design save, calc succeed but closed with design not save
              this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
              {
                Action = OperationEnum.AddScenario,
                Category = FormCategory.DesignSideBySideOnly,
                State = new object[] { ThreadOption.BackgroundThread, "dashboard" }
              });

              // Waits for "Add New" to appear in _nodeKey after the first character.
              this.NodeKeyWatcher("Add New");

              this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs()
              {
                NodeKey = this._nodeKey,

                // true: not load original data
                State = new object[] { true }
              });

              // The base key is stored first; the tree-event handler below may extend it once.
              this._addHXNodeKey = this._nodeKey;
              // A one-shot handler, held by a weak reference (false) and run on the publisher
              // thread, appends the node text of the next DesignSideBySideOnly tree event.
              // OnAddCallback removes it if no such event came.
              this._updateAddHXNodeKeyToken = this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>()
                .Subscribe(
                    (UITreeNodeArgs treeNodeName) =>
                    {
                      // Example: "Project 1.S.Add New" with node text "D2" becomes "Project
                      // 1.S.Add New D2", from which ReportStateChanged later cuts "Add New D2".
                      this._addHXNodeKey = this._addHXNodeKey.TrimEnd() + " " + treeNodeName.NodeText;

                      // unsubscribe
                      if (this._updateAddHXNodeKeyToken != null)
                      {
                        this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>().Unsubscribe(this._updateAddHXNodeKeyToken);
                        this._updateAddHXNodeKeyToken = null;
                      }
                    },
                    ThreadOption.PublisherThread,
                    false,
                    (UITreeNodeArgs filter) =>
                    {
                      var filterState = filter.State as object[];
                      // Only a State array with at least two entries whose first entry is
                      // FormCategory.DesignSideBySideOnly passes the filter.
                      return filterState != null && filterState.Length > 1 && filterState[0] is FormCategory && (FormCategory)filterState[0] == FormCategory.DesignSideBySideOnly;
                    });
            },
            ThreadOption.UIThread,
            true,
            (DataSourceChangedEventArgs filter) =>
            {
              return filter.SourceType == DataSourceTypeEnum.UpdateDone;
            });
      #endregion
    }

    /// <summary>
    /// The StartRelocateHeatExchangerProcess
    /// </summary>
    private void StartRelocateHeatExchangerProcess()
    {
      // Same cancel handling as step two: all three step handlers are removed and no relocate
      // scenario is created.
      if (bCanceled)
      {
        if (this._addAreaSubscriptToken != null)
        {
          this._dataSourceChangeEvent.Unsubscribe(this._addAreaSubscriptToken);
        }

        if (this._addHXSubscriptToken != null)
        {
          this._dataSourceChangeEvent.Unsubscribe(this._addHXSubscriptToken);
        }

        if (this._relocateHXSubscriptToken != null)
        {
          this._dataSourceChangeEvent.Unsubscribe(this._relocateHXSubscriptToken);
        }

        return;
      }

      // Create a new scenario
      this._nodeKey = string.Format("{0}.{1}", "Project 1", StartEnergyAnalysis.GetDefaultNewScenarioName((int)RetrofitType.PP));

      // Create a new scenario
      this.AddScenario((int)RetrofitType.PP, this.myNumberRelocateHXDesigns);

      // The relocate key takes slot 2 and is the first one deleted on the next run.
      this._nodeKey += ".Relocate";
      this._createdScenarioKeys[2] = this._nodeKey;

      #region  Step 3: Start relocate heat exchanger process
      // Subscribe the done notification
      this._relocateHeatExchangerProcessSubscriptionToken = this._container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>()
        .Subscribe(
            (DataSourceChangedEventArgs arg) =>
            {
              // unsubscribe
              if (this._relocateHeatExchangerProcessSubscriptionToken != null)
              {
                // One-shot, like the other UpdateDone handlers.
                this._container.Resolve<IEventAggregator>().GetEvent<UserInterface.DataSourceChangedEvent>().Unsubscribe(this._relocateHeatExchangerProcessSubscriptionToken);
              }

              // Create UI navigation and results when calc successful own with design save, calc succeed but closed with design not save
              this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
              {
                Action = OperationEnum.AddScenario,
                Category = FormCategory.RelocateExchangerOnly,
                State = new object[] { ThreadOption.BackgroundThread, "dashboard" }
              });

              // Waits for "Relocate" to appear in _nodeKey after the first character.
              this.NodeKeyWatcher("Relocate");

              this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs()
              {
                NodeKey = this._nodeKey,

                // true: not load original data
                State = new object[] { true }
              });

              this._relocateHXNodeKey = this._nodeKey;
              // Same one-shot key extension as step two, triggered by the next
              // RelocateExchangerOnly tree event and removed by OnRelocateCallback if no such
              // event came.
              this._updateRelocateHXNodeKeyToken = this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>()
                .Subscribe(
                    (UITreeNodeArgs treeNodeName) =>
                    {
                      // Appends a space and the node text to the trimmed key, e.g. "Project
                      // 1.S.Relocate" plus "D1" gives "Project 1.S.Relocate D1".
                      this._relocateHXNodeKey = this._relocateHXNodeKey.TrimEnd() + " " + treeNodeName.NodeText;

                      // unsubscribe
                      if (this._updateRelocateHXNodeKeyToken != null)
                      {
                        this._container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>().Unsubscribe(this._updateRelocateHXNodeKeyToken);
                        this._updateRelocateHXNodeKeyToken = null;
                      }
                    },
                    ThreadOption.PublisherThread,
                    false,
                    (UITreeNodeArgs filter) =>
                    {
                      var filterState = filter.State as object[];
                      // Only a State array with at least two entries whose first entry is
                      // FormCategory.RelocateExchangerOnly passes the filter.
                      return filterState != null && filterState.Length > 1 && filterState[0] is FormCategory && (FormCategory)filterState[0] == FormCategory.RelocateExchangerOnly;
                    });
            },
            ThreadOption.UIThread,
            true,
            (DataSourceChangedEventArgs filter) =>
            {
              return filter.SourceType == DataSourceTypeEnum.UpdateDone;
            });
      #endregion
    }
    /// <summary>
    /// Gets or sets the NumberAddHXDesigns
    /// </summary>
    public int NumberAddHXDesigns
    {
      // Backed by the same field DoGenerate overwrites with its first argument; it starts at 5.
      get { return this.myNumberAddHXDesigns; }
      set { this.myNumberAddHXDesigns = value; }
    }

    /// <summary>
    /// Gets or sets the NumberRelocateHXDesigns
    /// </summary>
    public int NumberRelocateHXDesigns
    {
      // Backed by the same field DoGenerate overwrites with its second argument; it starts at 5.
      get { return this.myNumberRelocateHXDesigns; }
      set { this.myNumberRelocateHXDesigns = value; }
    }
  }
}
