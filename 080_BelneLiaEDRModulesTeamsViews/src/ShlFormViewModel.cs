/*
 * Builds five shell tabs and keeps the kettle cylinder, kettle reducer weir and vapor belt tabs as
 * fields so their enabled state can follow the shell type. Selection changes in the first tab's
 * shell type and exchanger position combo boxes are routed to ShlTypeCheck and ExchPosiCheck. Both
 * checks also run once from the stored scalars after all tabs are built. The position check
 * toggles two other forms by name, one for horizontal and one for vertical supports.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of ShlFormViewModel, which contains the ShlShellView, ShellCylinderView, KettleCylinderView, KettleReducerWeirView and VaporBeltView.
    public class ShlFormViewModel : FormViewModelBase
    {
        private Tab _KettleCylinder;
        private Tab _KettleReducerWeir;
        private Tab _VaporBelt;

        protected override void InitTabsInForm()
        {
            ShlShellViewModel shlShlVM = new ShlShellViewModel(UnitContainer);
            AddTab(new ShlShellView(), shlShlVM);
            // These handlers are attached before the three tab fields are assigned, so
            // ShlTypeCheck returns early while any of the fields is still null.
            shlShlVM.ShlType.SelectionItemChanged += ShlType_SelectionItemChanged;
            shlShlVM.ExchPosi.SelectionItemChanged += ExchPosi_SelectionItemChanged;

            AddTab(new ShellCylinderView(), new ShellCylinderViewModel(UnitContainer));
            _KettleCylinder = AddTab(new KettleCylinderView(), new KettleCylinderViewModel(UnitContainer));
            _KettleReducerWeir = AddTab(new KettleReducerWeirView(), new KettleReducerWeirViewModel(UnitContainer));
            _VaporBelt = AddTab(new VaporBeltView(), new VaporBeltViewModel(UnitContainer));
            new EnableLayoutHelper(_App, EventAggregator).EnableLayoutVariable();
            int shlType;
            // TryParse yields 0 for an empty or non-numeric value. For the shell type, 0 falls
            // into the default case and disables all three optional tabs; for the position, 0
            // changes nothing.
            int.TryParse(_App.Scalars["ShlType"].szValue, out shlType);
            ShlTypeCheck(shlType);
            int exchPosi;
            int.TryParse(_App.Scalars["ExchPosi"].szValue, out exchPosi);
            ExchPosiCheck(exchPosi);
        }

        private void ShlType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            ShlTypeCheck(e.SelectionItemKey);
        }

        private void ExchPosi_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            ExchPosiCheck(e.SelectionItemKey);
        }

        private void ShlTypeCheck(int nShlType)
        {
            if (_KettleCylinder == null || _KettleReducerWeir == null || _VaporBelt == null)
            {
                return;
            }

            switch (nShlType)
            {
                // Type 6 enables both kettle tabs and disables the vapor belt; 8 enables only the
                // vapor belt; any other type disables all three.
                case 6:
                    _KettleCylinder.TabIsEnabled = true;
                    _KettleReducerWeir.TabIsEnabled = true;
                    _VaporBelt.TabIsEnabled = false;
                    break;
                case 8://Vaporizer
                    _KettleCylinder.TabIsEnabled = false;
                    _KettleReducerWeir.TabIsEnabled = false;
                    _VaporBelt.TabIsEnabled = true;
                    break;
                default:
                    _KettleCylinder.TabIsEnabled = false;
                    _KettleReducerWeir.TabIsEnabled = false;
                    _VaporBelt.TabIsEnabled = false;
                    break;
            }
        }

        private void ExchPosiCheck(int nExchPosi)
        {
            // Only positions 1 and 2 act; any other value leaves both supports forms as they were.
            if (nExchPosi == 1)
            {
                //If Horizontal then enable Horizontal support and disable vertical support.
                UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaSupports", true);
                UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", false);
            }
            else if (nExchPosi == 2)
            {
                //If Vertical then enable  vertical support and disable Horizontal support.
                UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaSupports", false);
                UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", true);
            }
        }
    }
}
