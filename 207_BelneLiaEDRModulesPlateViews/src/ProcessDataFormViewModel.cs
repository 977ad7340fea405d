/*
 * Builds a form with one horizontal tab that pairs the process data view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
	public class ProcessDataFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new ProcessDataView(), new ProcessDataViewModel(UnitContainer), true, TabItemLayouts.Horizontal);
		}
	}
}
