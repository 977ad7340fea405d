/*
 * Shows a single-page process data tab and exposes its view model through
 * CurrentProcessDataViewModel, which stays null until InitTabsInForm runs.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    public class PerfDataFormViewModel : FormViewModelBase
    {

        public ProcessDataViewModel CurrentProcessDataViewModel { get; private set; }
        protected override void InitTabsInForm()
        {
            CurrentProcessDataViewModel = new ProcessDataViewModel(base.UnitContainer);
            AddTab(new ProcessDataView(), CurrentProcessDataViewModel,
                    true, TabItemLayouts.Single);
        }
    }
}
