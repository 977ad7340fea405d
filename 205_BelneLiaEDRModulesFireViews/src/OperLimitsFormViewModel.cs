/*
 * Builds the operating limits form from three tabs for firebox, banks and streams, each view model
 * sharing the form's unit container.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OperLimitsFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new OperLimitsFireboxView(), new OperLimitsFireboxViewModel(UnitContainer));
			AddTab(new OperLimitsBanksView(), new OperLimitsBanksViewModel(UnitContainer));
			AddTab(new OperLimitsStreamsView(), new OperLimitsStreamsViewModel(UnitContainer));
		}
	}
}
