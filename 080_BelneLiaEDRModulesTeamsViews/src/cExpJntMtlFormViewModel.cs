/*
 * Fills the cExpJntMtl form with three tabs, shell and tubes, tubesheet expansion joint, and other
 * materials, each a new view with a view model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cExpJntMtlFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			this.AddTab(new ShellTubesView(), new ShellTubesViewModel(this.UnitContainer));

			this.AddTab(new TubesheetExpansionJointView(), new TubesheetExpansionJointViewModel(this.UnitContainer));

			this.AddTab(new OtherMaterialsView(), new OtherMaterialsViewModel(this.UnitContainer));
		}

		#region Constructors

		public cExpJntMtlFormViewModel()
		{
		}

		#endregion
	}
}
