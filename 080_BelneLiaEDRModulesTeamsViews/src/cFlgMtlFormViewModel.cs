/*
 * Fills the cFlgMtl form with two tabs, vessel flange material and flange gasket cover material,
 * each a new view with a view model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cFlgMtlFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new VesselFlangeMaterialView(), new VesselFlangeMaterialViewModel(this.UnitContainer));

			this.AddTab(new FlangeGasketCoverMaterialView(), new FlangeGasketCoverMaterialViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cFlgMtlFormViewModel()
		{
		}

		#endregion
	}
}
