/*
 * Form view model that fills its form with three tabs in a fixed order: geometry, accessories and
 * clearances. Each tab pairs a new view with a view model built on the shared UnitContainer, and
 * only the geometry tab is wrapped in a scroll viewer.
 */
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class AcheFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // Geometry data tab
            base.AddTab(new UnitGeometryView(), new UnitGeometryViewModel(this.UnitContainer), true, TabItemLayouts.WrapInScrollViewer);

            //Accessories
            base.AddTab(new AccessoriesView(), new AccessoriesViewModel(this.UnitContainer), true);

            //Clearance
            base.AddTab(new ClearancesView(), new ClearancesViewModel(this.UnitContainer), true);
        }
    }
}
