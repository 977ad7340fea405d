/*
 * Builds a three-tab form: a Teams setting plan at index 0, materials of construction at index 1
 * and a picture-tile setting plan at index 2. Each view gets its own view model, and they share
 * the application's ATV service and unit container. SetTabEnabled reads the tube layout option
 * scalar and, when it exists, enables and selects one of tabs 0 and 2 while disabling the other.
 * It runs once when the tabs are built and again after every RunFinished, and UnSubscribeEvent
 * must be called to detach that handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Modules.TascViews;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of OutSettingPlanFormViewModel, which contains the TeamsSettingPlanView, OutSettingPlanMaterialsofConstructionView and SettingPlanView.
    public class OutSettingPlanFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Key looked up in _App.Scalars; OutTSLayoutFormViewModel reads the same key, so both
        /// forms switch on one option value.
        /// </summary>
        readonly string _TubeSetPlanOptionStr = "TubeLayoutOption-TASC-JALDEVIK";

        private OutSettingPlanMaterialsofConstructionView _OutSettingPlanMaterialSofConstructionView;
        private OutSettingPlanMaterialsofConstructionViewModel _OutSettingPlanMaterialSofConstructionViewModel;

        private SettingPlanView _settingPlanView;
        private SettingPlanViewModel _settingPlanViewModel;

        private TeamsSettingPlanView _TeamsSettingPlanView;
        private TeamsSettingPlanViewModel _TeamsSettingPlanViewModel;

        private EDRScalarsNotifyViewModel _TubeSetDataChangedNotify;

        private IATVScalar _TubeSetPlanOption;

        protected override void InitTabsInForm()
        {
            _TeamsSettingPlanView = new TeamsSettingPlanView(_App.ATVService as IATVService);
            _TeamsSettingPlanViewModel = new TeamsSettingPlanViewModel(_App, _TeamsSettingPlanView, UnitContainer);
            AddTab(_TeamsSettingPlanView, _TeamsSettingPlanViewModel);
            _OutSettingPlanMaterialSofConstructionView = new OutSettingPlanMaterialsofConstructionView(_App.ATVService as IATVService);
            _OutSettingPlanMaterialSofConstructionViewModel = new OutSettingPlanMaterialsofConstructionViewModel(_App, _OutSettingPlanMaterialSofConstructionView, UnitContainer);
            AddTab(_OutSettingPlanMaterialSofConstructionView, _OutSettingPlanMaterialSofConstructionViewModel);
            _settingPlanView = new SettingPlanView();
            _settingPlanViewModel = new SettingPlanViewModel(_App, _settingPlanView, UnitContainer);
            // SetTabEnabled addresses tabs by index, so adding or reordering tabs here changes
            // which tab it toggles.
            AddTab(_settingPlanView, _settingPlanViewModel, true, TabItemLayouts.PictureTile);
            // Called here so the first display matches the current option, and subscribed below so
            // it is rechecked after each finished run.
            SetTabEnabled();
            _App.RunFinished += SetTabEnabled;
        }

        private void SetTabEnabled()
        {
            _TubeSetPlanOption = _App.Scalars[_TubeSetPlanOptionStr];

            if (_TubeSetPlanOption != null)
            {
                // Option 1 enables and selects the picture-tile plan (tab 2) and disables the
                // Teams plan. Every other value, such as 2 or 0, enables and selects tab 0 and
                // disables tab 2. Tab 1 is never touched, and a null scalar leaves all tabs as
                // they were.
                int temp = Convert.ToInt32(_TubeSetPlanOption.get_Value(null));

                if (temp == 1)
                {
                    TabsInForm[0].TabIsEnabled = false;
                    TabsInForm[2].TabIsEnabled = true;
                    SelectedTab = TabsInForm[2];
                }
                else if (temp == 2)
                {
                    TabsInForm[0].TabIsEnabled = true;
                    TabsInForm[2].TabIsEnabled = false;
                    SelectedTab = TabsInForm[0];
                }
                else
                {
                    TabsInForm[0].TabIsEnabled = true;
                    TabsInForm[2].TabIsEnabled = false;
                    SelectedTab = TabsInForm[0];
                }
            }
        }

        public override void UnSubscribeEvent()
        {
            base.UnSubscribeEvent();

            if (_App != null)
            {
                // Without this, _App would keep calling SetTabEnabled on a form that has been
                // closed.
                _App.RunFinished -= SetTabEnabled;
            }
        }
    }
}
