/*
 * Builds the horizontal-supports form's four tabs, then reads the ExchPosi scalar to decide
 * whether the horizontal or the vertical supports form is enabled. The check runs only from
 * InitTabsInForm, so nothing here reacts to later ExchPosi changes.
 */
using System;
using Microsoft.Practices.ObjectBuilder2;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.TeamsViews
{
    public class HorSupFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new HorizontalView(), new HorizontalViewModel(UnitContainer ), true);
            AddTab(new DetailsView(), new DetailsViewModel(UnitContainer ), true);
            AddTab(new GussetsBoltsView(), new GussetsBoltsViewModel(UnitContainer), true);
            AddTab(new StackedUnitsView(), new StackedUnitsViewModel(UnitContainer), true);

            // An unparsable ExchPosi leaves 0, which matches neither branch of ExchPosiCheck.
            int ExchPosi = 0;
            int.TryParse((_App.Scalars["ExchPosi"]).szValue, out ExchPosi);
            ExchPosiCheck(ExchPosi); 
        }
        /// <summary>
        /// 1 enables frmTeaSupports and disables frmTeaVerSup, 2 does the reverse, and any other
        /// value, such as 0 or 3, changes neither form.
        /// </summary>
        private void ExchPosiCheck(int nExchPosi)
        {
            if (nExchPosi == 1)//Horizontal
            {
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaSupports", true);
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", false);
            }
            else if (nExchPosi == 2)//Vertical
            {
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaSupports", false);
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", true);
            }

            #region Validation Requirement
            // Validation runs always enable frmTeaVerSup, so with ExchPosi 1 both support forms
            // end up enabled.
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmTeaVerSup", true);
            }            
            #endregion
        }

    }
}
