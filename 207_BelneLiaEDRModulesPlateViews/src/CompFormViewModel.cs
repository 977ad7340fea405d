/*
 * Builds the composition form from six horizontal tabs in this order: composition, property
 * methods, interaction parameters, NRTL, Uniquac and advanced options. Each tab pairs a new view
 * with a new view model that is given the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.PropertiesViews;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class CompFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new CompositionView(), new CompositionViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
			AddTab(new PropertyMethodsView(), new PropertyMethodsViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
			AddTab(new InteractionParametersView(), new InteractionParametersViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
			AddTab(new NRTLView(), new NRTLViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
			AddTab(new UniquacView(), new UniquacViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
			AddTab(new AdvancedOptionsView(), new AdvancedOptionsViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
