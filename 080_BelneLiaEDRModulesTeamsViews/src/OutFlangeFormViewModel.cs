/*
 * Builds a Flanges grid tab and a Backing Flanges grid tab, and disables the backing tab when none
 * of its result arrays hold data. BackFlangeList sets BackFlangePresent for CheckTabEnable.
 * UpdateTabStatus first reloads the Flanges grid data and then repeats that check. Index 1 relies
 * on Backing Flanges being the second tab added.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutFlangeFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _BackingFlanges = "Backing Flanges";
		readonly string _Flanges = "Flanges";
		#endregion

		#region Members
		bool BackFlangePresent;
		/// <summary>
		/// Kept as fields because UpdateTabStatus hands this report model back to the view to
		/// reload its grid.
		/// </summary>
		private OutFlangeFlangesView _OutFlangeFlangesView;
		private FixedReportViewModel _OutFlangeFlangesFixedReportViewModel;
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			//Flanges tab
			_OutFlangeFlangesView = new OutFlangeFlangesView(_App);
			_OutFlangeFlangesFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Flanges };
			AddTab(_OutFlangeFlangesView, _OutFlangeFlangesFixedReportViewModel, true, TabItemLayouts.GRID);

			//Backing Flanges tab
			UserControl BackingFlangesView = new BackingFlangesView(_App);
			FixedReportViewModel BackingFlangesFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _BackingFlanges };
			AddTab(BackingFlangesView, BackingFlangesFixedReportViewModel, true, TabItemLayouts.GRID);

			BackFlangeList();
			CheckTabEnable();
		}

		public override void UpdateTabStatus() {
			_OutFlangeFlangesView.UpdateGridData(_OutFlangeFlangesFixedReportViewModel);
			BackFlangeList();
			CheckTabEnable();
		}
		#endregion

		#region Private
		/// <summary>
		/// Stops at the first array that exists and is not empty; if all twelve are null or empty,
		/// the flag stays false and the Backing Flanges tab is disabled.
		/// </summary>
		private void BackFlangeList() {
			BackFlangePresent = false;
			List<IATVArray> list = new List<IATVArray> {
				_App.ResultArrays["ArBRFlgOD"],
				_App.ResultArrays["ArBRFlgBoltCir"],
				_App.ResultArrays["ArBRFlgBoltDia"],
				_App.ResultArrays["ArBRFlgBoltNum"],
				_App.ResultArrays["ArBRFlgGaskOD"],
				_App.ResultArrays["ArBRFlgGaskWidth"],
				_App.ResultArrays["ArBRFlgGaskTks"],
				_App.ResultArrays["ArBRFlgID"],
				_App.ResultArrays["ArBRFlgCalcTks"],
				_App.ResultArrays["ArBRFlgRec"],
				_App.ResultArrays["ArBRFlgActTks"],
				_App.ResultArrays["ArBRFlgNum"]
			};

			foreach (var item in list) {
				if (item != null && !item.IsEmpty()) {
					BackFlangePresent = true;
					return;
				}
			}
		}

		/// <summary>
		/// Resetting every tab to enabled first keeps an earlier disable from sticking after data
		/// appears.
		/// </summary>
		private void CheckTabEnable() {
			foreach (Tab tab in TabsInForm)
				tab.TabIsEnabled = true;

			if (!BackFlangePresent)
				TabsInForm[1].TabIsEnabled = false;

			if (!SelectedTab.TabIsEnabled)
				SelectedTab = TabsInForm[0];
		}
		#endregion
	}
}
