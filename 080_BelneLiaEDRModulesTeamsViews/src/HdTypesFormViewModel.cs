/*
 * Builds a form with four head-shape tabs, elliptical, torispherical, hemispherical and
 * dished-only, each pairing a view with a view model given the form's UnitContainer; no scalars
 * are read and no events subscribed.
 */
using Microsoft.Practices.ObjectBuilder2;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.TeamsViews
{
    public class HdTypesFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {            
            AddTab(new EllipticalView(), new EllipticalViewModel(UnitContainer ), true);
            AddTab(new TorisphericalView(), new TorisphericalViewModel(UnitContainer ), true);
            AddTab(new HemisphericalView(), new HemisphericalViewModel(UnitContainer), true);
            AddTab(new DishedonlyView(), new DishedonlyViewModel(UnitContainer), true);
        }
    }
}
