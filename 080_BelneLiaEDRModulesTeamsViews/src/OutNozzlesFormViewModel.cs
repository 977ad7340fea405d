/*
 * Builds Nozzles, Nozzle Flanges and Domes grid tabs, and disables the Domes tab when none of the
 * dome result arrays hold data. The nozzle and nozzle-flange views and their report models are
 * kept so that UpdateTabStatus can rebuild their grids. UpdateTabStatus then recomputes
 * DomesPresent through DomesList, applies it in CheckTabEnable, and finally refreshes the Domes
 * grid. Only the Domes tab, index 2, is ever disabled.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutNozzlesFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _Domes = "Domes";
		readonly string _NozzleFlanges = "Nozzle Flanges";
		readonly string _Nozzles = "Nozzles";
		#endregion

		#region Members
		bool DomesPresent;

		private OutNozzlesNozzlesView _OutNozzlesNozzlesView;
		private FixedReportViewModel _OutNozzlesNozzlesFixedReportViewModel;
		private OutNozzlesNozzleFlangesView _OutNozzlesNozzleFlangesView;
		private FixedReportViewModel _OutNozzlesNozzleFlangesFixedReportViewModel;
		/// <summary>
		/// Kept so UpdateTabStatus can refresh its grid after the enable state has been set.
		/// </summary>
		private DomesView _OutDomesView;
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			//Nozzles tab
			_OutNozzlesNozzlesView = new OutNozzlesNozzlesView(_App);
			_OutNozzlesNozzlesFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Nozzles };
			AddTab(_OutNozzlesNozzlesView, _OutNozzlesNozzlesFixedReportViewModel, true, TabItemLayouts.GRID);

			//Nozzle Flanges tab
			_OutNozzlesNozzleFlangesView = new OutNozzlesNozzleFlangesView(_App);
			_OutNozzlesNozzleFlangesFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _NozzleFlanges };
			AddTab(_OutNozzlesNozzleFlangesView, _OutNozzlesNozzleFlangesFixedReportViewModel, true, TabItemLayouts.GRID);

			//Domes tab
			_OutDomesView = new DomesView();
			FixedReportViewModel OutDomesViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Domes };
			AddTab(_OutDomesView, OutDomesViewModel, true, TabItemLayouts.GRID);

			DomesList();
			CheckTabEnable();
		}

		public override void UpdateTabStatus() {
			// The nozzle grid and the impingement details grid are both rebuilt into the same
			// report model.
			_OutNozzlesNozzlesView.Create_grdbNozzles(_OutNozzlesNozzlesFixedReportViewModel);
			_OutNozzlesNozzlesView.Create_grdbImpingementDetails(_OutNozzlesNozzlesFixedReportViewModel);
			_OutNozzlesNozzleFlangesView.Create_grdbNozFlg(_OutNozzlesNozzleFlangesFixedReportViewModel);
			DomesList();
			CheckTabEnable();
			// The null check skips the refresh when the Domes view was never created.
			if (_OutDomesView != null) {
				_OutDomesView.RefreshGrdbDomes();
			}
		}
		#endregion private

		#region private
		/// <summary>
		/// The first array that exists and is not empty sets DomesPresent and ends the scan; if all
		/// twenty-two are null or empty, the flag stays false.
		/// </summary>
		private void DomesList() {
			DomesPresent = false;
			List<IATVArray> list = new List<IATVArray> {
				_App.ResultArrays["ArDomeDesignator"],
				_App.ResultArrays["ArDomeShellTubes"],
				_App.ResultArrays["ArDomeCylOD"],
				_App.ResultArrays["ArDomeOD"],
				_App.ResultArrays["ArDomeCylCalThk"],
				_App.ResultArrays["ArDomeCalThk"],
				_App.ResultArrays["ArDomeCylMinThk"],
				_App.ResultArrays["ArDomeMinThk"],
				_App.ResultArrays["ArDomeCylActThk"],
				_App.ResultArrays["ArDomeActThk"],
				_App.ResultArrays["ArDomeRPOD"],
				_App.ResultArrays["ArDomeCylRPOD"],
				_App.ResultArrays["ArDomeRPThk"],
				_App.ResultArrays["ArDomeCylRPThk"],
				_App.ResultArrays["ArDomeCorrAll"],
				_App.ResultArrays["ArDomeCylCorrAll"],
				_App.ResultArrays["ArDomeExtPres"],
				_App.ResultArrays["ArDomeCylExtPres"],
				_App.ResultArrays["ArDomeLenExtPres"],
				_App.ResultArrays["ArDomeCylLenExtPres"],
				_App.ResultArrays["ArDomeMaxExtPres"],
				_App.ResultArrays["ArDomeCylMaxExtPres"]
			};

			foreach (IATVArray item in list) {
				if (item != null && !item.IsEmpty()) {
					DomesPresent = true;
					return;
				}
			}
		}

		/// <summary>
		/// Re-enabling every tab first lets the Domes tab return once dome data appears. The
		/// fallback to index 0 moves the selection off a disabled Domes tab.
		/// </summary>
		private void CheckTabEnable() {
			foreach (Tab tab in TabsInForm)
				tab.TabIsEnabled = true;

			if (!DomesPresent)	//Domes tab
				TabsInForm[2].TabIsEnabled = false;

			if (!SelectedTab.TabIsEnabled)
				SelectedTab = TabsInForm[0];
		}
		#endregion
	}
}
