/*
 * Fills the cIFH form with six tabs: IFHType, IFHTypecontd, cIFHCylinders, heads, cIFHGeometry and
 * cIFHMiscellaneous. Each pairs a newly made view with a view model built from the form's
 * UnitContainer, and the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cIFHFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			this.AddTab(new IFHTypeView(), new IFHTypeViewModel(this.UnitContainer));

			this.AddTab(new IFHTypecontdView(), new IFHTypecontdViewModel(this.UnitContainer));

			this.AddTab(new cIFHCylindersView(), new cIFHCylindersViewModel(this.UnitContainer));

			this.AddTab(new HeadsView(), new HeadsViewModel(this.UnitContainer));

			this.AddTab(new cIFHGeometryView(), new cIFHGeometryViewModel(this.UnitContainer));

			this.AddTab(new cIFHMiscellaneousView(), new cIFHMiscellaneousViewModel(this.UnitContainer));
		}


		#region Constructors

		public cIFHFormViewModel()
		{
		}

		#endregion
	}
}
