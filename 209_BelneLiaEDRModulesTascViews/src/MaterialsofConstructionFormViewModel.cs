/*
 * Builds the materials of construction form with three tabs in this order: vessel materials,
 * cladding and gasket materials, and tube properties. Each has a new view model on the shared
 * UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class MaterialsofConstructionFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new VesselMaterialsView(), new VesselMaterialsViewModel(UnitContainer));
            AddTab(new CladdingGasketMaterialsView(), new CladdingGasketMaterialsViewModel(UnitContainer));
            AddTab(new TubePropertiesView(), new TubePropertiesViewModel(UnitContainer));
        }
    }
}
