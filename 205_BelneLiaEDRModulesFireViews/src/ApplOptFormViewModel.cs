/*
 * Builds a form with an application-options tab and a heater-diagram tab, and redraws the diagram
 * whenever it may become visible. This happens when the form's tab view is activated, when the
 * user switches to the diagram tab, or when the navigation tree selects this form's node.
 * InitTabsInForm stores the diagram view that all three refresh paths use, so it must run before
 * any of them fire. UnSubscribeEvent removes both subscriptions that InitTabsInForm added before
 * it calls the base cleanup.
 */
using System;
using System.Management.Instrumentation;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ApplOptFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Matches the diagram's position as the second tab added in InitTabsInForm, so reordering
        /// the AddTab calls means changing this value.
        /// </summary>
        private const int HeaterDiagram_Tab_Index = 1;
        private ApplOptHeaterDiagramView view;
        private ApplOptHeaterDiagramViewModel viewModel;

        protected override void InitTabsInForm()
        {
            this.AddTab(new ApplicationOptionsView(), new ApplicationOptionsViewModel(this.UnitContainer), true);

            this.view = new ApplOptHeaterDiagramView();
            this.viewModel = new ApplOptHeaterDiagramViewModel(_App, this.view, this.UnitContainer);
            this.AddTab(this.view, this.viewModel, true, TabItemLayouts.WithoutGrid);

            this.OnSelectedTabItemChanging += new SelectedTabItemChanging(FormViewModel_OnSelectedTabItemChanging);
            this.EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(this.OnAppTreeNodeSelected);
        }

        public override void UnSubscribeEvent()
        {
            this.EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(this.OnAppTreeNodeSelected);
            this.OnSelectedTabItemChanging -= new SelectedTabItemChanging(FormViewModel_OnSelectedTabItemChanging);
            base.UnSubscribeEvent();
        }

        protected override void TabViewActivated()
        {
            this.view.Diagram.Refresh();
        }

        private void FormViewModel_OnSelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab)
        {
            // Refreshing only on a switch to the diagram tab avoids redrawing it while the options
            // tab is shown.
            if (newTabIndex == ApplOptFormViewModel.HeaterDiagram_Tab_Index)
            {
                this.view.Diagram.Refresh();
            }
        }

        private void OnAppTreeNodeSelected(Infrastructure.Events.NavigationTreeEvents.AppTreeNodeSelectedEventArgs args)
        {
            // Every form of this type receives the tree event, so the key check limits the refresh
            // to the form whose own node was selected.
            if (args.SelectedNode.Key == this.Key)
            {
                this.view.Diagram.Refresh();
            }
        }
    }
}
