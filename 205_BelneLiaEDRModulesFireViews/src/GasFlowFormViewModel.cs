/*
 * Builds the gas flow form from stack, ducting and heater diagram tabs. The heater diagram is
 * redrawn when the tab view is activated, just before the diagram tab is selected, and when this
 * form's node is chosen in the tree. UnSubscribeEvent removes both handlers added in
 * InitTabsInForm.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Modules.FireViews
{
	public class GasFlowFormViewModel : FormViewModelBase
	{
		private HeaterDiagramView view;
		private HeaterDiagramViewModel viewModel;
		/// <summary>
		/// The diagram is the third tab added, after stack and ducting; this index must match that
		/// AddTab order.
		/// </summary>
		private const int HeaterDiagram_Tab_Index = 2;

		protected override void InitTabsInForm()
		{
			AddTab(new StackView(), new StackViewModel(UnitContainer));
			AddTab(new DuctingView(), new DuctingViewModel(UnitContainer));

			view = new HeaterDiagramView();
			viewModel = new HeaterDiagramViewModel(_App, view, UnitContainer);
			AddTab(view, viewModel, tabitemLayouts: TabItemLayouts.Diagram); 
			OnSelectedTabItemChanging += FormViewModel_OnSelectedTabItemChanging;
			EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(OnAppTreeNodeSelected);
		}

		public override void UnSubscribeEvent()
		{
			EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(OnAppTreeNodeSelected);
			OnSelectedTabItemChanging -= FormViewModel_OnSelectedTabItemChanging;

			base.UnSubscribeEvent();
		}

		protected override void TabViewActivated()
		{
			view.Diagram.Refresh();
		}

		private void FormViewModel_OnSelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab)
		{
			if (newTabIndex == HeaterDiagram_Tab_Index)
			{
				view.Diagram.Refresh();
			} 
		}

		private void OnAppTreeNodeSelected(AppTreeNodeSelectedEventArgs args)
		{
			// Selections of other tree nodes are ignored.
			if (args.SelectedNode.Key != Key)
				return; 

			view.Diagram.Refresh();
		}	 
	}
}
