/*
 * Builds an Expansion Joint grid tab and a Type/Spring rates/Cycle life grid tab. The second tab
 * is disabled when the EJDim result array is empty. EJDataCheck sets EJDataPresent and
 * CheckTabEnable applies it, both at start and on every UpdateTabStatus.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TeamsViews;
using BelneLia.EDR.Modules.TeamsViews.TabViewModels;

namespace BelneLia.EDR.Modules.TeamsViews {
	public class OutEjFormViewModel : FormViewModelBase {
		#region Resources
		readonly string _ExpansionJoint = "Expansion Joint";
		readonly string _TypeSpringratesCyclelife = "Type/Spring rates/Cycle life";
		#endregion

		#region Members
		bool EJDataPresent;
		#endregion

		#region Overrides
		protected override void InitTabsInForm() {
			UserControl ExpansionJointView = new ExpansionJointView(_App);
			FormTabViewModelBase ExpansionJointViewModel = new OutExpansionJointViewModel(UnitContainer) { TabCaptionDefault = _ExpansionJoint };
			AddTab(ExpansionJointView, ExpansionJointViewModel, true, TabItemLayouts.GRID);

			UserControl TypeSpringratesCyclelifeView = new TypeSpringratesCyclelifeView();
			FixedReportViewModel TypeSpringratesCyclelifeFixedReportViewModel = new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _TypeSpringratesCyclelife };
			AddTab(TypeSpringratesCyclelifeView, TypeSpringratesCyclelifeFixedReportViewModel, true, TabItemLayouts.GRID);

			EJDataCheck();
			CheckTabEnable();
		}

		public override void UpdateTabStatus() {
			EJDataCheck();
			CheckTabEnable();
		}
		#endregion

		#region Private
		private void EJDataCheck() {
			EJDataPresent = false;

			if (!_App.ResultArrays["EJDim"].IsEmpty())
				EJDataPresent = true;
		}

		/// <summary>
		/// Re-enables all tabs before disabling index 1, so the second tab returns once EJDim holds
		/// data. The first tab is never disabled, so it serves as the fallback selection.
		/// </summary>
		private void CheckTabEnable() {
			foreach (Tab tab in TabsInForm)
				tab.TabIsEnabled = true;

			if (!EJDataPresent)
				TabsInForm[1].TabIsEnabled = false;

			if (!SelectedTab.TabIsEnabled)
				SelectedTab = TabsInForm[0];
		}
		#endregion
	}
}
