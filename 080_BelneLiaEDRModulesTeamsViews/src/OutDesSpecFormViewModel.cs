/*
 * Builds a fixed two-tab grid form: Design Specifications, then Materials of Construction. Each
 * tab pairs its view with a FixedReportViewModel captioned from the strings below. Only
 * InitTabsInForm is overridden, so this class never switches a tab off.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutDesSpecFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _DesignSpecifications = "Design Specifications";
		readonly string _MaterialsofConstruction = "Materials of Construction";
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			UserControl DesignSpecificationsView = new DesignSpecificationsView();
			FixedReportViewModel DesignSpecificationsFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _DesignSpecifications };
			AddTab(DesignSpecificationsView, DesignSpecificationsFixedReportViewModel, true, TabItemLayouts.GRID);

			UserControl MaterialsofConstructionView = new MaterialsofConstructionView();
			FixedReportViewModel MaterialsofConstructionFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _MaterialsofConstruction };
			AddTab(MaterialsofConstructionView, MaterialsofConstructionFixedReportViewModel, true, TabItemLayouts.GRID);
		}
		#endregion
	}
}
