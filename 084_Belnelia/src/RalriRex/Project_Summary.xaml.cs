/*
 * Builds the summary of utility designs for the current project scenario. It keeps only the rows
 * flagged as selected and places the base-configuration rows around the retrofit rows. A scenario
 * change resubscribes to data-source change events and reloads through UpdateSource. UpdateSource
 * reads the summary packet from DataResolver, may pick a default design by lowest payback in
 * SetDefaultSelectedSummaryUtility, and then rebuilds the list in ParsePaybackCapitalCostSurface.
 * That rebuild asks FilterSummaryUtilityInformationView to cut each relocated or new
 * heat-exchanger group down to one chosen design, and along the way it writes extra capital cost,
 * total extra capital cost and total required area back to DataResolver. The working list is held
 * in _summaryItems, exposed through SummaryItems filtered by IsSelected, and the subscription
 * token must be released in OnClosing.
 */
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using System.ComponentModel;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BelneLia.LanroVex.MMControls;
using DataEngine = Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

namespace RalriRex
{
    /// <summary>
    /// Interaction logic for Project_Summary.xaml
    /// </summary>
	public partial class Project_Summary : Project_Scenario
	{
        /// <summary>
        /// Starts as an empty list so SummaryItems can be enumerated before any scenario is loaded;
        /// UpdateSource and SetDefaultSelectedSummaryUtility replace this reference, and the latter
        /// also flips IsSelected on rows in place.
        /// </summary>
        private SummaryUtilities _summaryItems = new SummaryUtilities();

        #region dataEventHandler
        /// <summary>
        /// Holds the token of the live DataSourceChangedEvent subscription, or null when there is
        /// none; it is needed to unsubscribe before resubscribing and again on closing.
        /// </summary>
        private SubscriptionToken _token = null;
        #endregion

        /// <summary>
        /// This path only loads the XAML and sets the help topic; it passes no container to the
        /// base class and assigns no view model type.
        /// </summary>
        public Project_Summary()
        {
            InitializeComponent();

            this.HelpId = 13036;
        }

        /// <summary>
        /// Unity picks this constructor when it builds the view. It hands the container to the base
        /// class and names Project_Summary_vm as the view model type, which SenarioChanged and
        /// OnClosing later cast to.
        /// </summary>
        [Microsoft.Practices.Unity.InjectionConstructor]
        public Project_Summary(Microsoft.Practices.Unity.IUnityContainer container) : base(container) 
        {
            InitializeComponent();
            this.ViewModelType = typeof(Project_Summary_vm);

            this.HelpId = 13036;
        }

        /// <summary>
        /// The old subscription is dropped first, so repeated scenario changes never leave two
        /// handlers. A background change stops right after that, which leaves the view unsubscribed
        /// and not reloaded.
        /// </summary>
        protected override void SenarioChanged(string scenarioIdentifer, bool bIsBackground)
        {
            // If the event aggregator cannot be resolved, the ResolutionFailedException is
            // swallowed, and both the reload and the view-model Update that follow are skipped
            // without any notice.
            try
            {
                if (_token != null)
                {
                    Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
                }
                    //Subscribe
                if (bIsBackground)
                    return;

                // Delivery is on the UI thread and the subscription holds a strong reference (the
                // true argument), so the handler stays alive until Unsubscribe is called. The
                // filter passes only Summary and ModifyHeatExchanger sources. The handler ignores
                // the event payload and reloads with the scenario identifier captured here.
                _token = Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe((arg) =>
                {
                    // Dispatcher.Invoke runs UpdateSource synchronously on the view's dispatcher
                    // and passes it the captured scenario identifier.
                    this.Dispatcher.Invoke((Action<object>)((arg1) =>
                        {
                            this.UpdateSource(arg1);
                        }),scenarioIdentifer);
                }, ThreadOption.UIThread, true, (filter) => 
                { 
                   return filter.SourceType == DataSourceTypeEnum.Summary || filter.SourceType == DataSourceTypeEnum.ModifyHeatExchanger;
                });
                //: UI-Thread

                UpdateSource(scenarioIdentifer);
                (this.ViewModel as Project_Summary_vm).Update(this.ProjejectKey, scenarioIdentifer);
            }
            catch (Microsoft.Practices.Unity.ResolutionFailedException) { }
        }

