using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.TascViews.XAMLViews;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Output Optimization Path view model.
    /// </summary>
    public class OutOptPathFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // This form has a single tab, the optimization path.
            AddTab(new OptimizationPathView(), new OptimizationPathViewModel(base.UnitContainer),
                    true, TabItemLayouts.Single);
        }
    }
}
