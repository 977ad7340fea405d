/*
 * Shows the relocate heat exchanger choices for one scenario and retrofit index, lets the user
 * pick one, and keeps the shared data store in step with that pick. When the scenario changes, the
 * page subscribes to DataSourceChangedEvent and calls UpdateSource. UpdateSource loads the
 * candidate list, chooses a selected design index and writes it and its payback back, then
 * refreshes the utility summaries, the surface area table and the grid title. The design index in
 * _lowestDesignIndexer is the state these steps share: UpdateSummarries, the surface area lookup
 * and the title all read it, so it must be set before they run. A radio button command changes
 * that index later and repeats the same refresh from the data already resolved, while the update
 * command and the constraints action toggle a static flag shared by every instance of the page.
 */
namespace RalriRex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
    using Belnelia.EnergyAnalysis.UserInterface;
    using Belnelia.EnergyAnalysis.UserInterface.ViewControls;

    using Infragistics.Windows.DataPresenter;

    using Microsoft.Practices.Composite.Events;

    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Composite.Presentation.Events;
    using Microsoft.Practices.Unity;

    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Representing User Interface logic of the Relocate Heat Exchanger Page
    /// </summary>
    public partial class Project_RelocateXchanger : Project_Scenario, IPersistent
    {
        /// <summary>
        /// Representing the Dependency Property
        /// </summary>
        public static readonly DependencyProperty RelcoateHXCollectionProperty =
            DependencyProperty.Register(
                "RelcoateHXCollection",
                typeof(IEnumerable<RelocateHeatExchangerView>),
                typeof(Project_RelocateXchanger),
                new FrameworkPropertyMetadata(
                new RelocateHeatExchangerView[]
            {
                    new RelocateHeatExchangerView(new HeatExchanger()),
            }));

        /// <summary>
        /// represent whether the particular scenario is either valid to update or not
        /// </summary>
        private static bool _isUpdateEnabled = false;

        /// <summary>
        /// Token of the current DataSourceChangedEvent subscription; it is replaced on each
        /// scenario change and released in OnClosing, and null means nothing has been subscribed
        /// yet.
        /// </summary>
        private SubscriptionToken _subscriptionToken;

        /// <summary>
        /// represent the resolved data stored in MMW for the specific scenario
        /// </summary>
        private Dictionary<string, object> _resolvedData;

        /// <summary>
        /// represent the DelegateCommand associated with Updates button in the relocate view 
        /// </summary>
        private DelegateCommand<object> _updateCommand;

        /// <summary>
        /// Design index of the selected relocated heat exchanger. This is value tracked in relocate page
        /// </summary>
        private int _lowestDesignIndexer = -1;

        /// <summary>
        /// Current SummaryUtilities of the scenario
        /// </summary>
        private SummaryUtilities _summaryItems = new SummaryUtilities();

        /// <summary>
        /// Settle correciton factor defined in Scrateches based on the scenario
        /// </summary>
        private double _correctionfactor = 0.8;

        /// <summary>
        /// Rows of the surface area table for the selected design index, kept sorted by descending
        /// OriginalNewAea; it starts empty so the SurfaceAreaCollection getter can sum it before
        /// any data is loaded.
        /// </summary>
        private IEnumerable<SurfaceAreanEntityView> _surfaceAreaCollection = new SurfaceAreanEntityViewCollection();

        /// <summary>
        /// Initializes a new instance of the Project_RelocateXchanger class.
        /// </summary>
        public Project_RelocateXchanger()
        {
            // InitializeComponent builds the XAML tree, so surfaceAreaGrid and the grid panels
            // used later are only set after this call.
            this.InitializeComponent();
              this.HelpId = 13034;

        }

        /// <summary>
        /// Initializes a new instance of the Project_RelocateXchanger class.
        /// </summary>
        /// <param name="container">represent unity container</param>
        public Project_RelocateXchanger(IUnityContainer container)
            : base(container)
        {
            // Same XAML setup and HelpId as the parameterless constructor, run after the base has
            // taken the container.
            this.InitializeComponent();

            this.HelpId = 13034;
        }

        /// <summary>
        /// Subscribe the DataSourceChanged events
        /// </summary>
        /// <param name="scenarioIdentifer">
        /// represent current scenario identifier
        /// </param>
        /// <param name="bIsBackground">
        /// represent that whether the case document is being open instead of external loading.
        /// this parameter will not be used in current situation         
        /// </param>
        protected override void SenarioChanged(string scenarioIdentifer, bool bIsBackground)
        {
            base.SenarioChanged(scenarioIdentifer, bIsBackground);

            try
            {
                // If the container cannot resolve the aggregator, the ResolutionFailedException is
                // caught below and the page neither subscribes nor loads data.
                var eventAggregator = Container.Resolve<IEventAggregator>();
                if (eventAggregator == null)
                {
                    return;
                }

                // Removing the previous subscription keeps one handler per page; otherwise each
                // scenario change would add another handler and UpdateSource would run once per
                // old subscription.
                if (this._subscriptionToken != null)
                {
                    eventAggregator.GetEvent<DataSourceChangedEvent>().Unsubscribe(this._subscriptionToken);
                }

                // The arguments are UIThread delivery, a strong reference to the subscriber (so
                // the handler keeps the page alive until OnClosing unsubscribes), and a filter.
                // The handler ignores the event payload and reloads using the scenario identifier
                // captured when this subscription was made.
                _subscriptionToken = eventAggregator.GetEvent<DataSourceChangedEvent>().Subscribe(
                    (arg) =>
                    {
                        this.Dispatcher.Invoke(
                            new Action<object>(
                                arg1 =>
                                    {
                                        this.UpdateSource(arg1);
                                    }),
                            scenarioIdentifer);
                    },
                    ThreadOption.UIThread,
                    true,
                    (filter) =>
                    {
                        // Only update-relocate events whose State is null and whose CanUpdate is
                        // true pass. UpdateCommand publishes the same source type with State set
                        // to the design index, so this page's own publication does not trigger a
                        // reload here.
                        return (filter.SourceType == DataSourceTypeEnum.UpdateRelocateHeatExchanger && filter.State == null
                            && filter.CanUpdate);
                    });

                // Loads data for the new scenario right away rather than waiting for the first
                // event.
                this.UpdateSource(scenarioIdentifer);
            }
            catch (ResolutionFailedException)
            {
            }
        }

        /// <summary>
        /// Extract heat exchanger name for either unreplated or matched one
        /// and update the bottom grid title to corresponding heat exchanger name for the final remote
        /// design. 
        /// </summary>
        /// <returns>
        /// represent name of heat exchanger
        /// </returns>
        private string ExtractSelectedNewHeatExchangerName()
        {
            try
            {
                // Returns the NameData text of the first summary entry whose DesignIndex equals
                // the selected index; with no match (for example while the index is still -1) or a
                // null NameData the result is null, and any exception also yields null.
                string sSelectedNewHEName = null;
                foreach (var item in this._summaryItems)
                {
                    if (item.DesignIndex == this._lowestDesignIndexer)
                    {
                        sSelectedNewHEName = item.NameData == null ? null : item.NameData.ToString();
                        break;
                    }
                }

                return sSelectedNewHEName;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Update RelockateHXCollection data source
        /// </summary>
        /// <param name="scenarioIdentifer">
        /// represent scenario key
        /// </param>
        private void UpdateSource(object scenarioIdentifer)
        {
            // Get Datacollection for this scenario and retrofit.
            string mainMoniker = this.BuildMainMoniker(scenarioIdentifer.ToString(), this.RetrofitIndex.ToString());
            // The resolved dictionary is kept in _resolvedData because the radio button command
            // later looks up surface area rows in it without resolving again.
            this._resolvedData = DataResolver.ResolveData(mainMoniker);

            // Set lowest design heat exchange index.
            var result = this._resolvedData != null && this._resolvedData.ContainsKey(mainMoniker)
                             ? this._resolvedData[mainMoniker]
                             : null;

            // before update RelcoateHXCollection, assigns starting IsSelected value from 
            // the very first matched HX as new one.
            RelocateHeatExchangerViewCollection hxCollection = result != null ? result as RelocateHeatExchangerViewCollection : null;
            // When the summaries entry is missing or is not a RelocateHeatExchangerViewCollection,
            // the selection and the stored index and payback are left as they were, and only the
            // summaries and surface table are refreshed.
            if (hxCollection != null && hxCollection.Count() > 0)
            {
                // Payback strings are parsed with double.Parse under the current culture, so the
                // list shown is sorted by ascending payback; a value that does not parse throws
                // FormatException out of UpdateSource. Example: paybacks "2.5", "1.2" and "4" are
                // shown as 1.2, 2.5, 4.
                this.RelcoateHXCollection = hxCollection.OrderBy(item => double.Parse(item.Payback));

                // Update DesignIndexer by selecting the one with the lowest Payback           
                RelocateHeatExchangerView reloHXIsSelected = hxCollection.FirstOrDefault(
                    newItem => newItem.IsSelected);

                // An item already marked IsSelected in the stored collection wins; only when none
                // is marked is the first item of the sorted list, the lowest payback, chosen. In
                // the example above with nothing marked, the 1.2 item is picked.
                if (reloHXIsSelected == null)
                {
                    reloHXIsSelected = this.RelcoateHXCollection.ElementAt(0);
                }

                // While the case is loaded in the background the IsSelected flag is not touched,
                // but the index and payback below are still written.
                if (!MMViewModelContainer.bIsBackground)
                {
                    reloHXIsSelected.IsSelected = true;
                }
                
                // Everything after this point (summaries, surface area key, grid title) reads this
                // index, so it must be assigned first.
                this._lowestDesignIndexer = reloHXIsSelected.DesignIndex;

                // update DesignIndexer
                DataResolver.Write(
                    DataMoniker.BuildMoniker(
                        DataMonikerType.ProjectRelocateLowestDesignIndex, 
                        this.ProjejectKey,
                        scenarioIdentifer.ToString(),
                        null,
                        null),
                 this._lowestDesignIndexer);

                // update Selected Pay Back Value
                string sPaybackKey = DataMoniker.BuildMoniker(
                        DataMonikerType.ProjectReloSelectedPayback,
                        this.ProjejectKey,
                        scenarioIdentifer.ToString(),
                        null,
                        null);
                // The same payback string is parsed again and stored as a double under the
                // selected-payback key.
                DataResolver.Write(sPaybackKey, double.Parse(reloHXIsSelected.Payback));
            }

            // Runs even when no candidates were found, so the summaries refresh with the previous
            // index.
            this.UpdateSummarries(scenarioIdentifer); 

            // Update surface area table when the selected design index is changed.
            string surIndi = DataMoniker.BuildMoniker(
                DataMonikerType.ProjectRelocateSurfaceArea,
                 this.ProjejectKey,
                 scenarioIdentifer.ToString(),
                 null,
                 this._lowestDesignIndexer.ToString());
            
            // The surface area rows are stored in the same resolved dictionary under a key that
            // ends with the design index; a missing key or a value of another type gives an empty
            // collection, never null.
            this._surfaceAreaCollection =
                (this._resolvedData != null && this._resolvedData.ContainsKey(surIndi)
                ? this._resolvedData[surIndi]
                : null) as SurfaceAreanEntityViewCollection ?? new SurfaceAreanEntityViewCollection();
            
            // OrderByDescending returns a deferred sequence, so the field now holds a query over
            // the resolved collection with the largest OriginalNewAea rows first.
            this._surfaceAreaCollection=this._surfaceAreaCollection.OrderByDescending(item => item.OriginalNewAea);
            // Raising the change makes the binding re-read SurfaceAreaCollection, whose getter
            // also writes the summed totals to the data store.
            this.OnPropertyChanged("SurfaceAreaCollection");

            // Runs last because the title comes from _summaryItems, which UpdateSummarries has
            // just reloaded.
            this.UpdateTreeNode(scenarioIdentifer.ToString());
        }

        /// <summary>
        /// Build main moniker
        /// </summary>
        /// <param name="scenarioKey">
        /// represent unique scenario Key
        /// </param>
        /// <param name="retrofitIndex">
        /// represent unique retrofit index
        /// </param>
        /// <returns>built main moniker</returns>
        private string BuildMainMoniker(string scenarioKey, string retrofitIndex)
        {
            // Key of the relocate summaries for one project, scenario and retrofit index;
            // UpdateSource uses the same string to pick the entry out of the resolved dictionary.
            return DataMoniker.BuildMoniker(DataMonikerType.PreRelocateHeatExchangerSummaries,
                this.ProjejectKey,
                scenarioKey,
                retrofitIndex);
        }

        /// <summary>
        /// Update utility summary of the relocated heat exchanger
        /// </summary>
        /// <param name="scenarioIdentifer">
        /// represent unique scenarion Key
        /// </param>
        private void UpdateSummarries(object scenarioIdentifer)
        {
            // The identifier is cast to string, so it must be a string or null; null or empty
            // skips the reload and leaves SummaryItems unchanged and unnotified.
            if (string.IsNullOrEmpty((string)scenarioIdentifer))
            {
                return;
            }

            string key = DataMoniker.BuildMoniker(DataMonikerType.ProjectSummaryUtilities,
                this.ProjejectKey,
                scenarioIdentifer.ToString());

            // A missing entry yields an empty list, so the loop and the SummaryItems getter still
            // work.
            this._summaryItems = DataResolver.ResolveData<SummaryUtilities>(key) ?? new SummaryUtilities();
            bool bChangesMade = false;
            // The loop starts at index 1, so the entry at index 0 is never reselected and never
            // counts as a change.
            for (int index = 1; index < this._summaryItems.Count; index++)
            {
                var item = this._summaryItems[index];
                // Only relocate entries for this retrofit index are touched; entries for other
                // retrofits or other change types keep their IsSelected value.
                if (item.RetrofitIndex == this.RetrofitIndex && item.BelongTo == UtilityBelongTo.HeatExchanger_Relocate)
                {
                    if (!MMViewModelContainer.bIsBackground)
                    {
                        // The matching entries whose DesignIndex equals the current selection
                        // become selected and the rest are cleared. Example: with selection 3,
                        // relocate entries with design index 2, 3 and 5 end as false, true, false.
                        item.IsSelected = (item.DesignIndex == this._lowestDesignIndexer);
                    }
                    
                    this._summaryItems[index] = item;
                    bChangesMade = true;
                }
            }

            // A change is recorded whenever a matching entry exists, even in background mode when
            // IsSelected was not changed, so the whole list is written back in that case too.
            if (bChangesMade)
            {
                DataResolver.Write(key, this._summaryItems);
            }

            // Notifies even when nothing was written, so the bound grid re-evaluates the filtered
            // SummaryItems.
            this.OnPropertyChanged("SummaryItems");
        }

        /// <summary>
        /// Update Tree node when settled new heat exchanger gets changed
        /// </summary>
        /// <param name="scenarioIdentifer">
        /// represent unique scenario key
        /// </param>
        private void UpdateTreeNode(string scenarioIdentifer)
        {
            // Extract heat exchanger name for either unreplated or matched one
            // and update the bottom grid title to corresponding heat exchanger name for the final remote
            // design. 
            string sSelectedNewHEName = this.ExtractSelectedNewHeatExchangerName();
            // Leaves the current title in place when no name is found.
            if (string.IsNullOrEmpty(sSelectedNewHEName))
            {
                return;
            }

            this.UpdateGridTitle(sSelectedNewHEName);
        }

        /// <summary>
        /// Update bottom grid title according to current heat exchanger name
        /// </summary>
        /// <param name="hxName">
        /// represent name of heat exchanger
        /// </param>
        private void UpdateGridTitle(string hxName)
        {
            if (string.IsNullOrEmpty(hxName))
            {
                return;
            }

            // The grid may have no field layout or fields yet, for example before it has generated
            // columns; the title is then skipped until a later refresh.
            if (surfaceAreaGrid.FieldLayouts.Count == 0 || surfaceAreaGrid.FieldLayouts[0].Fields.Count == 0)
            {
                return;
            }

            // Only the first field's label is replaced, using the resource format with the heat
            // exchanger name as its argument.
            surfaceAreaGrid.FieldLayouts[0].Fields[0].Label = string.Format(CultureInfo.CurrentCulture, UIResources.AddExchanger_LocationTableTitle, hxName);
        }

        /// <summary>
        /// Gets or sets RelcoateHXCollection 
        /// </summary>
        public IEnumerable<RelocateHeatExchangerView> RelcoateHXCollection
        {
            get
            {
                // Until a value is set this returns the metadata default, a single view wrapping a
                // new HeatExchanger; WPF shares that default instance across all instances of the
                // page.
                return GetValue(RelcoateHXCollectionProperty) as IEnumerable<RelocateHeatExchangerView>;
            }

            set
            {
                SetValue(RelcoateHXCollectionProperty, value);
            }
        }

        /// <summary>
        /// Gets SummaryItems
        /// </summary>
        public IEnumerable<SummaryUtilityInformationView> SummaryItems
        {
            get
            {
                // Deferred filter: each enumeration reads the current _summaryItems and returns
                // selected entries of this and earlier retrofit indexes. Example: at retrofit
                // index 2, selected entries of retrofits 0, 1 and 2 are shown and those of 3 are
                // not.
                return this._summaryItems.Where(
                    item => item.IsSelected && item.RetrofitIndex <= this.RetrofitIndex);           
            }
        }

        /// <summary>
        /// Gets UpdateCommand
        /// </summary>
        public DelegateCommand<object> UpdateCommand
        {
            get
            {
                // Each read builds a new command, so after the "UpdateCommand" change notification
                // the bound button gets a new command and queries its CanExecute again. CanExecute
                // reads the static _isUpdateEnabled, which is shared by every instance of this
                // page.
                this._updateCommand = new DelegateCommand<object>(
                    (arg) =>
                    {
                        // Passing null clears the flag and notifies, so the button disables itself
                        // before the update is published.
                        this.ConstraintsSepcifiedAction.Invoke(null);
                        // State carries the selected design index to subscribers; because State is
                        // not null, this page's own filtered subscription ignores the event.
                        this.Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.UpdateRelocateHeatExchanger, State = this._lowestDesignIndexer });

                        // Also tells the workflow control to move its modify heat exchanger
                        // progress bar to the stage named in State.
                        this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs() { ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar, State = "HeatExchanger1" });
                    },
                    (e) => _isUpdateEnabled);
                return this._updateCommand;
            }
        }

        /// <summary>
        /// Gets Settle Correction Factor
        /// </summary>
        public double SettleCorrectionFactor
        {
            get
            {
                CaseDocument currentCaseDocument = null;
                try
                {
                    // Without a registered CaseDocument the default factor 0.8 is returned at
                    // once.
                    currentCaseDocument = Container.Resolve<CaseDocument>();
                }
                catch (ResolutionFailedException)
                {
                    return 0.8;
                }

                string dataSettleCorrectionFactorKey = DataMoniker.BuildMoniker(
                    DataMonikerType.ProjectSettleCorrectionFactor,
                    ProjejectKey,
                    null,
                    null,
                    null);

                // Looks in the scenario container's case document first; when there is no entry,
                // the parent container's document is tried instead, if the container has a parent.
                var tempDic = currentCaseDocument == null ? null : currentCaseDocument.GetValue(dataSettleCorrectionFactorKey);
                if (tempDic == null || tempDic.Count == 0)
                {
                    if (this.Container.Parent != null)
                    {
                        currentCaseDocument = this.Container.Parent.Resolve<CaseDocument>();
                    }
                }

                // This lookup runs again on whichever document is now current, so a value found on
                // the first try is simply read twice.
                tempDic = currentCaseDocument == null ? null : currentCaseDocument.GetValue(dataSettleCorrectionFactorKey);
                if (tempDic == null || tempDic.Count == 0)
                {
                    return 0.8;
                }

                double value;                
                // Only the first entry's value is used, parsed with the current culture; a value
                // that does not parse gives 0.8. Example: "0.75" under a culture that uses a
                // period as decimal separator returns 0.75.
                if (!double.TryParse((tempDic.First()).Value, out value))
                {
                    return 0.8;
                }

                // The parsed value is cached in the field, but each read of the property looks it
                // up again.
                this._correctionfactor = value;
                return this._correctionfactor;
            }
        }

        /// <summary>
        /// Gets Surface Area
        /// </summary>
        public IEnumerable<SurfaceAreanEntityView> SurfaceAreaCollection
        {
            get
            {
                // Each read of this property writes two totals to the data store as a side effect,
                // but only when the container is set.
                if (this.Container != null)
                {
                    string sKey = DataMoniker.BuildMoniker(
                        DataMonikerType.ProjectRelocateExtralCapitalCost,
                        this.ProjejectKey,
                        ScenarioIdentifier);

                    // Sum of ExtraCapitalCost over the shown rows; for rows costing 100 and 250
                    // the stored value is 350, and an empty table stores 0.
                    DataResolver.Write(sKey, this._surfaceAreaCollection.Sum(item => item.ExtraCapitalCost));

                    string suKey = DataMoniker.BuildMoniker(
                       DataMonikerType.ProjectReloSolveNewArea,
                       this.ProjejectKey,
                       ScenarioIdentifier);

                    // Sum of OriginalNewAea, stored under the solved new area key for this
                    // scenario.
                    DataResolver.Write(suKey, this._surfaceAreaCollection.Sum(item => item.OriginalNewAea));
                }

                return this._surfaceAreaCollection;
            }
        }

        /// <summary>
        /// Gets Prismatic Command when taking value from matched heat exchanger list
        /// for new heat exchanger
        /// </summary>
        public ICommand NewHeatExchangerSelectedCommand
        {
            get
            {
                // As with UpdateCommand, a new command object is built on each read.
                return new DelegateCommand<object>(
                    (para) =>
                    {
                        // The parameter must be a RadioButton whose Tag text parses as an int
                        // design index; anything else ends the command with no change.
                        RadioButton rbTmp = para as RadioButton;
                        if (rbTmp == null || rbTmp.Tag == null)
                        {
                            return;
                        }

                        int tag;
                        if (!int.TryParse(rbTmp.Tag.ToString(), out tag))
                        {
                            return;
                        }

                        // Selection and payback only change when the button is checked; when it is
                        // not, the steps after this block still run with the unchanged index.
                        if (rbTmp.IsChecked != null && rbTmp.IsChecked.Value)
                        {
                            string selectedPayback = string.Empty;
                            RelocateHeatExchangerView selectedItem = null;
                            foreach (var item in this.RelcoateHXCollection)
                            {
                                // In background mode no item is matched, so no flags change and no
                                // payback is written, though the index is still set from the tag
                                // below.
                                if (!MMViewModelContainer.bIsBackground)
                                {
                                    // Tag text is compared with the design index's text, so a tag
                                    // of "3" matches the item with DesignIndex 3.
                                    if (string.Compare(rbTmp.Tag.ToString(), item.DesignIndex.ToString()) == 0)
                                    {
                                        item.IsSelected = true;
                                        selectedPayback = item.Payback;
                                        selectedItem = item;
                                        break;
                                    }
                                }
                            }

                            // After a match, every other candidate is cleared so exactly one stays
                            // selected; when nothing matched, all flags stay as they were.
                            if (selectedItem != null)
                            {
                                foreach (var item in this.RelcoateHXCollection)
                                {
                                    if (item == selectedItem)
                                    {
                                        continue;
                                    }

                                    item.IsSelected = false;
                                }
                            }

                            // The tag becomes the selection even if no candidate had that design
                            // index.
                            this._lowestDesignIndexer = tag;

                            // update table
                            this.UpdateSummarries(this.ScenarioIdentifier);
                            
                            // update selected payback indexer
                            string indexer = DataMoniker.BuildMoniker(
                                        DataMonikerType.ProjectReloSelectedPayback,
                                        this.ProjejectKey,
                                        this.ScenarioIdentifier,
                                        null,
                                        null);
                            // Payback is written only for a matched item, parsed with the same
                            // culture rules as in UpdateSource.
                            if (!string.IsNullOrEmpty(selectedPayback))
                            {
                                DataResolver.Write(indexer, double.Parse(selectedPayback));
                            }
                        }

                        // Register DesginIndex          
                        this.Container.RegisterInstance(this.ScenarioIdentifier + "DesignIndex" + UtilityBelongTo.HeatExchanger_Relocate + this.RetrofitIndex, this._lowestDesignIndexer, new ContainerControlledLifetimeManager());
                        // The index has just been registered in the container under the scenario
                        // identifier, "DesignIndex", the relocate enum value and the retrofit
                        // index; here it is also stored under the same lowest-design-index key
                        // that UpdateSource writes.
                        DataResolver.Write(
                            DataMoniker.BuildMoniker(DataMonikerType.ProjectRelocateLowestDesignIndex, 
                            this.ProjejectKey, 
                            this.ScenarioIdentifier,
                            null,
                            null), 
                            this._lowestDesignIndexer);

                        // Surface area rows come from the _resolvedData cached by the last
                        // UpdateSource, not resolved again, so they reflect the data as of that
                        // load.
                        string curMoniKey = DataMoniker.BuildMoniker(
                                       DataMonikerType.ProjectRelocateSurfaceArea,
                                        this.ProjejectKey,
                                        this.ScenarioIdentifier.ToString(),
                                        null,
                                        this._lowestDesignIndexer.ToString());

                        // update surface area.
                        this._surfaceAreaCollection =
                            (this._resolvedData != null && this._resolvedData.ContainsKey(curMoniKey)
                            ? this._resolvedData[curMoniKey]
                            : null) as SurfaceAreanEntityViewCollection ?? new SurfaceAreanEntityViewCollection();
                        // Same descending OriginalNewAea order as in UpdateSource.
                        this._surfaceAreaCollection = this._surfaceAreaCollection.OrderByDescending(item => item.OriginalNewAea);

                        // Notifying SurfaceAreaCollection triggers its getter, which rewrites the
                        // capital cost and area totals for the new selection.
                        this.NotifyPropertyChanged(new string[] { "SurfaceAreaCollection" ,"SummaryItems", "RelcoateHXCollection" });
                    });
            }
        }

        /// <summary>
        /// Gets ConstraintsSepcified Action
        /// </summary>
        public Action<object> ConstraintsSepcifiedAction
        {
            get
            {
                // A non-null argument enables the update command and null disables it; the change
                // notification lets bindings fetch a new UpdateCommand and its CanExecute.
                return (arg) =>
                {
                    _isUpdateEnabled = arg != null;
                    this.NotifyPropertyChanged("UpdateCommand");
                };
            }
        }

        #region IPersistent Members

        /// <summary>
        /// This function gets invoked to save page state
        /// </summary>
        /// <returns>
        /// Object that conatins Intelligence Phase Page state.
        /// </returns>
        object IPersistent.Save()
        {
            // Grid state is read only from the first field layout of SurfaceGridPanel, keeping the
            // column indexes of the visible fields.
            ScenarioPageState state = new ScenarioPageState();
            if (SurfaceGridPanel != null && SurfaceGridPanel.surfaceAreaGrid != null)
            {
                state.ShowAllHeatExchange = SurfaceGridPanel.ShowAllHeatExchange;
                foreach (Field f in SurfaceGridPanel.surfaceAreaGrid.FieldLayouts[0].Fields)
                {
                    if (f.VisibilityResolved == Visibility.Visible)
                    {
                        state.VisibleHeatExchangerDetailsColumns.Add(f.Index);
                    }
                }
            }

            // Zoom is saved even when the panel is absent.
            state.ScreenZoomFactor = this._zoomFactor;

            return state;
        }

        /// <summary>
        /// This function gets invoked to load previously saved page state
        /// </summary>
        /// <param name="state">
        /// Object that conatins Intelligence Phase Page state.
        /// </param>
        void IPersistent.Restore(object state)
        {
            ScenarioPageState obj = state as ScenarioPageState;
            if (obj != null)
            {
                this._zoomFactor = obj.ScreenZoomFactor;
                // A saved zoom of 0 is treated as unset and replaced by 1.
                if (obj.ScreenZoomFactor == 0.0)
                {
                    this._zoomFactor = 1;
                }

                // An empty or missing column list leaves the grid and ShowAllHeatExchange as they
                // are; otherwise every field of the first layout is shown or collapsed by whether
                // its index was saved.
                if (obj.VisibleHeatExchangerDetailsColumns != null && obj.VisibleHeatExchangerDetailsColumns.Count > 0 && SurfaceGridPanel != null && SurfaceGridPanel.surfaceAreaGrid != null)
                {
                    SurfaceGridPanel.ShowAllHeatExchange = obj.ShowAllHeatExchange;
                    foreach (Field f in SurfaceGridPanel.surfaceAreaGrid.FieldLayouts[0].Fields)
                    {
                        if (obj.VisibleHeatExchangerDetailsColumns.Contains(f.Index))
                        {
                            f.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            f.Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Invoked when window gets closed
        /// </summary>
        /// <param name="sender">object which invoke the events</param>
        /// <param name="args">Events Arguments</param>
        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            // Needed because the subscription holds a strong reference to the page.
            if (this._subscriptionToken != null)
            {
                Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(this._subscriptionToken);
            }

            // Disposes the "GridResource" resource if it is found and is disposable.
            IDisposable disposableResouce = this.TryFindResource("GridResource") as IDisposable;
            if (disposableResouce != null)
            {
                disposableResouce.Dispose();
            }

            // The empty using blocks only dispose the panels on exit; a null panel is skipped by
            // using.
            using (IDisposable control = this.SurfaceGridPanel)
            {
            }

            using (IDisposable control = this.SummaryGridPanel)
            {
            }

            // The base closing runs after the page's own cleanup.
            base.OnClosing(sender, args);
        }
    }
}
