/*
 * Fills the cNozzle form with four tabs: vessel, nozzle, heads joint efficiencies and
 * cNozzleMaterials. Each pairs a new view with a view model built from the form's UnitContainer;
 * the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cNozzleFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new VesselView(), new VesselViewModel(this.UnitContainer));

			this.AddTab(new NozzleView(), new NozzleViewModel(this.UnitContainer));

			this.AddTab(new HeadsJointEfficienciesView(), new HeadsJointEfficienciesViewModel(this.UnitContainer));

			this.AddTab(new cNozzleMaterialsView(), new cNozzleMaterialsViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cNozzleFormViewModel()
		{
		}

		#endregion
	}
}
