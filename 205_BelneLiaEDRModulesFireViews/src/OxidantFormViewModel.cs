/*
 * Builds the oxidant input form from a single tab pairing OxidantView with an OxidantViewModel
 * over the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OxidantFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OxidantView(), new OxidantViewModel(UnitContainer));
        }
    }
}
