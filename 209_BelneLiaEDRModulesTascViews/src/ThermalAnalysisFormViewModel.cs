/*
 * Builds the thermal analysis form as four single-page tabs, in the order heat transfer, pressure
 * drop, delta T and fouling, each with its own view model sharing the form's unit container.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///Thermal Analysis form view model
    /// </summary>
    public class ThermalAnalysisFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // The add order sets both the tab order and each tab's index.
            AddTab(new HeatTransferView(), new HeatTransferViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
            AddTab(new PressureDropView(), new PressureDropViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
            AddTab(new DeltaTView(), new DeltaTViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
            AddTab(new FoulingView(), new FoulingViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
        }
    }
}
