/*
 * Fills the cExtLoadsHEI form with three tabs for its geometry, loads and moments, and materials,
 * each a new view with a view model built from the form's UnitContainer; construction does nothing
 * more.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cExtLoadsHEIFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new cExtLoadsHEIGeometryView(), new cExtLoadsHEIGeometryViewModel(this.UnitContainer));

			this.AddTab(new cExtLoadsHEILoadsandMomentsView(), new cExtLoadsHEILoadsandMomentsViewModel(this.UnitContainer));

			this.AddTab(new cExtLoadsHEIMaterialsView(), new cExtLoadsHEIMaterialsViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cExtLoadsHEIFormViewModel()
		{
		}

		#endregion
	}
}
