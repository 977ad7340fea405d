/*
 * Builds a form with one horizontal tab that pairs the materials of construction view with its
 * view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class ConstructionMaterialsFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new MaterialsofConstructionView(), new MaterialsofConstructionViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
