/*
 * Builds a three-tab result form in this order: Cylinders & Covers, Kettle & Belts, Stiffening
 * Rings. The last two tabs are switched off when the results hold no data for them.
 * KettleBeltsList and StiffRingsList set two flags, and CheckTabEnable then reads them. The same
 * sequence runs at the end of InitTabsInForm and again on each UpdateTabStatus, after the grids
 * are refreshed. The indices in CheckTabEnable rely on TabsInForm keeping the order the tabs were
 * added in.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutCylCovFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _CylindersCovers = "Cylinders & Covers";
		readonly string _KettleBelts = "Kettle & Belts";
		readonly string _StiffeningRings = "Stiffening Rings";
		#endregion

		#region Members
		/// <summary>
		/// Written only by the two list checks and read by CheckTabEnable; false disables the
		/// matching tab.
		/// </summary>
		bool KettleBeltsPresent;
		bool StiffRingsPresent;
		/// <summary>
		/// Kept as fields, unlike the Stiffening Rings pair, because UpdateTabStatus calls back
		/// into these views with the kettle belt report model.
		/// </summary>
		private CylindersCoversView _CylindersCoversView;
		private FixedReportViewModel _CylindersCoversFixedReportViewModel;
		private KettleBeltsView _KettleBeltsView;
		private FixedReportViewModel _KettleBeltsFixedReportViewModel;
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			//Cyclinders & Covers tab
			_CylindersCoversView = new CylindersCoversView(_App);
			_CylindersCoversFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _CylindersCovers };
			AddTab(_CylindersCoversView, _CylindersCoversFixedReportViewModel, true, TabItemLayouts.GRID);

			//Kettle & Belts tab
			_KettleBeltsView = new KettleBeltsView(_App);
			_KettleBeltsFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _KettleBelts };
			AddTab(_KettleBeltsView, _KettleBeltsFixedReportViewModel, true, TabItemLayouts.GRID);

			//Stiffening Rings tab
			UserControl OutStiffeningRingsView = new OutStiffeningRingsView();
			FixedReportViewModel OutStiffeningRingsFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _StiffeningRings };
			AddTab(OutStiffeningRingsView, OutStiffeningRingsFixedReportViewModel, true, TabItemLayouts.GRID);

			KettleBeltsList();
			StiffRingsList();
			CheckTabEnable();
		}
		public override void UpdateTabStatus() {
			_CylindersCoversView.UpdateGridHeaders();

			_KettleBeltsView.Create_grdrKetBelt(_KettleBeltsFixedReportViewModel);
			KettleBeltsList();

			StiffRingsList();
			CheckTabEnable();
		}
		#endregion

		#region Private
		/// <summary>
		/// Stops at the first result array that exists and is not empty; a null entry counts as no
		/// data, so the flag stays false only when all thirteen are null or empty.
		/// </summary>
		private void KettleBeltsList() {
			KettleBeltsPresent = false;
			List<IATVArray> list = new List<IATVArray> {
				_App.ResultArrays["ArKetBeltHeadType"],
				_App.ResultArrays["ArKetBeltOD"],
				_App.ResultArrays["ArKetBeltCalcThk"],
				_App.ResultArrays["ArKetBeltTEMAThk"],
				_App.ResultArrays["ArKetBeltActualThk"],
				_App.ResultArrays["ArKetBeltX-Ray"],
				_App.ResultArrays["ArKetBeltJE"],
				_App.ResultArrays["ArKetBeltCorrAll"],
				_App.ResultArrays["ArKetBeltExtPres"],
				_App.ResultArrays["ArKetBeltLength"],
				_App.ResultArrays["ArKetBeltMaxPress"],
				_App.ResultArrays["ArKetBeltMinThk"],
				_App.ResultArrays["ArKetBeltMaxLength"]
			};

			foreach (IATVArray item in list) {
				if (item != null && !item.IsEmpty()) {
					KettleBeltsPresent = true;
					return;
				}
			}
		}

		/// <summary>
		/// Scans every scalar text without stopping early; any text longer than zero sets the flag,
		/// so twelve empty strings leave the Stiffening Rings tab disabled.
		/// </summary>
		private void StiffRingsList() {
			StiffRingsPresent = false;
			List<string> list = new List<string> {
				_App.ResultScalars["StiffRingNumber"].szValue,
				_App.ResultScalars["StiffRingThk"].szValue,
				_App.ResultScalars["StiffRingHeight"].szValue,
				_App.ResultScalars["StiffRingOD"].szValue,

				_App.ResultScalars["StiffRingNumberKLC"].szValue,
				_App.ResultScalars["StiffRingThkKLC"].szValue,
				_App.ResultScalars["StiffRingHeightKLC"].szValue,
				_App.ResultScalars["StiffRingODKLC"].szValue,

				_App.ResultScalars["StiffRingNumber2"].szValue,
				_App.ResultScalars["StiffRingThk2"].szValue,
				_App.ResultScalars["StiffRingHeight2"].szValue,
				_App.ResultScalars["StiffRingOD2"].szValue
			};

			foreach (string item in list) {
				if (item.Length > 0) {
					StiffRingsPresent = true;
				}
			}
		}

		/// <summary>
		/// Enables every tab first so a tab disabled by an earlier check comes back once its data
		/// appears. Index 0 is never disabled here, which is why it is the fallback when the
		/// selected tab ends up disabled.
		/// </summary>
		private void CheckTabEnable() {
			foreach (Tab tab in TabsInForm)
				tab.TabIsEnabled = true;

			if (!KettleBeltsPresent)
				TabsInForm[1].TabIsEnabled = false;

			if (!StiffRingsPresent)
				TabsInForm[2].TabIsEnabled = false;

			if (!SelectedTab.TabIsEnabled)
				SelectedTab = TabsInForm[0];
		}
		#endregion
	}
}
