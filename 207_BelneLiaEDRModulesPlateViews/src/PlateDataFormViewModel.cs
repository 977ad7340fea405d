/*
 * Shows plate details and asymmetric plates in two horizontal tabs, and keeps the plate name,
 * manufacturer and save command in step with the PlateGeometry scalar. InitTabsInForm keeps the
 * details view and view model, starts a notifier that watches PlateGeometry, then runs
 * CheckPlateType once so the form matches the loaded value. Each later change to that scalar
 * reruns CheckPlateType and then refreshes the diagram. UnSubscribeEvent removes the change
 * handler.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class PlateDataFormViewModel : FormViewModelBase
	{
		private static readonly string _PlateProgMode = "PlateProgMode";
		private static readonly string _PlateGeometry = "PlateGeometry";

		private Infrastructure.CommonViewModel.EDRScalarsNotifyViewModel _EDRScalarsNotify;

		private PlateDetailsView view;
		private PlateDetailsViewModel viewModel;


		protected override void InitTabsInForm()
		{
			view = new PlateDetailsView();
			viewModel = new PlateDetailsViewModel(_App, view, UnitContainer);
			AddTab(view, viewModel, true, TabItemLayouts.Horizontal);

			AddTab(new AsymmetricPlatesView(), new AsymmetricPlatesViewModel(UnitContainer), true, TabItemLayouts.Horizontal);

			InitControls();

			// Must come after viewModel is created, because CheckPlateType sets cmdSaveIsEnabled
			// on it.
			CheckPlateType();
		}

		/// <summary>
		/// Does nothing when the tab is activated; the diagram is refreshed only by the
		/// scalar-change handler.
		/// </summary>
		protected override void TabViewActivated()
		{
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
				vars.Add(_PlateGeometry);

				Infrastructure.BasicDataTypes.EDRPropertyBag propBag = new Infrastructure.BasicDataTypes.EDRPropertyBag();
				propBag.WriteProperty("ScalarsCollection", vars);

				_EDRScalarsNotify = new Infrastructure.CommonViewModel.EDRScalarsNotifyViewModel(_App, propBag);
				_EDRScalarsNotify.ItemChanged += EDRScalarsNotify_ItemChanged;
			}
			catch { }
		}


		private void EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
		{
			CheckPlateType();
			viewModel.Diagram.Refresh();
		}

		/// <summary>
		/// PlateName and PlateManufacturer are enabled up front so that switching away from geometry
		/// "2" unlocks them again.
		/// </summary>
		private void CheckPlateType()
		{
			_App.Scalars["PlateName"].Enabled = true;
			_App.Scalars["PlateManufacturer"].Enabled = true;
			// A szValue of "2" runs CheckData(false), then disables both scalars and the save
			// command. Any other value leaves the two scalars enabled and sets the save command
			// enabled.
			if (_App.Scalars[_PlateGeometry].szValue == "2")
			{
				_App.CheckData(false);
				_App.Scalars["PlateManufacturer"].Enabled = false;
				_App.Scalars["PlateName"].Enabled = false;
				viewModel.cmdSaveIsEnabled = false;
			}
			else
				viewModel.cmdSaveIsEnabled = true;
		}
		#endregion
	}
}
