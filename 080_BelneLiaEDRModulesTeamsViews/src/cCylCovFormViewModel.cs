/*
 * Fills the cCylCov form with three tabs, geometry, stiffening rings and materials, each a new
 * view paired with a view model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cCylCovFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			this.AddTab(new GeometryView(), new GeometryViewModel(this.UnitContainer));

			this.AddTab(new StiffeningRingsView(), new StiffeningRingsViewModel(this.UnitContainer));

			this.AddTab(new MaterialsView(), new MaterialsViewModel(this.UnitContainer));
		}

		#region Constructors

		public cCylCovFormViewModel()
		{
		}

		#endregion
	}
}
