/*
 * Builds the firebox form from six tabs and keeps references to the layout tab and the diagram
 * view. A change in the layout tab's fired heater type selection reruns the data check and resets
 * the tube row layout choice. The firebox diagram is redrawn when the tab view is activated, just
 * before its tab is selected, and when this form's node is chosen in the tree. UnSubscribeEvent
 * detaches the three handlers hooked in InitTabsInForm.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Modules.FireViews
{
	public class FireboxFormViewModel : FormViewModelBase
	{
		/// <summary>
		/// Index of the diagram tab, the sixth tab added; it must follow the AddTab order in
		/// InitTabsInForm.
		/// </summary>
		private const int FireboxDiagram_Tab_Index = 5;
		private FireboxDiagramView view;
		private FireboxDiagramViewModel viewModel;
		private LayoutViewModel _LayoutTab;
		private MainTubeRowsViewModel _MainTubeRowsTab;
		private RoofTubeRowsViewModel _RoofTubeRowsTab;
		private TubeDetailsViewModel _TubeDetailsTab;

		protected override void InitTabsInForm()
		{
			_LayoutTab = new LayoutViewModel(UnitContainer);
			_MainTubeRowsTab = new MainTubeRowsViewModel(UnitContainer);
			_RoofTubeRowsTab = new RoofTubeRowsViewModel(UnitContainer);
			_TubeDetailsTab = new TubeDetailsViewModel(UnitContainer);

			AddTab(new LayoutView(), _LayoutTab);
			AddTab(new MainTubeRowsView(), _MainTubeRowsTab);
			AddTab(new RoofTubeRowsView(), _RoofTubeRowsTab);
			AddTab(new TubeDetailsView(), _TubeDetailsTab, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(new GasOfftakeView(), new GasOfftakeViewModel(UnitContainer));

			view = new FireboxDiagramView();
			viewModel = new FireboxDiagramViewModel(_App, view, UnitContainer);
			AddTab(view, viewModel, tabitemLayouts: TabItemLayouts.Diagram);
			OnSelectedTabItemChanging += FormViewModel_OnSelectedTabItemChanging;
			EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(OnAppTreeNodeSelected);
			_LayoutTab.Fbox_FiredHeaterType.SelectionItemChanged += Fbox_FiredHeaterType_SelectionItemChanged;
		}

		public override void UnSubscribeEvent()
		{
			EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(OnAppTreeNodeSelected);
			OnSelectedTabItemChanging -= FormViewModel_OnSelectedTabItemChanging;
			_LayoutTab.Fbox_FiredHeaterType.SelectionItemChanged -= Fbox_FiredHeaterType_SelectionItemChanged;
			base.UnSubscribeEvent();
		}

		private void Fbox_FiredHeaterType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
		{

			// Calls CheckData(false) before the tube row layout is reassigned.
			_App.CheckData(false);

			// Keys above 2 assign Fbox_TubeRowLayoutBox and the rest Fbox_TubeRowLayoutCyl, each
			// with 0. For example, key 3 gives the Box variant and key 2 gives the Cyl variant.
			if (e.SelectionItemKey > 2)
			{
				_LayoutTab.Fbox_TubeRowLayout.Assign("Fbox_TubeRowLayoutBox", 0);
			}
			else
			{
				_LayoutTab.Fbox_TubeRowLayout.Assign("Fbox_TubeRowLayoutCyl", 0);
			}
		}

		protected override void TabViewActivated()
		{
			view.Diagram.Refresh();
		}

		private void FormViewModel_OnSelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab)
		{
			if(newTabIndex == FireboxDiagram_Tab_Index)
			{ 
				view.Diagram.Refresh();
			}
		}

		private void OnAppTreeNodeSelected(AppTreeNodeSelectedEventArgs args)
		{
			// Only a selection of this form's own node redraws the diagram.
			if (args.SelectedNode.Key != Key)
				return; 

			view.Diagram.Refresh();
		}	 
	}
}
