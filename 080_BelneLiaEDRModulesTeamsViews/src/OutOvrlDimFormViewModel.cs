/*
 * Builds three grid tabs: Overall Dimensions, Fitting Locations and Miscellaneous. Each is paired
 * with a FixedReportViewModel captioned from the strings below. The first two views receive _App
 * and the last does not. There is no enabling logic and no UpdateTabStatus override here, so this
 * class never disables a tab.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutOvrlDimFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _FittingLocations = "Fitting Locations";
		readonly string _Miscellaneous = "Miscellaneous";
		readonly string _OverallDimensions = "Overall Dimensions";
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			UserControl OverallDimensionsView = new OverallDimensionsView(_App);
			// Typed as FormTabViewModelBase, unlike the other two, though the object is still a
			// FixedReportViewModel.
			FormTabViewModelBase OverallDimensionsViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _OverallDimensions };
			AddTab(OverallDimensionsView, OverallDimensionsViewModel, true, TabItemLayouts.GRID);

			UserControl FittingLocationsView = new FittingLocationsView(_App);
			FixedReportViewModel FittingLocationsFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FittingLocations };
			AddTab(FittingLocationsView, FittingLocationsFixedReportViewModel, true, TabItemLayouts.GRID);

			UserControl OutMiscellaneousView = new OutMiscellaneousView();
			FixedReportViewModel OutMiscellaneousFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _Miscellaneous };
			AddTab(OutMiscellaneousView, OutMiscellaneousFixedReportViewModel, true, TabItemLayouts.GRID);
		}
		#endregion
	}
}
