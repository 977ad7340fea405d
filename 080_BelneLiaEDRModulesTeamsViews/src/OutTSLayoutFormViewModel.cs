/*
 * Builds a two-tab tubesheet layout form: a picture-tile Tasc layout at index 0 and a Teams layout
 * at index 1. SetTabEnabled reads the shared tube layout option scalar and enables and selects one
 * of the two. It runs once at build time and again on each RunFinished, and UnSubscribeEvent
 * detaches that handler. TabPrint always prints tab 0 as a diagram page.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of OutTSLayoutFormViewModel, which contains the TascTubesheetLayoutView and TeamsTubesheetLayoutView.
    public class OutTSLayoutFormViewModel : FormViewModelBase
    {
        readonly string _TubeLayoutOptionStr = "TubeLayoutOption-TASC-JALDEVIK";

        private TeamsTubesheetLayoutView _TeamsTubesheetLayoutView;
        private TeamsTubesheetLayoutViewModel _TeamsTubesheetLayoutViewModel;

        private TascTubesheetLayoutView _tubeLayoutView;
        private TascTubesheetLayoutViewModel _tubeLayoutViewModel;

        protected override void InitTabsInForm()
        {
            _tubeLayoutView = new TascTubesheetLayoutView();
            _tubeLayoutViewModel = new TascTubesheetLayoutViewModel(_App, _tubeLayoutView, UnitContainer);
            AddTab(_tubeLayoutView, _tubeLayoutViewModel, true, TabItemLayouts.PictureTile);

            _TeamsTubesheetLayoutView = new TeamsTubesheetLayoutView(_App.ATVService as IATVService);
            _TeamsTubesheetLayoutViewModel = new TeamsTubesheetLayoutViewModel(_App, _TeamsTubesheetLayoutView, UnitContainer);
            AddTab(_TeamsTubesheetLayoutView, _TeamsTubesheetLayoutViewModel);
            SetTabEnabled();
            _App.RunFinished += SetTabEnabled;
        }

        private void SetTabEnabled()
        {
            IATVScalar TubeSetPlanOption = _App.Scalars[_TubeLayoutOptionStr];

            if (TubeSetPlanOption != null)
            {
                // An empty option is handled like option 2: the Teams layout is shown and the Tasc
                // layout disabled.
                if (TubeSetPlanOption.IsEmpty())
                {
                    TabsInForm[0].TabIsEnabled = false;
                    TabsInForm[1].TabIsEnabled = true;
                    SelectedTab = TabsInForm[1];
                    return;
                }

                int temp = Convert.ToInt32(TubeSetPlanOption.get_Value(null));
                // For example, a value of 2 selects tab 1, while 1, 0 or any other number selects
                // tab 0. A null scalar leaves both tabs unchanged.
                if (temp == 2)
                {
                    TabsInForm[0].TabIsEnabled = false;
                    TabsInForm[1].TabIsEnabled = true;
                    SelectedTab = TabsInForm[1];
                }
                else
                {
                    TabsInForm[0].TabIsEnabled = true;
                    TabsInForm[1].TabIsEnabled = false;
                    SelectedTab = TabsInForm[0];
                }
            }
        }

        public override void TabPrint(bool IsDiagramPage = false)
        {
            if (SelectedTabIndex == 0)
            {
                // Tab 0 holds the picture-tile layout, so it prints as a diagram page whatever the
                // caller passed; other tabs keep the caller's flag.
                IsDiagramPage = true;
            }

            base.TabPrint(IsDiagramPage);
        }

        public override void UnSubscribeEvent()
        {
            base.UnSubscribeEvent();

            if (_App != null)
            {
                // Pairs with the subscription made in InitTabsInForm.
                _App.RunFinished -= SetTabEnabled;
            }
        }
    }
}
