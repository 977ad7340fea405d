/*
 * Fills the bundle form with three tabs, pass layout, bundle and clearances, each a new view
 * paired with a view model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class BundleFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			this.AddTab(new PassLayoutView(), new PassLayoutViewModel(this.UnitContainer));
			this.AddTab(new BundleView(), new BundleViewModel(this.UnitContainer));
			this.AddTab(new ClearancesView(), new ClearancesViewModel(this.UnitContainer));
		}

		#region Constructors

		public BundleFormViewModel()
		{
		}

		#endregion
	}
}
