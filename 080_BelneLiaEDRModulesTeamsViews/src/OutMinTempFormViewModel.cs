/*
 * Builds four grid tabs in this order: MAWP, MDMT, Test Pressure, PWHT. MDMT or PWHT is disabled
 * when its result arrays hold no data. MDMTList and PWHTList set the flags that CheckTabEnable
 * reads. UpdateTabStatus first reloads the Test Pressure view's language and then repeats that
 * sequence. MAWP and Test Pressure are never disabled here.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutMinTempFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _MAWP = "MAWP";
		readonly string _MDMT = "MDMT";
		readonly string _PWHT = "PWHT";
		readonly string _TestPressure = "Test Pressure";
		#endregion

		#region Members
		bool PWHTPresent;
		bool MDMTPresent;
		/// <summary>
		/// Only the Test Pressure view is kept, since UpdateTabStatus calls back into it.
		/// </summary>
		private TestPressureView _TestPressureView;
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			//MAWP
			UserControl MAWPView = new MAWPView();
			FixedReportViewModel MAWPViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _MAWP };
			AddTab(MAWPView, MAWPViewModel, true, TabItemLayouts.GRID);

			//MDMT
			UserControl MDMTView = new MDMTView();
			FixedReportViewModel MDMTViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _MDMT };
			AddTab(MDMTView, MDMTViewModel, true, TabItemLayouts.GRID);

			//Test Pressure
			_TestPressureView = new TestPressureView();
			FixedReportViewModel TestPressureViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _TestPressure };
			AddTab(_TestPressureView, TestPressureViewModel, true, TabItemLayouts.GRID);

			//PWHT
			UserControl PWHTView = new PWHTView();
			FixedReportViewModel PWHTViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _PWHT };
			AddTab(PWHTView, PWHTViewModel, true, TabItemLayouts.GRID);

			MDMTList();
			PWHTList();
			CheckTabEnable();
		}

		public override void UpdateTabStatus() {
			_TestPressureView.LoadLanguage();
			MDMTList();
			PWHTList();
			CheckTabEnable();
		}
		#endregion

		#region Private
		/// <summary>
		/// Stops at the first array that exists and is not empty; null or empty arrays count as
		/// missing, so MDMTPresent stays false only when all three are.
		/// </summary>
		private void MDMTList() {
			MDMTPresent = false;
			List<IATVArray> list = new List<IATVArray>();
			list.Add(_App.ResultArrays["ArMDMTCompName"]);
			list.Add(_App.ResultArrays["ArMDMTCurve"]);
			list.Add(_App.ResultArrays["ArMDMTemp"]);

			foreach (IATVArray item in list)
				if (item != null && !item.IsEmpty()) {
					MDMTPresent = true;
					return;
				}
		}

		private void PWHTList() {
			PWHTPresent = false;
			List<IATVArray> list = new List<IATVArray>();
			list.Add(_App.ResultArrays["ArPWHTCompName"]);
			list.Add(_App.ResultArrays["ArPWHTMtlName"]);
			list.Add(_App.ResultArrays["ArPWHTThk"]);
			list.Add(_App.ResultArrays["ArPWHTCodeSection"]);
			list.Add(_App.ResultArrays["ArPWHT-P-No"]);
			list.Add(_App.ResultArrays["ArPWHT-Gr-No"]);

			foreach (IATVArray item in list)
				if (item != null && !item.IsEmpty()) {
					PWHTPresent = true;
					return;
				}
		}

		/// <summary>
		/// Indices 1 and 3 are MDMT and PWHT by the order of the AddTab calls. Index 2, Test
		/// Pressure, sits between them and is left enabled, and index 0 is the fallback selection.
		/// </summary>
		private void CheckTabEnable() {
			foreach (Tab tab in TabsInForm)
				tab.TabIsEnabled = true;

			if (!MDMTPresent)
				TabsInForm[1].TabIsEnabled = false;

			if (!PWHTPresent)
				TabsInForm[3].TabIsEnabled = false;

			if (!SelectedTab.TabIsEnabled)
				SelectedTab = TabsInForm[0];
		}
		#endregion
	}
}
