/*
 * Builds the calculation-options form from a convergence tab and a limit-checks tab, added in that
 * order. Each view is paired with a view model that receives the form's unit container.
 */
using System.Management.Instrumentation;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class CalcOptionsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new ConvergenceView(), new ConvergenceViewModel(this.UnitContainer), true);
            this.AddTab(new LimitChecksView(), new LimitChecksViewModel(this.UnitContainer), true);
        }
    }
}
