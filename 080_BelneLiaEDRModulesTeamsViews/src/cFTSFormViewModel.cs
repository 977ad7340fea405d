/*
 * Fills the cFTS form with five tabs: construction, construction temperatures, shell and channel,
 * tubesheet, and gasket misc. Each pairs a new view with a view model built from the form's
 * UnitContainer, and the constructor adds nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class cFTSFormViewModel : FormViewModelBase
	{
		#region Base class overrides

		protected override void InitTabsInForm()
		{
			this.AddTab(new ConstructionView(), new ConstructionViewModel(this.UnitContainer));

			this.AddTab(new ConstructionTemperaturesView(), new ConstructionTemperaturesViewModel(this.UnitContainer));

			this.AddTab(new ShellChannelView(), new ShellChannelViewModel(this.UnitContainer));

			this.AddTab(new TubesheetView(), new TubesheetViewModel(this.UnitContainer));

			this.AddTab(new GasketMiscView(), new GasketMiscViewModel(this.UnitContainer));
		}

		#endregion

		#region Constructors

		public cFTSFormViewModel()
		{
		}

		#endregion
	}
}
