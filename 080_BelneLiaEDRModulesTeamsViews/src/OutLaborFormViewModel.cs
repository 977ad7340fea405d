/*
 * Builds three text-box tabs in this order: Component Labor, Assembly Labor, Tubesheet-Bundle. The
 * third tab is switched on or off from the ExchVess scalar. CheckTabEnable runs at the end of
 * InitTabsInForm and again on each UpdateTabStatus.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using BelneLia.EDR.Modules.TeamsViews.TabViewModels;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutLaborFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _AssemblyLabor = "Assembly Labor";
		readonly string _ComponentLabor = "Component Labor";
		readonly string _TubesheetBundle = "Tubesheet-Bundle";
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			UserControl OutputComponentLaborView = new ComponentlaborView();
			FormTabViewModelBase OutputComponentLaborViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _ComponentLabor };
			AddTab(OutputComponentLaborView, OutputComponentLaborViewModel, true, TabItemLayouts.TEXTBOX);

			UserControl OutputAssemblyLaborView = new AssemblyLaborView();
			FormTabViewModelBase OutputAssemblyLaborViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _AssemblyLabor };
			AddTab(OutputAssemblyLaborView, OutputAssemblyLaborViewModel, true, TabItemLayouts.TEXTBOX);

			UserControl OutputTubesheetBundleView = new TubesheetBundleView(_App);
			FormTabViewModelBase OutputTubesheetBundleViewModel = new OutTubesheetBundleViewModel(UnitContainer) { TabCaptionDefault = _TubesheetBundle };
			AddTab(OutputTubesheetBundleView, OutputTubesheetBundleViewModel, true, TabItemLayouts.TEXTBOX);

			CheckTabEnable();
		}

		public override void UpdateTabStatus() {
			CheckTabEnable();
		}
		#endregion

		#region Private
		/// <summary>
		/// Only index 2 is touched, so the two labor tabs keep whatever state they had. Example:
		/// ExchVess "2" disables Tubesheet-Bundle and moves a selection there back to tab 0; any
		/// other text, including an empty one, leaves it enabled.
		/// </summary>
		private void CheckTabEnable() {
			TabsInForm[2].TabIsEnabled = true;
			if (_App.Scalars["ExchVess"].szValue == "2") {
				TabsInForm[2].TabIsEnabled = false;
			}

			if (!SelectedTab.TabIsEnabled)
				SelectedTab = TabsInForm[0];
		}
		#endregion
	}
}
