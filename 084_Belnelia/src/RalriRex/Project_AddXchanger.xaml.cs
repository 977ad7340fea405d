/*
 * Shows a scenario's candidate new heat exchangers ranked by payback, keeps one of them selected,
 * and shows the summary rows and surface-area locations for that design. SenarioChanged subscribes
 * to DataSourceChangedEvent and calls UpdateSource, which resolves the exchanger data, picks a
 * selection, and writes the selected design index and payback back through DataResolver. It then
 * refreshes the summaries, the surface-area rows and the grid title. The field
 * _lowestDesignIndexer is the shared state: the selection command changes it, and the summary
 * flags, surface-area lookup and title all read it. UpdateCommand publishes the choice once
 * ConstraintsSepcifiedAction has enabled it, and IPersistent saves and restores grid column
 * visibility, the show-all flag and the zoom factor.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using System.Globalization;

namespace RalriRex
{
    /// <summary>
    /// Interaction logic for Project_AddXchanger.xaml
    /// </summary>
    public partial class Project_AddXchanger : Project_Scenario, IPersistent
    {
        /// <summary>
        /// Static, so every instance of this page shares one value. ConstraintsSepcifiedAction sets
        /// it and UpdateCommand's can-execute predicate reads it.
        /// </summary>
        private static bool _isUpdateEnabled = false;
        /// <summary>
        /// Kept so the handler can be removed on the next scenario change or on closing, which
        /// leaves at most one live subscription per page.
        /// </summary>
        private Microsoft.Practices.Composite.Events.SubscriptionToken _subscriptionToken;

        /// <summary>
        /// Design index of the chosen exchanger. It starts at -1, which no summary row or
        /// surface-area key matches, until UpdateSource or the selection command sets it.
        /// </summary>
        private int _lowestDesignIndexer = -1;
        /// <summary>
        /// Starts empty so that SummaryItems and the name lookup work before any scenario data has
        /// been resolved.
        /// </summary>
        private SummaryUtilities _summaryItems = new SummaryUtilities();
        /// <summary>
        /// Holds the last factor read by SettleCorrectionFactor. That getter returns 0.8 directly
        /// whenever no factor can be read.
        /// </summary>
        private double _correctionfactor = 0.8;
        /// <summary>
        /// Dictionary of moniker to value from the last ResolveData call. The selection command
        /// looks up surface-area data for a newly chosen design in it without resolving again.
        /// </summary>
        private Dictionary<string, object> _resolvedData;
        /// <summary>
        /// Starts empty so the SurfaceAreaCollection getter can sum totals before any data arrives.
        /// </summary>
        IEnumerable<SurfaceAreanEntityView> _surfaceAreaCollection = new SurfaceAreanEntityViewCollection();

        /// <summary>
        /// Default constructor
        /// </summary>
        public Project_AddXchanger()
        {
            this.InitializeComponent();
            this.HelpId = 13026;
        }

        /// <summary>
        /// Constructor that is injected with unity container
        /// </summary>
        /// <param name="container">unity container</param>
        [InjectionConstructor]
        public Project_AddXchanger(IUnityContainer container)
            : base(container)
        {
            this.InitializeComponent();
            HelpId = 13026;
        }

        /// <summary>
        /// A WPF metadata default is one object shared by all instances. Until UpdateSource assigns
        /// a sorted list, the view shows this single placeholder exchanger.
        /// </summary>
        public static readonly DependencyProperty NewHXCollectionProperty =
        DependencyProperty.Register("NewHXCollection", typeof(IEnumerable<NewHeatExchangerView>), typeof(Project_AddXchanger),
        new FrameworkPropertyMetadata(new[] { new NewHeatExchangerView(new HeatExchanger()) }));

        public IEnumerable<NewHeatExchangerView> NewHXCollection
        {
            get { return base.GetValue(NewHXCollectionProperty) as IEnumerable<NewHeatExchangerView>; }
            set { base.SetValue(NewHXCollectionProperty, value); }
        }

        /// <summary>
        /// The handler keeps the scenarioIdentifer and bIsBackground of this call. The filter
        /// accepts only UpdateAddHeatExchanger events with a null State and CanUpdate true, so
        /// events from UpdateCommand, whose State is a design index, are ignored here. If the event
        /// aggregator cannot be resolved, the exception is swallowed and the initial load is
        /// skipped.
        /// </summary>
        protected override void SenarioChanged(string scenarioIdentifer, bool bIsBackground)
        {
            base.SenarioChanged(scenarioIdentifer, bIsBackground);
            try
            {
                var eventAggregator = Container.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                // Drops the old subscription first, so repeated scenario changes do not pile up
                // handlers that would each reload the page.
                if (null != _subscriptionToken)
                {
                    eventAggregator.GetEvent<DataSourceChangedEvent>().Unsubscribe(_subscriptionToken);
                }
                _subscriptionToken = eventAggregator.GetEvent<DataSourceChangedEvent>().Subscribe(
                                arg =>
                                {
                                    // Passes the captured scenario identifier as arg1 and runs the
                                    // reload synchronously on the page's dispatcher thread.
                                    Dispatcher.Invoke(new Action<object>(arg1 => UpdateSource(arg1, bIsBackground)), scenarioIdentifer);
                                }, Microsoft.Practices.Composite.Events.ThreadOption.UIThread, true,
                                filter => filter.SourceType == DataSourceTypeEnum.UpdateAddHeatExchanger &&
                                          filter.State == null && filter.CanUpdate == true);
                // Loads the new scenario at once, without waiting for an event.
                UpdateSource(scenarioIdentifer, bIsBackground);
            }
            catch (ResolutionFailedException)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Returns NameData as text for the summary row whose DesignIndex equals the current
        /// selection. It returns null when no row matches, when Name is empty, or when NameData is
        /// null.
        /// </summary>
        private string ExtractSelectedNewHeatExchangerName()
        {
            var selectedNewHeatExchanger = _summaryItems.FirstOrDefault(
                    item => item.DesignIndex == _lowestDesignIndexer);

            if (null != selectedNewHeatExchanger &&
                !string.IsNullOrEmpty(selectedNewHeatExchanger.Name))
            {
                return selectedNewHeatExchanger.NameData == null ? null : selectedNewHeatExchanger.NameData.ToString();
            }
            return null;
        }

        /// <summary>
        /// UpdateSource reads the new-exchanger collection from the resolved data under this same
        /// key, so both must use identical project, scenario and retrofit parts.
        /// </summary>
        private string BuildMainMoniker(string scenarioKey, string retrofitIndex)
        {
            DataMonikerType mainMonikerType = DataMonikerType.EconEvalParamUtiCostResults;
            string scenarioMoniker = scenarioKey;
            string retroMoniker = retrofitIndex.ToString();
            return DataMoniker.BuildMoniker(mainMonikerType, ProjejectKey,
                                            scenarioMoniker, retroMoniker, null);
        }


        /// <summary>
        /// Reloads everything for one scenario. The selection must be settled first, then the
        /// summaries updated, then surface area and title, because each later step reads
        /// _lowestDesignIndexer or _summaryItems.
        /// </summary>
        private void UpdateSource(object scenarioIdentifer, bool bIsBackground)
        {
            if (null == scenarioIdentifer)
            {
                return;
            }
            // This key both drives the resolve and is used to look up its own result in the
            // returned dictionary.
            string mainMoniker = BuildMainMoniker(scenarioIdentifer.ToString(), RetrofitIndex.ToString());
            _resolvedData = DataResolver.ResolveData(mainMoniker);
            NewHeatExchangerViewCollection newHXCollection =
                (null != _resolvedData && _resolvedData.ContainsKey(mainMoniker) ? _resolvedData[mainMoniker] : null) as NewHeatExchangerViewCollection;
            // With no candidates, the selection is left unchanged and _lowestDesignIndexer keeps
            // its previous value.
            if (null != newHXCollection && newHXCollection.Count() > 0)
            {
                //sort new HX by payback
                NewHXCollection = newHXCollection.OrderBy(item => double.Parse(item.Payback));
                //in the scenario, for the first time, we are going to display the page, we will get the new HX 
                //of best Payback, and save this one
                var selectedItem = newHXCollection.FirstOrDefault(tempItem => tempItem.IsSelected);
                // An existing IsSelected flag takes priority. Otherwise the lowest payback wins:
                // for paybacks "3.5", "1.2" and "2.0" the sorted first element is the one with
                // 1.2.
                if (null == selectedItem)
                {
                    selectedItem = NewHXCollection.ElementAt(0);
                }
                // A background refresh leaves the IsSelected flags alone, but the index and
                // payback below are still written.
                if (!bIsBackground)
                {
                    selectedItem.IsSelected = true;
                }
                
                _lowestDesignIndexer = selectedItem.DesignIndex;

                // Stores the chosen index and its parsed payback under the scenario's
                // UserSelectedNewHeatExchangerIndex and NewHeatExchangerPayback monikers.
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UserSelectedNewHeatExchangerIndex, ProjejectKey, scenarioIdentifer.ToString(), null, null), _lowestDesignIndexer);
                var paybackNewHXMk = DataMoniker.BuildMoniker(DataMonikerType.NewHeatExchangerPayback, ProjejectKey, scenarioIdentifer.ToString());
                DataResolver.Write(paybackNewHXMk, double.Parse(selectedItem.Payback));
            }

            // Runs after the index is set, because the summary IsSelected flags are compared
            // against it.
            UpdateSummarries(scenarioIdentifer, bIsBackground);

            // Surface-area data is keyed by design index in the last moniker part. With no
            // selection yet, that part is "-1".
            var address = DataMoniker.BuildMoniker(DataMonikerType.NewbackSAData, ProjejectKey,
                                                      scenarioIdentifer.ToString(),
                                                      null,
                                                      _lowestDesignIndexer.ToString());
            // Missing or wrongly typed data becomes an empty collection. Rows are ordered by
            // OriginalNewAea with the largest area first.
            _surfaceAreaCollection =
                ((null != _resolvedData && _resolvedData.ContainsKey(address) ? _resolvedData[address] : null) as SurfaceAreanEntityViewCollection ??
                 new SurfaceAreanEntityViewCollection()).OrderByDescending(item => item.OriginalNewAea);
            // The notification makes the binding read SurfaceAreaCollection again, and that getter
            // writes the totals.
            OnPropertyChanged("SurfaceAreaCollection");

            // Must follow UpdateSummarries, since the title name comes from the refreshed summary
            // rows.
            UpdateTreeNode(scenarioIdentifer.ToString());
        }

        private void UpdateSummarries(object scenarioIdentifer, bool bIsBackground)
        {
            // An empty identifier leaves _summaryItems unchanged and raises no notification.
            if (string.IsNullOrEmpty((string)scenarioIdentifer))
            {
                return;
            }
            var address = DataMoniker.BuildMoniker(DataMonikerType.ZoneUCForScenario, ProjejectKey,
                                                          scenarioIdentifer.ToString());
            _summaryItems = DataResolver.ResolveData<SummaryUtilities>(address) ?? new SummaryUtilities();

            // Skips the first and last rows: with Count 5, only rows 1, 2 and 3 are checked.
            // Matching rows belong to this retrofit index and to a new heat exchanger.
            for (int index = 1; index < _summaryItems.Count - 1; index++)
            {
                var summaryItem = _summaryItems[index];
                if (summaryItem.RetrofitIndex == RetrofitIndex &&
                    summaryItem.BelongTo == UtilityBelongTo.NewHeatExchanger)
                {
                    // Outside background mode, exactly the rows whose DesignIndex equals the
                    // current selection become selected.
                    if (!bIsBackground)
                    {
                        summaryItem.IsSelected = (summaryItem.DesignIndex == _lowestDesignIndexer);
                    }
                    _summaryItems[index] = summaryItem;
                }
            }
            // SummaryItems filters on the flags just set, so the grid shows only the chosen
            // exchanger's rows.
            OnPropertyChanged("SummaryItems");
        }

        /// <summary>
        /// The title is only changed when a name for the selected design can be found. Otherwise
        /// the previous title stays.
        /// </summary>
        private void UpdateTreeNode(string scenarioIdentifer)
        {
            var newHXName = ExtractSelectedNewHeatExchangerName();
            if (string.IsNullOrEmpty(newHXName))
            {
                return;
            }
            UpdateGridTitle(newHXName);
        }

        private void UpdateGridTitle(string hxName)
        {
            if (string.IsNullOrEmpty(hxName))
            {
                return;
            }
            // If the grid has no field layout or no fields yet, the method returns without setting
            // a title.
            if (this.surfaceAreaGrid.FieldLayouts.Count == 0 ||
                this.surfaceAreaGrid.FieldLayouts[0].Fields.Count == 0)
            {
                return;
            }

            Infragistics.Windows.DataPresenter.Field first = this.surfaceAreaGrid.FieldLayouts[0].Fields[0] as Infragistics.Windows.DataPresenter.Field;
            // The first column's header is the resource format string with the exchanger name
            // inserted, formatted with the current culture.
            first.Label = string.Format(CultureInfo.CurrentCulture, 
                Belnelia.EnergyAnalysis.UserInterface.UIResources.AddExchanger_LocationTableTitle, 
                hxName);
        }

        public IEnumerable<SummaryUtilityInformationView> SummaryItems
        {
            get
            {
                // Rows from the current and earlier retrofit indexes are shown if they are
                // selected. In background mode their stored flags are used as they are.
                return _summaryItems.Where(item =>  
                    item.IsSelected &&
                    item.RetrofitIndex <= RetrofitIndex
                    );
            }
        }

        /// <summary>
        /// Reads EconEvalParamFactor from this container's CaseDocument and, when that has no
        /// entry, from the parent container's CaseDocument. It returns 0.8 if resolution throws, if
        /// no entry exists, or if the first value is not a number in the current culture; for
        /// example, "0.75" yields 0.75.
        /// </summary>
        public double SettleCorrectionFactor
        {
            get
            {
                CaseDocument doc = null;
                try
                {
                    doc = Container.Resolve<CaseDocument>();
                }
                catch (ResolutionFailedException)
                {
                    return 0.8;
                }
                
                string key =
                    DataMoniker.BuildMoniker(
                        DataMonikerType.EconEvalParamFactor,
                            ProjejectKey);
                var projectLevelItems = doc == null ? null : doc.GetValue(key);
                if (projectLevelItems == null || projectLevelItems.Count == 0)
                {
                    //if the SettleCorrectionFactor is null, position the case to root ,get SettleCorrectionFactor value
                    if (Container.Parent != null)
                    {
                        doc = Container.Parent.Resolve<CaseDocument>();
                    }
                }
                projectLevelItems = doc == null ? null : doc.GetValue(key);
                if (projectLevelItems == null || projectLevelItems.Count == 0)
                {
                    return 0.8;
                }

                double data;
                if (!double.TryParse(projectLevelItems.First().Value, out data))
                {
                    return 0.8;
                }
                _correctionfactor = data;
                return _correctionfactor;
            }
        }

        public IEnumerable<SurfaceAreanEntityView> SurfaceAreaCollection
        {
            // Each read has a side effect: it writes the summed ExtraCapitalCost and
            // OriginalNewAea of the displayed rows for the current scenario. For example, rows
            // costing 100 and 250 store 350. These writes are skipped when Container is null.
            get
            {
                if (Container != null)
                {
                    var inputAddress = DataMoniker.BuildMoniker(DataMonikerType.ExtraCapitalCost,
                                                               ProjejectKey,
                                                               this.ScenarioIdentifier);
                    var totalCost = _surfaceAreaCollection.Sum(item => item.ExtraCapitalCost);
                    DataResolver.Write(inputAddress, totalCost);
                    var totalSurfaceAreaAddress = DataMoniker.BuildMoniker(DataMonikerType.TotalNewSurfaceArea,ProjejectKey, this.ScenarioIdentifier);
                    DataResolver.Write(totalSurfaceAreaAddress,_surfaceAreaCollection.Sum(item => item.OriginalNewAea));
                }
                return _surfaceAreaCollection;
            }
        }

        private DelegateCommand<Object> _updateCommand;

        public DelegateCommand<Object> UpdateCommand
        {
            get
            {
                // A new command is built on every read, and its predicate reads the static flag.
                // After ConstraintsSepcifiedAction raises a change for UpdateCommand, the binding
                // fetches a command that reflects the new state.
                _updateCommand = new DelegateCommand<Object>(arg =>
                                {
                                    // Passing null clears the flag, so the command becomes
                                    // disabled once it has run.
                                    ConstraintsSepcifiedAction(null);
                                    var eventAggregator = Container.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                                    // This event carries the selected design index as State. This
                                    // page's own filter requires a null State, so it does not
                                    // reload from its own publish.
                                    eventAggregator.GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs
                                    {
                                        SourceType = DataSourceTypeEnum.UpdateAddHeatExchanger,
                                        State = _lowestDesignIndexer
                                    });
                                    var gotoBtnEvent = Container.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                                    gotoBtnEvent.GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs()
                                    {
                                        ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar,
                                        State = "HeatExchanger1"
                                    });
                                },
                                e => _isUpdateEnabled);
                return _updateCommand;
            }
        }

        public ICommand NewHeatExchangerSelectedCommand
        {
            //Fix the bug: you cannot select second heat exchanger
            get { return new DelegateCommand<Object>(
                param => 
                    {
                        // The radio button's Tag holds the design index. Without a tag, or with
                        // text that is not an integer, nothing happens.
                        RadioButton radioButton = param as RadioButton;
                        if (null == radioButton || radioButton.Tag == null) return;

                        int DesignIndex;
                        if (!int.TryParse(radioButton.Tag.ToString(), out DesignIndex)) return;
 
                        string hxPayback = string.Empty;
                        NewHeatExchangerView item = null;

                        // Unchecking a button skips the flag and payback updates, but the current
                        // index is still registered and written below.
                        if (radioButton.IsChecked == true)
                        {
                            // Flags are only changed outside background mode. In background mode
                            // the loop finds no item.
                            foreach (NewHeatExchangerView newitem in NewHXCollection)
                            {
                                if (MMViewModelContainer.bIsBackground == false)
                                {
                                    #region Jul 26:write back user selected infomation

                                    // Matches by comparing the tag text with the design index
                                    // converted to text.
                                    if (string.Compare(radioButton.Tag.ToString(), newitem.DesignIndex.ToString()) == 0)
                                    {
                                        newitem.IsSelected = true;
                                        hxPayback = newitem.Payback;
                                        item = newitem;

                                        break;
                                    }   
                                    #endregion    
                                }
                                
                             }//end for
                            // Other items are cleared only when a match was found, so a tag that
                            // matches no item leaves every flag unchanged.
                            if (item != null)
                            {
                                foreach (NewHeatExchangerView newitem in NewHXCollection)
                                {
                                    if (newitem != item)
                                    {
                                        newitem.IsSelected = false;
                                    }
                                 }//end for
                            }                      
                            // Taken from the tag even when no item matched or the page is in
                            // background mode.
                            _lowestDesignIndexer = DesignIndex;
                            //write it to summarry Items
                            UpdateSummarries(ScenarioIdentifier,MMViewModelContainer.bIsBackground);

                            var paybackNewHXMk = DataMoniker.BuildMoniker(DataMonikerType.NewHeatExchangerPayback, ProjejectKey, ScenarioIdentifier);
                            
                            // The payback stays empty when no item matched, so the stored payback
                            // is not overwritten.
                            if (!string.IsNullOrEmpty(hxPayback))
                            {
                                DataResolver.Write(paybackNewHXMk, double.Parse(hxPayback));
                            }
                        }
                        // The key joins scenario, "DesignIndex", the enum name and the retrofit
                        // index; scenario "S1" with retrofit 2 gives
                        // "S1DesignIndexNewHeatExchanger2". The container keeps the value as a
                        // singleton.
                        Container.RegisterInstance(ScenarioIdentifier + "DesignIndex" + UtilityBelongTo.NewHeatExchanger + RetrofitIndex,
                                                   _lowestDesignIndexer, new ContainerControlledLifetimeManager());

                        DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UserSelectedNewHeatExchangerIndex,
                                                              ProjejectKey, ScenarioIdentifier), _lowestDesignIndexer);

                        var address = DataMoniker.BuildMoniker(DataMonikerType.NewbackSAData,
                                                           ProjejectKey,
                                                           ScenarioIdentifier,
                                                           null,
                                                           _lowestDesignIndexer.ToString());

                            // Reuses the dictionary from the last UpdateSource, so only designs
                            // present in that resolve have surface-area rows.
                            _surfaceAreaCollection =
                            ((null != _resolvedData && _resolvedData.ContainsKey(address) ? _resolvedData[address] : null) as SurfaceAreanEntityViewCollection ??
                             new SurfaceAreanEntityViewCollection()).OrderByDescending(
                                item => item.OriginalNewAea);

                        // All three bindings refresh. Reading SurfaceAreaCollection also rewrites
                        // the cost and area totals for the new design.
                        NotifyPropertyChanged("SurfaceAreaCollection", "SummaryItems", "NewHXCollection");
                    }
                 );
            }
       }


        public Action<object> ConstraintsSepcifiedAction
        {
            // Each read returns a new delegate. A non-null argument enables UpdateCommand, and
            // null disables it, for every instance because the flag is static.
            get { return arg =>
            {
                _isUpdateEnabled = arg != null;
                NotifyPropertyChanged("UpdateCommand");
            }; }
        }

        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            // Removes the event handler first, so no reload can reach the page while its grids are
            // being disposed.
            if (null != _subscriptionToken)
            {
                var eventAggregator = Container.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                eventAggregator.GetEvent<DataSourceChangedEvent>().Unsubscribe(_subscriptionToken);
            }
            // The grid resource and both panels are disposed only when they implement IDisposable.
            var disposable = this.TryFindResource("GridResource") as IDisposable;
            if (null != disposable)
            {
                disposable.Dispose();
            }

            var item = SurfaceGridPanel as IDisposable;
            if (null != item)
            {
                item.Dispose();
            }
            var item1 = SummaryGridPanel as IDisposable;
            if (null != item1)
            {
                item1.Dispose();
            }
            base.OnClosing(sender, args);
        }

        object IPersistent.Save()
        {
            // Saves the show-all flag, one visibility per distinct non-empty column label (the
            // first field wins for a duplicate label), and the zoom factor.
            var state = new AddXchangerState();
            state.ShowAllExchange = SurfaceGridPanel.ShowAllHeatExchange;
            if (SurfaceGridPanel != null && SurfaceGridPanel.SurfaceAreaFields != null)
            {
                foreach (Field field in SurfaceGridPanel.SurfaceAreaFields)
                {
                    if (field.Label != null && !string.IsNullOrEmpty(field.Label.ToString()) &&
                        !state.FieldVisibilities.ContainsKey(field.Label.ToString()))
                    {
                        state.FieldVisibilities.Add(field.Label.ToString(), field.Visibility);
                    }
                }
            }
            state.ScreenZoomFactor = _zoomFactor;
            return state;
        }

        void IPersistent.Restore(object state)
        {
            var addXState = state as AddXchangerState;
            if (addXState != null)
            {
                _zoomFactor = addXState.ScreenZoomFactor;
                // A saved zoom of 0 is treated as 1.
                if (addXState.ScreenZoomFactor == 0)
                {
                    _zoomFactor = 1;
                }
                if (SurfaceGridPanel != null && SurfaceGridPanel.SurfaceAreaFields != null)
                {
                    // Columns are matched by label text, so only columns whose label was saved get
                    // their visibility restored.
                    foreach (Field field in SurfaceGridPanel.SurfaceAreaFields)
                    {
                        if (field.Label != null &&
                            addXState.FieldVisibilities.ContainsKey(field.Label.ToString()))
                        {
                            field.Visibility = addXState.FieldVisibilities[field.Label.ToString()];
                        }
                    }
                    // The show-all flag is restored only when the panel and its fields exist.
                    SurfaceGridPanel.ShowAllHeatExchange = addXState.ShowAllExchange;
                }
            }
        }
    }
}
