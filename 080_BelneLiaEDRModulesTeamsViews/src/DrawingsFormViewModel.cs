/*
 * Fills the drawings form with two tabs, drawings and setting plan tubelayout, each a new view
 * with a view model built from the inherited UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class DrawingsFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
            AddTab(new DrawingsView(), new DrawingsViewModel(UnitContainer));

            AddTab(new SettingPlanTubelayoutView(), new SettingPlanTubelayoutViewModel(UnitContainer));
        }

		#endregion

		#region Constructors

		public DrawingsFormViewModel()
		{
		}

		#endregion
	}
}
