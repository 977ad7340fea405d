/*
 * Shows a single text-box tab with details for one named variable; the name passed to the
 * constructor is handed to OutDetailsViewModel when InitTabsInForm builds the tab.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using BelneLia.EDR.Modules.TeamsViews.TabViewModels;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutDetailsFormViewModel : FormViewModelBase {
		#region Members
		/// <summary>
		/// Public and writable, so whatever value it holds when InitTabsInForm runs is the one the
		/// tab receives.
		/// </summary>
		public string _VariableName = string.Empty;
		#endregion

		public OutDetailsFormViewModel(string variableName) {
			this._VariableName = variableName;
		}

		#region Properties
		public string VariableName {
			get { return _VariableName; }
		}
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			UserControl OutDetailsView = new BelneLia.EDR.Modules.TeamsViews.OutDetailsView();
			FormTabViewModelBase OutDetailsViewModel = new OutDetailsViewModel(this.VariableName, UnitContainer);
			AddTab(OutDetailsView, OutDetailsViewModel, true, TabItemLayouts.TEXTBOX);
		}
		#endregion
	}
}
