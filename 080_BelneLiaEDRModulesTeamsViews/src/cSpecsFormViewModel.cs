/*
 * Fills the cSpecs form with two tabs, vessel side and channel side, each a new view with a view
 * model built from the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cSpecsFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new VesselsideView(), new VesselsideViewModel(this.UnitContainer));

			this.AddTab(new ChannelsideView(), new ChannelsideViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cSpecsFormViewModel()
		{
		}

		#endregion
	}
}
