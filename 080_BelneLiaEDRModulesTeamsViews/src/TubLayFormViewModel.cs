/*
 * Builds the tube layout form from five tabs and turns on layout variables through a helper. It
 * then enables one of two groups of tabs based on the TubeLayoutOption scalar. Tab positions
 * matter, because CheckTabEnable toggles tabs by index. Printing is routed through an override
 * that can force diagram-page mode.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TubLayFormViewModel : FormViewModelBase
    {
        private TascLayoutView _tubeLayoutView;
        /// <summary>
        /// The view and its view model are kept in fields because the view model is built with the
        /// view instance passed in, unlike the other tabs.
        /// </summary>
        private TascLayoutViewModel _tubeLayoutViewModel;

        protected override void InitTabsInForm()
        {
            // Only one copy of this form can be open at a time.
            AllowMultipleOpen = false;
            AddTab(new TubesheetLayoutView(), new TubesheetLayoutViewModel(UnitContainer));
            AddTab(new DetailsPassPartitionsView(), new DetailsPassPartitionsViewModel(UnitContainer));
            AddTab(new OpenSpaceImpPlateView(), new OpenSpaceImpPlateViewModel(UnitContainer));
            AddTab(new TubLayTieRodsSpacersView(), new TubLayTieRodsSpacersViewModel(UnitContainer));

            _tubeLayoutView = new TascLayoutView();
            _tubeLayoutViewModel = new TascLayoutViewModel(_App, _tubeLayoutView, UnitContainer);
            AddTab(_tubeLayoutView, _tubeLayoutViewModel);

            EnableLayoutHelper helper = new EnableLayoutHelper(_App, EventAggregator);
            helper.EnableLayoutVariable();
            // This runs after all five AddTab calls, because it indexes tabs 1 through 4.
            CheckTabEnable();
        }

        private void CheckTabEnable()
        {
            // The check is an exact string compare with "1". Any other value, including an empty
            // one, takes the else branch. Tab 0 is never toggled.
            string TubeLayoutOption = _App.Scalars["TubeLayoutOption"].szValue;
            if (TubeLayoutOption == "1")
            {
                // When the option is "1", the three detail tabs are turned off and only the fifth
                // tab (the layout view built above) is enabled. The else branch does the opposite.
                TabsInForm[1].TabIsEnabled = false;
                TabsInForm[2].TabIsEnabled = false;
                TabsInForm[3].TabIsEnabled = false;
                TabsInForm[4].TabIsEnabled = true;
            }
            else
            {
                TabsInForm[1].TabIsEnabled = true;
                TabsInForm[2].TabIsEnabled = true;
                TabsInForm[3].TabIsEnabled = true;
                TabsInForm[4].TabIsEnabled = false;
            }
        }

        public override void TabPrint(bool IsDiagramPage = false)
        {
            // On selected tab index 5, the caller's flag is overridden so the base print runs in
            // diagram-page mode.
            if (SelectedTabIndex == 5)
            {
                IsDiagramPage = true;
            }

            base.TabPrint(IsDiagramPage);
        }
    }
}
