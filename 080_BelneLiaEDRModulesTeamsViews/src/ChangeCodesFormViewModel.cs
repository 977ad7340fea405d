/*
 * Fills the change-codes form with three tabs, change codes, hydro test case and design load
 * combinations, each a new view with a view model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class ChangeCodesFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new ChangeCodesChangeCodesView(), new ChangeCodesChangeCodesViewModel(this.UnitContainer));

			this.AddTab(new HydroTestCaseView(), new HydroTestCaseViewModel(this.UnitContainer));

			this.AddTab(new DesignLoadCombinationsView(), new DesignLoadCombinationsViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public ChangeCodesFormViewModel()
		{
		}

		#endregion
	}
}
