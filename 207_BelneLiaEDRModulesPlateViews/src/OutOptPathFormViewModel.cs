/*
 * Builds a form with one horizontal tab that pairs the optimization path view, taken from the
 * XAMLViews namespace, with its view model.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.PlateViews.XAMLViews;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutOptPathFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new OptimizationPathView(), new OptimizationPathViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
