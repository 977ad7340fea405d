/*
 * Builds the convection banks form from five tabs and keeps its connections diagram tab usable and
 * current. InitTabsInForm creates each view and view model, adds them in tab order, and hooks
 * tab-change and tree-selection events. It then calls InitControls, which watches two scalars
 * through an EDRScalarsNotifyViewModel; a change to either one reruns SetTabEnabled. The
 * connections diagram is redrawn just before its tab is selected and when this form's node is
 * chosen in the tree. UnSubscribeEvent detaches each handler added here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Modules.FireViews
{
	public class ConvectionBanksFormViewModel : FormViewModelBase
	{
		/// <summary>
		/// Scalar keys read from _App.Scalars and handed to the watcher; the bank count key also
		/// drives SetTabEnabled.
		/// </summary>
		private static readonly string _Fbox_NumCbanks = "Fbox_NumCbanks";
		private static readonly string _CalcType_NumProcStreams = "CalcType_NumProcStreams";

		private ConnectionsDiagramView _connectionDiagramView;
		private ConnectionsDiagramViewModel _ConnectionsDiagramTab;
		private ConvectionBanksLayoutViewModel _ConvectionBanksLayoutTab;
		private ConvectionBanksLayoutView _convectionBanksLayoutView;
		private EDRScalarsNotifyViewModel _EDRScalarsNotify;
		private FinsStudsViewModel _FinsStudsTab;
		private BundleDetailsViewModel _LayoutDiagramTab;
		private BundleDetailsView _layoutDiagramView;
		/// <summary>
		/// Position of the connections diagram tab, which is the fifth AddTab call in
		/// InitTabsInForm; reordering the tabs means changing this value.
		/// </summary>
		private const int ConnectionsDiagram_Tab_Index = 4;
		private TubesViewModel _TubesTab;

		protected override void InitTabsInForm()
		{
			_layoutDiagramView = new BundleDetailsView(_App);
			_connectionDiagramView = new ConnectionsDiagramView();
			_convectionBanksLayoutView = new ConvectionBanksLayoutView();

			_ConvectionBanksLayoutTab = new ConvectionBanksLayoutViewModel(UnitContainer);
			_TubesTab = new TubesViewModel(UnitContainer);
			_FinsStudsTab = new FinsStudsViewModel(UnitContainer);
			_LayoutDiagramTab = new BundleDetailsViewModel(_App, _layoutDiagramView, UnitContainer);
			_ConnectionsDiagramTab = new ConnectionsDiagramViewModel(_App, _connectionDiagramView, UnitContainer);

			AddTab(_convectionBanksLayoutView, _ConvectionBanksLayoutTab);
			AddTab(new TubesView(), _TubesTab);
			AddTab(new FinsStudsView(), _FinsStudsTab);
			AddTab(_layoutDiagramView, _LayoutDiagramTab, tabitemLayouts: TabItemLayouts.Diagram);
			AddTab(_connectionDiagramView, _ConnectionsDiagramTab, tabitemLayouts: TabItemLayouts.Diagram);

			OnSelectedTabItemChanging += FormViewModel_OnSelectedTabItemChanging;
			EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(OnAppTreeNodeSelected);
			// Runs after every tab is added so that SetTabEnabled can find the tab at
			// ConnectionsDiagram_Tab_Index.
			InitControls();
		}

		public override void UnSubscribeEvent()
		{
			OnSelectedTabItemChanging -= FormViewModel_OnSelectedTabItemChanging;
			EventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(OnAppTreeNodeSelected);
			_EDRScalarsNotify.ItemChanged -= EDRScalarsNotify_ItemChanged;
			base.UnSubscribeEvent();
		}

		private void InitControls()
		{
			try
			{
				// The process stream count and the convection bank count are watched; any change
				// to them refreshes the tab state and calls TabViewActivated.
				var scalarsCollection = new List<string>();
				scalarsCollection.Add(_CalcType_NumProcStreams);
				scalarsCollection.Add(_Fbox_NumCbanks);

				var propertyBag = new EDRPropertyBag();
				propertyBag.WriteProperty("ScalarsCollection", scalarsCollection);
				_EDRScalarsNotify = new EDRScalarsNotifyViewModel(_App, propertyBag);
				_EDRScalarsNotify.ItemChanged += EDRScalarsNotify_ItemChanged; 
			}
			catch { }

			SetTabEnabled();
		}

		private void LayoutDiagramTab_ATVSpread1_DataSelected(object data)
		{
			var nCbanks = (short)data;
			if (nCbanks > 0)
				_layoutDiagramView.Diagram.ConvectionBank = nCbanks;
		}

		private void EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
		{
			SetTabEnabled();
			TabViewActivated();
		}

		private void SetTabEnabled()
		{
			// Skips the update while the tab list or the diagram tab is not there yet.
			if (TabsInForm == null || TabsInForm[ConnectionsDiagram_Tab_Index] == null)
			{
				return;
			}
			// The scalar value is parsed from its text, so a bank count of 0 disables the tab and
			// 3 enables it; non-numeric text makes int.Parse throw.
			var nCbanks = int.Parse(_App.Scalars[_Fbox_NumCbanks].Value.ToString());
			TabsInForm[ConnectionsDiagram_Tab_Index].TabIsEnabled = nCbanks != 0;
		}
		protected override void TabViewActivated()
		{
		}

		private void FormViewModel_OnSelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab)
		{
			// Redraws the connections diagram just before its tab is shown; changes to any other
			// tab do nothing here.
			if (newTabIndex == ConnectionsDiagram_Tab_Index)
			{ 
				_connectionDiagramView.Diagram.Refresh();
			}
		}

		private void OnAppTreeNodeSelected(AppTreeNodeSelectedEventArgs args)
		{
			// Ignores selections of other nodes; only this form's own node refreshes the diagram
			// and the layout tab's bank list.
			if (args.SelectedNode.Key != Key)
				return; 

			_connectionDiagramView.Diagram.Refresh();
			_ConvectionBanksLayoutTab.UpdateDynaBankStrList();
		}	 
	}
}
