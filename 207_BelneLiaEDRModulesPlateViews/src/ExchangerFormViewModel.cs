/*
 * Shows the exchanger diagram in one vertical tab and redraws it whenever the watched
 * PlateProgMode scalar changes. InitTabsInForm creates the view first, so the diagram view model
 * can be built around it, and then calls InitControls. InitControls creates a scalar notifier
 * whose ItemChanged handler calls TabViewActivated, the same diagram refresh that runs when the
 * tab is activated. UnSubscribeEvent removes that handler before the base teardown runs.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class ExchangerFormViewModel : FormViewModelBase
	{
		private static readonly string _PlateProgMode = "PlateProgMode";
		/// <summary>
		/// Set only by InitControls, and UnSubscribeEvent reads it, so InitControls must run before
		/// UnSubscribeEvent.
		/// </summary>
		private Infrastructure.CommonViewModel.EDRScalarsNotifyViewModel _EDRScalarsNotify;

		private ExchangerDiagramView view;
		private ExchangerDiagramViewModel viewModel;


		protected override void InitTabsInForm()
		{
			view = new ExchangerDiagramView();
			viewModel = new ExchangerDiagramViewModel(_App, view, UnitContainer);
			AddTab(view, viewModel, true, TabItemLayouts.Vertical);

			InitControls();
		}

		protected override void TabViewActivated()
		{
			view.Diagram.Refresh();
		}

		public override void UnSubscribeEvent()
		{
			_EDRScalarsNotify.ItemChanged -= EDRScalarsNotify_ItemChanged;
			base.UnSubscribeEvent();
		}

		#region CommonControls
		private void InitControls()
		{
			try
			{
				List<string> vars = new List<string>();
				vars.Add(_PlateProgMode);

				Infrastructure.BasicDataTypes.EDRPropertyBag propBag = new Infrastructure.BasicDataTypes.EDRPropertyBag();
				propBag.WriteProperty("ScalarsCollection", vars);

				_EDRScalarsNotify = new Infrastructure.CommonViewModel.EDRScalarsNotifyViewModel(_App, propBag);
				_EDRScalarsNotify.ItemChanged += EDRScalarsNotify_ItemChanged;
			}
			catch { }
		}


		private void EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
		{
			TabViewActivated();
		}

		#endregion
	}
}
