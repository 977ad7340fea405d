/*
 * Fills the cFlange2 form with five tabs: type, vessel flange geometry, cFlange2GeometryContd,
 * cFlange2Miscellaneous and MiscellaneousContd. Each pairs a new view with a view model built from
 * the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cFlange2FormViewModel : FormViewModelBase
	{
		#region Constructors

		public cFlange2FormViewModel()
		{
		}

		#endregion

		protected override void InitTabsInForm()
		{
			// Called without "this.", this still reaches the same inherited AddTab as the lines
			// below.
			AddTab(new TypeView(), new TypeViewModel(this.UnitContainer));

			this.AddTab(new GeometryVesselFlangeView(), new GeometryVesselFlangeViewModel(this.UnitContainer));

			this.AddTab(new cFlange2GeometryContdView(), new cFlange2GeometryContdViewModel(this.UnitContainer));

			this.AddTab(new cFlange2MiscellaneousView(), new cFlange2MiscellaneousViewModel(this.UnitContainer));

			this.AddTab(new MiscellaneousContdView(), new MiscellaneousContdViewModel(this.UnitContainer));
		}
	}
}