        /// <summary>
        /// Unsubscribing comes first because the strong-reference subscription would otherwise keep
        /// this view reachable. The view-model events are released next, the grid panel is disposed
        /// only if it implements IDisposable, and the base handler runs last.
        /// </summary>
        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            if (this._token != null && this.Container != null)
            {
                Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
            }

            if (this.ViewModel is Project_Summary_vm)
            {
                (this.ViewModel as Project_Summary_vm).UnRegisterEvents();
            }

            (this.SummaryGridPanel as IDisposable)?.Dispose();

            base.OnClosing(sender, args);
        }

        /// <summary>
        /// Reloads the summary rows for a scenario and narrows them to the selected design rows.
        /// Example: 5 rows with 2 selected meets both tests (2 == 2 and 5 &gt; 2), so a default
        /// design is chosen for the BelongTo of the row at index 1 before the selection is read
        /// again. Because more rows than selections means at least 3 rows, ElementAt(1) cannot run
        /// out of range.
        /// </summary>
        private void UpdateSource(object scenarioIdentifer)
        {
            this._summaryItems = DataResolver.ResolveData<SummaryUtilities>(DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketSummary, this.ProjejectKey, scenarioIdentifer.ToString()));

            // A missing summary packet becomes an empty list, so the later steps work on zero rows
            // and the property-change notification is still raised.
            if (this._summaryItems == null)
            {
                this._summaryItems = new SummaryUtilities();
            }

            //select the new design
            try
            {
                var summaryItems = this._summaryItems.Where((item) => item.IsSelected);
                if (summaryItems.Count() == 2 && this._summaryItems.Count > summaryItems.Count())
                {
                    this.SetDefaultSelectedSummaryUtility(scenarioIdentifer, this._summaryItems.ElementAt(1).BelongTo);
                    // The earlier Where was bound to the list held at that moment;
                    // SetDefaultSelectedSummaryUtility may have replaced _summaryItems, so the
                    // query is rebuilt against the current list.
                    summaryItems = this._summaryItems.Where((item) => item.IsSelected);
                }

                SummaryUtilities items = new SummaryUtilities();
                foreach (var item in summaryItems)
                {
                    items.Add(item);
                }

                // If no rows are selected, all rows are passed on. A null result (fewer than three
                // rows, or a failure) keeps _summaryItems, which here is still the full list, not
                // the selected copy. Example: 2 of 5 rows selected gives a null result, so all 5
                // stay and SummaryItems still shows the 2 selected rows.
                this._summaryItems = this.ParsePaybackCapitalCostSurface(items.Count != 0 ? items : this._summaryItems, scenarioIdentifer.ToString()) ?? this._summaryItems;
            }
            catch (Microsoft.Practices.Unity.ResolutionFailedException)
            {
                // If resolution fails during default selection, the rebuild runs on whatever
                // _summaryItems holds at that point, which may be the full list rather than only
                // the selected rows.
                this._summaryItems = this.ParsePaybackCapitalCostSurface(this._summaryItems, scenarioIdentifer.ToString()) ?? this._summaryItems;
            }

