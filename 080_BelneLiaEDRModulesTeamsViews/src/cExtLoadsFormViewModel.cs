/*
 * Fills the cExtLoads form with four tabs, cExtLoadsGeometry, loads and moments,
 * cExtLoadsMaterials and ChangeCodes, each a new view with a view model built from the form's
 * UnitContainer; the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cExtLoadsFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new cExtLoadsGeometryView(), new cExtLoadsGeometryViewModel(this.UnitContainer));

			this.AddTab(new LoadsandMomentsView(), new LoadsandMomentsViewModel(this.UnitContainer));

			this.AddTab(new cExtLoadsMaterialsView(), new cExtLoadsMaterialsViewModel(this.UnitContainer));

			this.AddTab(new ChangeCodesView(), new ChangeCodesViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cExtLoadsFormViewModel()
		{
		}

		#endregion
	}
}
