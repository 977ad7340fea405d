/*
 * Builds the drawings form with three tabs: setting plan, tubesheet layout and Ubend schedule. The
 * schedule tab is enabled only when at least one of four result arrays holds data. This is checked
 * during setup and again after every finished run, and UnSubscribeEvent removes that handler.
 * Printing from the tubesheet layout tab is passed to the base class as a diagram page.
 */
using ATVInterfacesVB;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutDrawingFormViewModel : FormViewModelBase
    {
        private SettingPlanView _settingPlanView = null;
        private SettingPlanViewModel _settingPlanViewModel = null;

        private TubesheetLayoutView _tubeLayoutView = null;
        private TubesheetLayoutViewModel _tubeLayoutViewModel = null;

        /// <summary>
        /// UbendScheduleDataList sets this flag and SetUbendScheduleTabEnabled reads it, so the
        /// list must be evaluated before the tab is updated.
        /// </summary>
        private bool EnableUbendShechulTab = false;

        protected override void InitTabsInForm()
        {
            _settingPlanView = new SettingPlanView();
            // Unlike most tabs here, the setting plan and tubesheet layout view models receive the
            // application object and their own view instance.
            _settingPlanViewModel = new SettingPlanViewModel(_App, _settingPlanView, UnitContainer);
            AddTab(_settingPlanView, _settingPlanViewModel, true, TabItemLayouts.CommandBar);

            _tubeLayoutView = new TubesheetLayoutView();
            _tubeLayoutViewModel = new TubesheetLayoutViewModel(_App, _tubeLayoutView, UnitContainer);
            AddTab(_tubeLayoutView, _tubeLayoutViewModel, true, TabItemLayouts.CommandBar);

            // This must stay the third tab added, because SetUbendScheduleTabEnabled reaches it at
            // index 2 of TabsInForm.
            AddTab(new UbendScheduleView(), new UbendScheduleViewModel(UnitContainer), false, TabItemLayouts.CommandBar);
            UbendScheduleDataList();
            SetUbendScheduleTabEnabled();

            _App.RunFinished += SetTabEnabledStatus;
        }

        private void SetTabEnabledStatus()
        {
            UbendScheduleDataList();
            SetUbendScheduleTabEnabled();
        }

        private void UbendScheduleDataList()
        {
            // Reset first so the tab turns off when a later run leaves all four arrays empty.
            EnableUbendShechulTab = false;

            List<IATVArray> lsUbendScheduleData = new List<IATVArray>();
            lsUbendScheduleData.Add(_App.ResultArrays["arUTubeNumber"]);
            lsUbendScheduleData.Add(_App.ResultArrays["arUbendDiameter"]);
            lsUbendScheduleData.Add(_App.ResultArrays["arUbendLength"]);
            lsUbendScheduleData.Add(_App.ResultArrays["arUTubeLength"]);

            foreach (var arrayItem in lsUbendScheduleData)
            {
                // One non-empty array is enough to enable the tab, so the loop stops at the first
                // one found.
                if (!arrayItem.IsEmpty())
                {
                    EnableUbendShechulTab = true;
                    return;
                }
            }
        }

        /// <summary>
        /// This enables the tab when the flag is set and disables it otherwise.
        /// </summary>
        private void SetUbendScheduleTabEnabled()
        {
            this.TabsInForm[2].TabIsEnabled = EnableUbendShechulTab;
        }

        public override void TabPrint(bool IsDiagramPage = false)
        {
            // Index 1 is the tubesheet layout tab, the second one added in InitTabsInForm, and on
            // other tabs the caller's value passes through unchanged.
            if (SelectedTabIndex == 1)
            {
                IsDiagramPage = true;
            }
            base.TabPrint(IsDiagramPage);
        }

        public override void UnSubscribeEvent()
        {
            if (_App != null)
            {
                _App.RunFinished -= SetTabEnabledStatus;
            }
            base.UnSubscribeEvent();
        }
    }
}