            // Listeners are notified whenever a list is present, including an empty one.
            if (this._summaryItems != null)
            {
                // Bindings that re-read SummaryItems get a fresh IsSelected filter over the
                // current list.
                this.OnPropertyChanged("SummaryItems");
            }
        }

        /// <summary>
        /// Marks a default design only for OriginHX and NewHX. It picks the design with the lowest
        /// payback, flags it, and then flags the summary row with the same DesignIndex. Any other
        /// kind, a failed lookup or an empty result falls back to selecting the row at index 1, and
        /// only when there are more than three rows and the view is not in background mode.
        /// </summary>
        private void SetDefaultSelectedSummaryUtility(object scenarioIdentifer, UtilityBelongTo belong = UtilityBelongTo.None)
        {
            dynamic func = null;
            Type sourceType = null;
            Type itemType = null;
            switch (belong)
            {
                case UtilityBelongTo.OriginHX:
                    sourceType = typeof(RelocateHeatExchangerViewCollection);
                    itemType = typeof(RelocateHeatExchangerView);
                    // Payback is held as a string and parsed with double.Parse under the current
                    // culture, so a non-numeric value throws.
                    Func<RelocateHeatExchangerView, double> temp = delegate(RelocateHeatExchangerView item) { return double.Parse((item as RelocateHeatExchangerView).Payback); };
                    func = temp;
                    break;
                case UtilityBelongTo.NewHX:
                    sourceType = typeof(NewHeatExchangerViewCollection);
                    itemType = typeof(NewHeatExchangerView);
                    func = new Func<NewHeatExchangerView, double>(delegate(NewHeatExchangerView item) { return double.Parse((item as NewHeatExchangerView).Payback); });
                    break;
            }

            // Covers None, ModifyHX and any other kind that the switch leaves unset.
            if (sourceType == null || func == null)
            {
                if (this._summaryItems.Count > 3 && !(MMViewModelContainer.bIsBackground))
                {
                    this._summaryItems.ElementAt(1).IsSelected = true;
                }
                return;
            }

            System.Collections.IEnumerable source = null;
            // The packet monikers use this view's RetrofitIndex together with the project key and
            // scenario.
            string keyString = this.ProjejectKey;
            switch (belong)
            {
                case UtilityBelongTo.OriginHX:
                    //relocate
                    string partKeyStr2 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketRelocateHX, keyString, scenarioIdentifer.ToString(), this.RetrofitIndex.ToString());
                    // Without a resolved packet or its collection no design is flagged and no
                    // fallback selection is made.
                    Dictionary<string, object> exsitr2 = DataResolver.ResolveData(partKeyStr2);
                    if (exsitr2 == null || !exsitr2.ContainsKey(partKeyStr2))
                        return;

                    source = exsitr2[partKeyStr2] as RelocateHeatExchangerViewCollection;
                    break;
                case UtilityBelongTo.NewHX:
                    //newHX
                    string partKeyStr1 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketNewHX, keyString, scenarioIdentifer.ToString(), this.RetrofitIndex.ToString());
                    Dictionary<string, object> exsit = DataResolver.ResolveData(partKeyStr1);
                    // As with the relocate packet, a missing NewHX packet returns without
                    // selecting anything.
                    if (exsit == null || !exsit.ContainsKey(partKeyStr1))
                        return;

                    source = exsit[partKeyStr1] as NewHeatExchangerViewCollection;
                    break;
            }


            // A failed cast leaves source null, which also leads to the index-1 fallback below.
            if (source != null)
            {
                object newHX = null;
                double temp = double.MaxValue;
                // This is a linear minimum search. Example: paybacks "4.2", "1.5", "1.5" make 4.2
                // replace MaxValue, then the first 1.5 replaces 4.2, and the second 1.5 is not
                // strictly smaller, so the first of the tied designs is kept. Items with no
                // Payback value are skipped.
                foreach (object item in source)
                {
                    var payPro = itemType.GetProperty("Payback");
                    if (payPro == null)
                        continue;
                    var value = payPro.GetValue(item, null);
                    if (value == null)
                        continue;
                    double tmp = double.Parse(value.ToString());
                    if (temp > tmp)
                    {
                        temp = tmp;
                        newHX = item;
                    }
                }

                if (newHX != null)
                {
                    // The chosen design is flagged on the object taken from the resolved packet,
                    // and only outside background mode.
                    if (!(MMViewModelContainer.bIsBackground))
                    {
                        (newHX as dynamic).IsSelected = true;
                    }
                    // The summary list is re-read from DataResolver and replaces the field;
                    // UpdateSource rebuilds its selected query afterwards for this reason.
                    this._summaryItems = DataResolver.ResolveData<SummaryUtilities>(DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketSummary, this.ProjejectKey, scenarioIdentifer.ToString()));

                    if (this._summaryItems.Count() > 2)
                    {
                        // The summary row is matched to the design by DesignIndex through dynamic
                        // binding, and the first match wins.
                        var item = this._summaryItems.FirstOrDefault((tmpItem) => tmpItem.DesignIndex == (newHX as dynamic).DesignIndex);

                        if (item != null)
                        {
                            if (!(MMViewModelContainer.bIsBackground))
                            {
                                item.IsSelected = true;
                            }
                            else
                            {
                                if (this._summaryItems.Count > 3 && !(MMViewModelContainer.bIsBackground))
                                {
                                    this._summaryItems.ElementAt(1).IsSelected = true;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // No design had a parsable payback, so the index-1 fallback applies.
                    if (this._summaryItems.Count > 3 && !(MMViewModelContainer.bIsBackground))
                    {
                        this._summaryItems.ElementAt(1).IsSelected = true;
                    }
                }
            }
            else
            {
                if (this._summaryItems.Count > 3 && !(MMViewModelContainer.bIsBackground))
                {
                    this._summaryItems.ElementAt(1).IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Filtered lazily: each read returns a query over the list held at that moment, and
        /// IsSelected is evaluated while it is enumerated.
        /// </summary>
        public IEnumerable<SummaryUtilityInformationView> SummaryItems
        {
            get { return _summaryItems.Where((item) => item.IsSelected); }
        }

        /// <summary>
        /// Orders the rows as first base row, then the filtered retrofit rows, then last base row.
        /// Example: RetrofitIndex values [0,1,1,2,0] give base rows A and E; groups 1 and 2 are
        /// each filtered, and the result is [A, group-1 pick, group-2 pick, E]. Inputs with fewer
        /// than three rows, or any exception, return null so the caller keeps its list.
        /// </summary>
        private SummaryUtilities ParsePaybackCapitalCostSurface(SummaryUtilities source,string scenarioIdentifyer)
        {
            try
            {
                if (source == null || source.Count() < 3)
                {
                    return null;
                }

                // Union compares with the default equality comparer, so a row equal to one already
                // gathered is not added again.
                IEnumerable<SummaryUtilityInformationView> returnItems = new SummaryUtilities();

                //group
                var groups = source.GroupBy(item => item.RetrofitIndex);
                IEnumerable<SummaryUtilityInformationView> baseConfigItems = null;
                // GroupBy yields groups in order of first appearance, so the filter calls and
                // their DataResolver writes run in that order. The cost keys carry no retrofit
                // index, so the values of the last group processed are the ones that remain.
                foreach (var item in groups)
                {
                    if (item.Key == 0)
                    {
                        //base config
                        baseConfigItems = item;
                    }
                    else
                    {
                        // A null result drops the group from the output; a group returned
                        // unchanged adds all its rows.
                        var filterItems = this.FilterSummaryUtilityInformationView(item, item.Key, scenarioIdentifyer);

                        if (filterItems != null)
                        {
                            returnItems = returnItems.Union(filterItems);
                        }
                    }
                }

                // With no RetrofitIndex 0 row, baseConfigItems stays null, the next call throws,
                // and the catch returns null. A base group of one row puts that row at both ends.
                SummaryUtilities lastSource = new SummaryUtilities();

                lastSource.Add(baseConfigItems.FirstOrDefault());

                foreach (var item in returnItems)
                {
                    lastSource.Add(item);
                }

                lastSource.Add(baseConfigItems.LastOrDefault());

                return lastSource;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reduces one retrofit group according to the BelongTo of its first row. It returns the
        /// group unchanged when a packet is missing, for ModifyHX, for other kinds and on any
        /// exception. It returns null for an empty design collection or when no design can be
        /// chosen, and otherwise a list of at most one matching row.
        /// </summary>
        private IEnumerable<SummaryUtilityInformationView> FilterSummaryUtilityInformationView(IEnumerable<SummaryUtilityInformationView> source, int retrofitIndexstring, string scenarioIdentifyer)
        {
            if (source == null || source.Count() == 0)
            {
                return source;
            }

            var data = source.ElementAt(0);

            SummaryUtilities returnItems = new SummaryUtilities();
            try
            {
                switch (data.BelongTo)
                {
                    case UtilityBelongTo.OriginHX:
                        var partKeyStr = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketRelocateHX, this.ProjejectKey, scenarioIdentifyer, retrofitIndexstring.ToString());
                        Dictionary<string, object> exsit = DataResolver.ResolveData(partKeyStr);

                        if (exsit == null || !exsit.ContainsKey(partKeyStr))
                        {
                            return source;
                        }
                        var relocateHeatExchangerViewCollection = exsit[partKeyStr] as RelocateHeatExchangerViewCollection;
                        if (relocateHeatExchangerViewCollection == null || relocateHeatExchangerViewCollection.Count == 0)
                        {
                            return null;
                        }
                        var item1 = relocateHeatExchangerViewCollection.FirstOrDefault(newHXItem => newHXItem.IsSelected);
                        var selectedSummaryItem = source.FirstOrDefault(srItem => srItem.IsSelected);
                        // The design is chosen in this order: a design already flagged in the
                        // packet; otherwise, with no selected summary row, the lowest payback
                        // (OrderBy keeps the first of any ties); otherwise the design whose
                        // DesignIndex matches the selected row.
                        var relocateHX = item1 ?? (selectedSummaryItem == null ? relocateHeatExchangerViewCollection.OrderBy(tmp => Double.Parse(tmp.Payback)).ElementAt(0) : relocateHeatExchangerViewCollection.FirstOrDefault(rxHXItem => rxHXItem.DesignIndex == selectedSummaryItem.DesignIndex));

                        if (relocateHX == null)
                        {
                            return null;
                        }
                        // If no summary row has the chosen DesignIndex, nothing is added to the list.
                        foreach (var matchRow in source.Where(tmpItem => tmpItem.DesignIndex == relocateHX.DesignIndex).Take(1)) returnItems.Add(matchRow);

                        //surface
                        var partKeyStr1 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketRelocateHXDataSurface, this.ProjejectKey, scenarioIdentifyer, null, relocateHX.DesignIndex.ToString());
                        // The surface packet is looked up in the same dictionary, keyed by design
                        // index with no retrofit index. If it is absent, no cost is written, but
                        // the chosen row is still returned.
                        if (exsit.ContainsKey(partKeyStr1))
                        {
                            var surfaceSource = exsit[partKeyStr1] as SurfaceAreanEntityViewCollection;

                            //extral capital cost
                            string extraCapitalCostKey = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketExtraCapitalCost, ProjejectKey, scenarioIdentifyer);
                            // The chosen design's payback is stored as the scenario's extra
                            // capital cost, and each later group processed overwrites it.
                            DataResolver.Write(extraCapitalCostKey, Double.Parse(relocateHX.Payback));

                            if (surfaceSource != null)
                            {
                                //extral capital cost
                                string capitalCostKey1 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketExtraCapitalCostTotal, ProjejectKey, scenarioIdentifyer);
                                // The totals sum over every surface entry of the chosen design.
                                DataResolver.Write(capitalCostKey1, surfaceSource.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));

                                string capitalCostKey2 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketTotalRequiredArea, ProjejectKey, scenarioIdentifyer);
                                DataResolver.Write(capitalCostKey2, surfaceSource.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                            }
                        }

                        break;
                    // Follows the relocate path step for step, using the NewHX packet and surface
                    // monikers.
                    case UtilityBelongTo.NewHX:
                        var partKeyStr2 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketNewHX, this.ProjejectKey, scenarioIdentifyer, retrofitIndexstring.ToString());
                        Dictionary<string, object> exsit2 = DataResolver.ResolveData(partKeyStr2);

                        if (exsit2 == null || !exsit2.ContainsKey(partKeyStr2))
                        {
                            return source;
                        }
                        var newHeatExchangerViewCollection = exsit2[partKeyStr2] as NewHeatExchangerViewCollection;
                        if (newHeatExchangerViewCollection == null || newHeatExchangerViewCollection.Count == 0)
                        {
                            return null;
                        }
                        var item2 = newHeatExchangerViewCollection.FirstOrDefault(newItem => newItem.IsSelected);
                        var selectedSummaryItemA = source.FirstOrDefault(srItem => srItem.IsSelected);
                        // Uses the same selection order as the relocate case: a flagged design
                        // first, then the lowest payback, then a DesignIndex match.
                        var newHX = item2 ?? (selectedSummaryItemA == null ? newHeatExchangerViewCollection.OrderBy(tmp => Double.Parse(tmp.Payback)).ElementAt(0) : newHeatExchangerViewCollection.FirstOrDefault(nxHXItem => nxHXItem.DesignIndex == selectedSummaryItemA.DesignIndex));


                        if (newHX == null)
                        {
                            return null;
                        }

                        foreach (var matchRow in source.Where(tmpItem => tmpItem.DesignIndex == newHX.DesignIndex).Take(1)) returnItems.Add(matchRow);

                        var partKeyStr3 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketNewHXDataSurface, this.ProjejectKey, scenarioIdentifyer, null, newHX.DesignIndex.ToString());
                        if (exsit2.ContainsKey(partKeyStr3))
                        {
                            var surfaceSource = exsit2[partKeyStr3] as SurfaceAreanEntityViewCollection;

                            //extral capital cost
                            string extraCapitalCostKey = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketExtraCapitalCost, ProjejectKey, scenarioIdentifyer);
                            DataResolver.Write(extraCapitalCostKey, Double.Parse(newHX.Payback));

                            if (surfaceSource != null)
                            {
                                //extral capital cost
                                string capitalCostKey1 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketExtraCapitalCostTotal, ProjejectKey, scenarioIdentifyer);
                                DataResolver.Write(capitalCostKey1, surfaceSource.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));

                                string capitalCostKey2 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketTotalRequiredArea, ProjejectKey, scenarioIdentifyer);
                                DataResolver.Write(capitalCostKey2, surfaceSource.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                            }
                        }

                        break;
                    // No design is chosen here: the payback comes from its own moniker, the totals
                    // come from the modify surface packet, and every row of the group is kept.
                    case UtilityBelongTo.ModifyHX:
                        var partKeyStr4 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketModifyHXDataSurface, this.ProjejectKey, scenarioIdentifyer, retrofitIndexstring.ToString());

                        var surfaceAreanEntityViewCollection = DataResolver.ResolveData<SurfaceAreanEntityViewCollection>(partKeyStr4);
                        if (surfaceAreanEntityViewCollection == null)
                        {
                            return source;
                        }

                        var partKeyStr5 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketModifyHXPayback, this.ProjejectKey, scenarioIdentifyer, retrofitIndexstring.ToString());
                        double modifyPayback = DataResolver.ResolveData<double>(partKeyStr5);

                        //extral capital cost
                        string modifyExtraCapitalCostKey = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketExtraCapitalCost, ProjejectKey, scenarioIdentifyer);
                        DataResolver.Write(modifyExtraCapitalCostKey, modifyPayback);

                        if (surfaceAreanEntityViewCollection != null)
                        {
                            string capitalCostKey1 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketExtraCapitalCostTotal, ProjejectKey, scenarioIdentifyer);
                            DataResolver.Write(capitalCostKey1, surfaceAreanEntityViewCollection.Sum(surfaceItem => surfaceItem.ExtraCapitalCost));

                            string capitalCostKey2 = DataEngine.DataMoniker.BuildMoniker(DataMonikerType.PacketTotalRequiredArea, ProjejectKey, scenarioIdentifyer);
                            DataResolver.Write(capitalCostKey2, surfaceAreanEntityViewCollection.Sum(surfaceItem => surfaceItem.OriginalNewAea));
                        }

                        return source;
                    default:
                        return source;
                }
            }
            catch (Exception)
            {
                // Any failure, including double.Parse on a non-numeric Payback, returns the group
                // unchanged, and DataResolver writes already made remain in place.
                return source;
            }

            // Only the OriginHX and NewHX cases reach this line; the list holds the matched
            // summary row, or nothing if no row had the chosen DesignIndex.
            return returnItems;
        }
    }
}
