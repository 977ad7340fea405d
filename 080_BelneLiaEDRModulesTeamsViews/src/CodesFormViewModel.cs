/*
 * Gives the codes form a single tab for codes and standards, its view model built from the form's
 * UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class CodesFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			this.AddTab(new CodesandStandardsView(), new CodesandStandardsViewModel(this.UnitContainer));
		}

		#region Constructors

		public CodesFormViewModel()
		{
		}

		#endregion
	}
}
