/*
 * Builds the methods form from three tabs for process streams, firebox and flue gas, each view
 * model sharing the form's unit container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class MethodsFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new MethodsProcessStreamsView(), new MethodsProcessStreamsViewModel(UnitContainer));
			AddTab(new MethodsFireboxView(), new MethodsFireboxViewModel(UnitContainer));
			AddTab(new MethodsFlueGasView(), new MethodsFlueGasViewModel(UnitContainer));
		}
	}
}
