/*
 * Shows heat-exchanger surface-area rows and utility summary items for one project scenario and
 * retrofit index. When the scenario changes, the page subscribes to data-source change
 * notifications and rebinds. Each bind resolves the surface-area rows, writes two column sums back
 * through the data resolver, resolves the summary utilities and raises property-changed
 * notifications for the bound properties. A correction factor is read from a case document in the
 * container or its parent, with 0.8 as the fallback. The subscription token is shared by the
 * scenario-change handler and closing, and IPersistent saves and restores zoom and visible
 * surface-grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Presentation.Events;


namespace RalriRex
{
    /// <summary>
    /// Interaction logic for Project_ModifyXchanger.xaml
    /// </summary>
    public partial class Project_ModifyXchanger : Project_Scenario, IPersistent
    {
        #region Privates

        
        /// <summary>
        /// Replaced on each DataBind and kept non-null there, so SummaryItems can always enumerate
        /// it.
        /// </summary>
        private SummaryUtilities _summaryItems = new SummaryUtilities();
        /// <summary>
        /// Token of the current DataSourceChangedEvent subscription, kept so a scenario change or
        /// closing can unsubscribe it.
        /// </summary>
        private SubscriptionToken _updateToken;
        /// <summary>
        /// Overwritten by SettleCorrectionFactor whenever a stored value parses.
        /// </summary>
        private double _correctionfactor = 0.8;

        /// <summary>
        /// Starts empty so bindings see a sequence before the first bind. After a bind it holds a
        /// sorted query over the resolved rows.
        /// </summary>
        private IEnumerable<SurfaceAreanEntityView> _surfaceAreaCollection =
            new SurfaceAreanEntityViewCollection();
        #endregion
        public Project_ModifyXchanger()
        {
            InitializeComponent();
            ViewModelType = typeof(Project_ModifyXchanger_vm);
            this.HelpId = 13028;
        }
        /// <summary>
        /// Unity picks this constructor when resolving the page and passes the container later
        /// reached through Container.
        /// </summary>
        [InjectionConstructor]
        public Project_ModifyXchanger(IUnityContainer container)
            : base(container)
        {
            InitializeComponent();
            ViewModelType = typeof(Project_ModifyXchanger_vm);
            this.HelpId = 13028;
        }




        protected override void SenarioChanged(string scenarioIdentifer, bool bIsBackground)
        {
            base.SenarioChanged(scenarioIdentifer, bIsBackground);

            try
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();

                // Removing the old subscription first leaves only one handler, so notifications
                // stop rebinding against the previous scenario.
                if (_updateToken != null)
                {
                    eventAggregator.GetEvent<DataSourceChangedEvent>().Unsubscribe(_updateToken);
                }

                // The filter passes only UpdateModifyHeatExchanger notifications whose State is
                // null and whose CanUpdate is set. The handler ignores the event argument and
                // rebinds on the dispatcher with the scenario identifier captured here. Passing
                // true keeps a strong reference to the subscriber, which is why closing must
                // unsubscribe.
                _updateToken = eventAggregator.GetEvent<DataSourceChangedEvent>().Subscribe(arg => this.Dispatcher.Invoke(new Action<object>((arg1) => UpdateSource(arg1)), scenarioIdentifer),
                    ThreadOption.UIThread, true, filter => filter.SourceType == DataSourceTypeEnum.UpdateModifyHeatExchanger && filter.State == null && filter.CanUpdate);
                DataBind(scenarioIdentifer);
            }
            catch (ResolutionFailedException)
            {
                //ignore:)
            }
        }

        /// <summary>
        /// Unsubscribes and disposes both grid panels before the base closing logic runs.
        /// </summary>
        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            if (_updateToken != null)
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<DataSourceChangedEvent>().Unsubscribe(_updateToken);
            }
            if (SurfaceGridPanel != null)
                ((IDisposable)SurfaceGridPanel).Dispose();
            if (SummaryGridPanel != null)
                ((IDisposable)SummaryGridPanel).Dispose();
            base.OnClosing(sender, args);
        }


        private void UpdateSource(object scenarioIdentifer)
        {
            this.DataBind(scenarioIdentifer);
        }
        /// <summary>
        /// With rows whose ExtraCapitalCost is 10 and 5 and whose OriginalNewAea is 40 and 60, 15
        /// is written as the R32 sum and 100 as the R33 sum, and the 60 row is shown first.
        /// </summary>
        private void DataBind(Object scenarioIdentifer)
        {
            var surfaceAreaCollection = DataResolver.ResolveData<SurfaceAreanEntityViewCollection>(
                DataMoniker.BuildMoniker(DataMonikerType.ModifyHeatExchanger_Surfacearea, ProjejectKey, scenarioIdentifer.ToString(), this.RetrofitIndex.ToString(), null));

            // If the rows can't be resolved, the previous rows and stored sums stay unchanged, but
            // the summary items are still refreshed.
            if (surfaceAreaCollection != null)
            {
                //default sorted
                this._surfaceAreaCollection = surfaceAreaCollection.OrderByDescending(item => item.OriginalNewAea);
                //sum value for R32 and R33
                double sumExtraCapitalCost = surfaceAreaCollection.Sum(item => item.ExtraCapitalCost);
                string moniker = DataMoniker.BuildMoniker(DataMonikerType.ScenarioPageRetrofitRowR32Sum, this.ProjejectKey, scenarioIdentifer.ToString());
                DataResolver.Write(moniker, sumExtraCapitalCost);

                double sumOriginalNewAea = surfaceAreaCollection.Sum(item => item.OriginalNewAea);
                moniker = DataMoniker.BuildMoniker(DataMonikerType.ScenarioPageRetrofitRowR33Sum, this.ProjejectKey, scenarioIdentifer.ToString());
                DataResolver.Write(moniker, sumOriginalNewAea);

                OnPropertyChanged("SurfaceAreaCollection");
            }

            // The fallback to an empty SummaryUtilities keeps the field non-null when nothing
            // resolves.
            this._summaryItems = DataResolver.ResolveData<SummaryUtilities>(DataMoniker.BuildMoniker(DataMonikerType.ModifyHeatExchanger_SummaryUtility, this.ProjejectKey, scenarioIdentifer.ToString())) ?? new SummaryUtilities();
            OnPropertyChanged("SummaryItems");
        }
        public IEnumerable<SummaryUtilityInformationView> SummaryItems
        {
            get
            {
                // Keeps every item flagged Total, whatever its retrofit, plus HeatExchange items
                // whose RetrofitIndex matches this page. The bit tests also accept items flagged
                // with several groups. The filter is re-evaluated on each get.
                return _summaryItems.Where(item => (item.BelongTo & UtilityGroupBelongTo.Total) == UtilityGroupBelongTo.Total || ((item.BelongTo & UtilityGroupBelongTo.HeatExchange) == UtilityGroupBelongTo.HeatExchange && item.RetrofitIndex == RetrofitIndex));
            }
        }

        /// <summary>
        /// Looks up CorrectionFactor_0_100 in the container's CaseDocument. If that is missing or
        /// empty and a parent container exists, it uses the parent's document instead. It returns
        /// 0.8 when a resolve fails, no entry is found or the value does not parse.
        /// </summary>
        public double SettleCorrectionFactor
        {
            get
            {
                CaseDocument model = null;
                try
                {
                    model = this.Container.Resolve<CaseDocument>();
                }
                catch (ResolutionFailedException)
                {
                    return 0.8;
                }

                string moniker = DataMoniker.BuildMoniker(DataMonikerType.CorrectionFactor_0_100, ProjejectKey, null);
                var correction = model != null ? model.GetValue(moniker, false) : null ;
                if(correction == null || correction.Count == 0)
                {
                    if (this.Container.Parent != null)
                    {
                        try
                        {
                            model = this.Container.Parent.Resolve<CaseDocument>();
                        }
                        catch (ResolutionFailedException)
                        {
                            return 0.8;
                        }
                    }
                }
                // With no parent container this queries the same document a second time.
                correction = model != null ? model.GetValue(moniker, false) : null;
                if (correction == null || correction.Count == 0)
                {
                    return 0.8;
                }
                else
                {
                    double value;
                    // Only the first entry is read. For example, a value of "0.75" returns 0.75
                    // and is also stored in _correctionfactor.
                    if(!double.TryParse(correction.First().Value, out value))
                        return 0.8;
                    else
                    {
                        _correctionfactor = value;
                        return value;
                    }
                }
            }
        }

        /// <summary>
        /// Each enumeration re-runs the descending sort built in DataBind.
        /// </summary>
        public IEnumerable<SurfaceAreanEntityView> SurfaceAreaCollection
        {
            get
            {
                return _surfaceAreaCollection;
            }
        }
        #region IPersistent
        /// <summary>
        /// save
        /// </summary>
        object IPersistent.Save()
        {
            // Saves ShowAllHeatExchange and the indexes of visible fields in the first field
            // layout only when the grid exists. The zoom factor is saved in every case.
            var state = new ScenarioPageState();
            if(this.SurfaceGridPanel !=null && this.SurfaceGridPanel.surfaceAreaGrid != null)
            {
                state.ShowAllHeatExchange = this.SurfaceGridPanel.ShowAllHeatExchange;
                foreach (var field in this.SurfaceGridPanel.surfaceAreaGrid.FieldLayouts[0].Fields)
                {
                    if (field.VisibilityResolved == Visibility.Visible)
                    {
                        state.VisibleHeatExchangerDetailsColumns.Add(field.Index);
                    }
                }
            }
            state.ScreenZoomFactor = this._zoomFactor;
            return state;
        }

        /// <summary>
        /// restore
        /// </summary>
        void IPersistent.Restore(object state)
        {
            // A state that is not a ScenarioPageState leaves the page unchanged.
            var restorestate = state as ScenarioPageState;
            if(restorestate != null)
            {
                this._zoomFactor = restorestate.ScreenZoomFactor;
                // A saved zoom of zero is treated as 1.
                if (restorestate.ScreenZoomFactor == 0.0d) this._zoomFactor = 1;

                // Column visibility and ShowAllHeatExchange are applied only when at least one
                // visible index was saved; otherwise the grid keeps its current layout.
                if (restorestate.VisibleHeatExchangerDetailsColumns != null && restorestate.VisibleHeatExchangerDetailsColumns.Count > 0)
                {
                    if (this.SurfaceGridPanel != null && this.SurfaceGridPanel.surfaceAreaGrid != null)
                    {
                        this.SurfaceGridPanel.ShowAllHeatExchange = restorestate.ShowAllHeatExchange;
                        foreach (var field in this.SurfaceGridPanel.surfaceAreaGrid.FieldLayouts[0].Fields)
                        {
                            // Fields whose index is absent from the saved list are collapsed, so
                            // the saved set fully decides which columns show.
                            if (restorestate.VisibleHeatExchangerDetailsColumns.Contains(field.Index))
                            {
                                field.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                field.Visibility = Visibility.Collapsed;
                            }
                        }
                    }

                }
           
            }
        }
        #endregion
    }
}
