/*
 * Shows a project's utility items in a data grid on a tab page and reloads the grid whenever its
 * data may have changed. Reloads come from three paths: a variable change, a
 * DataSourceChangedEvent for utility-view sources (moved onto the UI thread, where it also
 * publishes a close state for a workflow progress bar), and the energy analysis agent finishing a
 * unit-cost report. Each reload resolves the UtilityView by moniker from the variable's project
 * key and rebinds the grid. UnRegisterEvents removes the agent and aggregator subscriptions and
 * disposes the grid resource. Sorting and edit start are intercepted to force one sort field and
 * stop edits on some rows.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using BelneLia.Visualisation.CommonShell;

using DataEngine = Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public partial class Landing_CarbonEmissions : MMTabPage
    {
        //Event Token
        private Microsoft.Practices.Composite.Events.SubscriptionToken _token = null;
        private System.Threading.SynchronizationContext syncContext;

        [InjectionConstructor]
        public Landing_CarbonEmissions(IUnityContainer container)
            : base(container)
        {
            InitializeComponent();
            this.Loaded += Landing_CarbonEmissions_Loaded;

            // Binds a one-element placeholder source until UpdateCarbonTable supplies the utility
            // items.
            DetailsGrid.DataSource = new object[] { string.Empty };
            // Sorting for every field in the grid goes through UtilityCompare.
            DetailsGrid.FieldSettings.SortComparer = new UtilityCompare();

            DetailsGrid.Unloaded += xdg_Unloaded;

            syncContext = System.Threading.SynchronizationContext.Current;

            // Without an assigned variable, the project key used to build the UtilityView moniker
            // defaults to "Project 1".
            if (null == this.Variable)
                this.Variable = new DataVariable() { ProjectKey = "Project 1" };

            //This token will remain alive till the Tap lives.
            if (null != _token)
                container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);

            // The handler runs on a background thread and is held strongly by the aggregator; only
            // events whose SourceType is UtilityView get through the filter. The token is kept so
            // UnRegisterEvents can unsubscribe.
            this._token = container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe
                         (
                         arg =>
                         {
                             // Invoke marshals onto the UI thread because the grid is rebound
                             // here, and it blocks the publishing thread until the refresh
                             // finishes.
                             this.Dispatcher.Invoke(new Action(() =>
                             {
                                 container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish
                                 (
                                  new WorkflowControlStateArgs()
                                  {
                                      State = "close",
                                      ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar
                                  }
                                 );
                                 UpdateCarbonTable();

                             }
                ));
                         },
                         ThreadOption.BackgroundThread,
                         true,
                         filter => filter.SourceType == DataSourceTypeEnum.UtilityView
                         );

            this.HelpId = 13105;
        }

      
        /// <summary>
        /// Hooks the completion handler on the agent resolved from the new container;
        /// UnRegisterEvents removes it by resolving the agent from the current container.
        /// </summary>
        protected override void OnUnityContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
            base.OnUnityContainerChanged(oldValue, newValue);
            if (this.Container != null)
            {
                IEnergyAnalysisAgent agent = this.Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                {
                    agent.AnalysisCompleteEvent += agent_AnalysisCompleteEvent;
                }
            }
        }

        /// <summary>
        /// Unregister event
        /// </summary>
        public void UnRegisterEvents()
        {
            if (this.Container != null)
            {
                IEnergyAnalysisAgent agent = this.Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                {
                    agent.AnalysisCompleteEvent -= agent_AnalysisCompleteEvent;
                }

                if (null != _token)
                    this.Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
            }

            // The grid resource is found through resource lookup by the key "GridResource" and
            // disposed only if it exists and has that type.
            LandingFormGridResource res = this.TryFindResource("GridResource") as LandingFormGridResource;
            if (res != null)
                res.Dispose();
        }

        private void Landing_CarbonEmissions_Loaded(object sender, RoutedEventArgs e)
        {
            // Focuses the grid once loaded so keyboard input goes to it.
            ChangeStyleSetForLandingPage();
            this.DetailsGrid.Focus();
        }

        private void agent_AnalysisCompleteEvent(object sender, EventArgs e)
        {
            EAUpdateEventArgs reportResultArgs = e as EAUpdateEventArgs;
            if (reportResultArgs != null)
            {
                // Only ReportUnitCost completions refresh the table; other operations and other
                // argument types are ignored.
                if (reportResultArgs.opt == EAOperations.ReportUnitCost)
                {
                    UpdateCarbonTable();
                }
            }
        }

        void xdg_Unloaded(object sender, RoutedEventArgs e)
        {
            // These class handlers apply to every DataRecordPresenter in the application, not only
            // this grid, and are registered again on each unload.
            System.Windows.EventManager.RegisterClassHandler(typeof(DataRecordPresenter), FrameworkElement.ContextMenuOpeningEvent, new ContextMenuEventHandler(
                (dpsender, arg) =>
                {
                    DataRecordPresenter dp = dpsender as DataRecordPresenter;
                    // Header rows and selected rows get no context menu.
                    if (dp.IsHeaderRecord || dp.IsSelected)
                    {
                        dp.ContextMenu = null;
                    }
                }));
            System.Windows.EventManager.RegisterClassHandler(typeof(DataRecordPresenter),
                UIElement.PreviewMouseRightButtonDownEvent, new MouseButtonEventHandler(
                (dpSender1, arg1) =>
                {
                    // A right-click clears the selection of every record in the same flat panel
                    // unless the shared background flag is set.
                    GridViewPanelFlat dp = (dpSender1 as DataRecordPresenter).Parent as GridViewPanelFlat;
                    if (dp == null)
                        return;
                    IList recordPresenters = dp.ChildElements;
                    for (int i = 0; i < recordPresenters.Count; i++)
                    {
                        RecordPresenter record = recordPresenters[i] as RecordPresenter;
                        if (!MMViewModelContainer.bIsBackground)
                            record.IsSelected = false;
                    }
                }));
        }


        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            // The background flag is not used; every variable change reloads the table.
            UpdateCarbonTable();
        }
        /// <summary>
        /// Update carbon table datagrid
        /// </summary>
        private void UpdateCarbonTable()
        {
            // Any exception is swallowed; if it occurs after the source is cleared, the grid stays
            // empty.
            try
            {
                // Only the moniker type and project key are set; the other moniker parts are null.
                UtilityView utilityView = this.DataResolver.ResolveData<UtilityView>(DataEngine.DataMoniker.BuildMoniker(DataEngine.DataMonikerType.UtilityView, this.Variable.ProjectKey, null, null, null));
                //First delete then update to trigger notifychange
                DetailsGrid.DataSource = null;
                // A null view leaves the grid with no source.
                if (null != utilityView)
                    DetailsGrid.DataSource = utilityView.UtilityItems;
            }
            catch
            {
            }
        }

        private void xdg_Sorting(object sender, SortingEventArgs e)
        {
            // The current direction is read as an int, with Ascending as 0 and Descending as 1,
            // and 0 when nothing is sorted.
            int d = e.FieldLayout.SortedFields.Count > 0 ? (int)e.FieldLayout.SortedFields[0].Direction : 0;
            e.FieldLayout.SortedFields.Clear();
            FieldSortDescription fsd = new FieldSortDescription();
            // Whichever header was clicked, the grid is always sorted by "sortField".
            fsd.FieldName = "sortField";
            // The direction toggles: unsorted (d = 0) gives Descending, the next click (d = 1)
            // gives Ascending, then Descending again.
            if (d == 1)
            {
                fsd.Direction = System.ComponentModel.ListSortDirection.Ascending;
            }
            else
            {
                fsd.Direction = System.ComponentModel.ListSortDirection.Descending;
            }
            e.FieldLayout.SortedFields.Add(fsd);
            // Cancelling the grid's own sort leaves only the description added above.
            e.Cancel = true;
        }

        private void xdg_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            XamDataGrid grid = sender as XamDataGrid;

            DataRecord dr = grid.ActiveRecord as DataRecord;

            // Nothing is done when no data record is active or the active cell has no value.
            if (dr == null || grid.ActiveCell.Value == null)
            {
                return;
            }

            UtilityInformationView item = dr.DataItem as UtilityInformationView;

            // Edit mode ends at once for rows whose item is not a UtilityInformationView or whose
            // UtilityType casts to -1.
            if (item == null || (int)item.UtilityType == -1)
            {
                grid.ActiveCell.EndEditMode();
            }
        }
    }
}
