/*
 * Fills the cZick form with four tabs: cZickGeometry, cZickGeometryContd,
 * cZickHeadsJointEfficiencies and cZickMaterials. Each pairs a new view with a view model built
 * from the form's UnitContainer; the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cZickFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new cZickGeometryView(), new cZickGeometryViewModel(this.UnitContainer));

			this.AddTab(new cZickGeometryContdView(), new cZickGeometryContdViewModel(this.UnitContainer));

			this.AddTab(new cZickHeadsJointEfficienciesView(), new cZickHeadsJointEfficienciesViewModel(this.UnitContainer));

			this.AddTab(new cZickMaterialsView(), new cZickMaterialsViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cZickFormViewModel()
		{
		}

		#endregion
	}
}
