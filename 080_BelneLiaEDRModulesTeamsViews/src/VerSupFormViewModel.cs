/*
 * Builds the vertical support form's four tabs and keeps form and tab availability in line with
 * the exchanger position and the vertical support type. On open, ExchPosi 1 enables the general
 * supports form, ExchPosi 2 enables this form instead, and other values change neither. Only for
 * position 2 is the support type also checked on open. Later support type changes are handled from
 * the combo box. Tab states are sent out as UpdateTabIsEnabledEvent messages instead of being set
 * directly.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class VerSupFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            VerticalViewModel verticalViewModel = new VerticalViewModel(UnitContainer);
            AddTab(new VerticalView(), verticalViewModel);
            // The handler passes the new selection key straight to SupTypeVerCheck and does not
            // read the scalar. It also runs whatever the exchanger position is.
            verticalViewModel.SupTypeVer.SelectionItemChanged += SupTypeVer_SelectionItemChanged;
            AddTab(new LugsView(), new LugsViewModel(UnitContainer));
            AddTab(new ContinuousRingsView(), new ContinuousRingsViewModel(UnitContainer));
            AddTab(new SkirtSupportView(), new SkirtSupportViewModel(UnitContainer));
            int nExchPosi = 0;
            int.TryParse(_App.Scalars["ExchPosi"].szValue, out nExchPosi);
            ExchPosiCheck(nExchPosi);
            // The support type only matters when this form is the active one for position 2.
            if (nExchPosi == 2)
            {
                int nSupTypeVer = 0;
                int.TryParse(_App.Scalars["SupTypeVer"].szValue, out nSupTypeVer);
                SupTypeVerCheck(nSupTypeVer);
            }
        }

        private void SupTypeVer_SelectionItemChanged(object sender,EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            SupTypeVerCheck(e.SelectionItemKey);
        }

        /// <summary>
        /// Tab 2 is enabled only for type 3, and tab 3 only for type 4. Every call publishes both
        /// states. Example: type 3 enables tab 2 and disables tab 3, and type 1 disables both. Tabs
        /// 0 and 1 are never touched here.
        /// </summary>
        private void SupTypeVerCheck(int nSupTypeVer)
        {
            if(nSupTypeVer == 3)
            {
                EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaVerSup", 2, true));
            }
            else
            {
                EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaVerSup", 2, false));
            }

            if (nSupTypeVer == 4)
            {
                EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaVerSup", 3, true));
            }
            else
            {
                EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaVerSup", 3, false));
            }
        }

        /// <summary>
        /// Values other than 1 and 2, including 0 from a failed parse, leave both forms' enabled
        /// state unchanged.
        /// </summary>
        private void ExchPosiCheck(int nExchPosi)
        {
            if (nExchPosi == 1)
            {
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaSupports", true);
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", false);
            }
            else if (nExchPosi == 2)
            {
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaSupports", false);
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", true);
            }
        }
    }
}
