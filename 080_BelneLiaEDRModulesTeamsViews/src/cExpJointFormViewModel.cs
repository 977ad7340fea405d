/*
 * Fills the cExpJoint form with three tabs, cExpJointGeometry, GeometryContd and cylinders, each a
 * new view with a view model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cExpJointFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			this.AddTab(new cExpJointGeometryView(), new cExpJointGeometryViewModel(this.UnitContainer));

			this.AddTab(new GeometryContdView(), new GeometryContdViewModel(this.UnitContainer));

			this.AddTab(new CylindersView(), new CylindersViewModel(this.UnitContainer));
		}

		#region Constructors

		public cExpJointFormViewModel()
		{
		}

		#endregion
	}
}
