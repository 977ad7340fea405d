using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// TemaInput form view model
    /// </summary>
    public class TemaInputFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // This form has a single tab, the TEMA input.
            AddTab(new TemaInputView(), new TemaInputViewModel(base.UnitContainer),
                   true, TabItemLayouts.Single);
        }
    }
}
