/*
 * Fills the cFlange1 form with four tabs: vessel flange, flange geometry, cFlange1GeometryContd
 * and miscellaneous. Each pairs a new view with a view model built from the form's UnitContainer;
 * the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cFlange1FormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new VesselFlangeView(), new VesselFlangeViewModel(this.UnitContainer));

			this.AddTab(new FlangeGeometryView(), new FlangeGeometryViewModel(this.UnitContainer));

			this.AddTab(new cFlange1GeometryContdView(), new cFlange1GeometryContdViewModel(this.UnitContainer));

			this.AddTab(new MiscellaneousView(), new MiscellaneousViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cFlange1FormViewModel()
		{
		}

		#endregion
	}
}
