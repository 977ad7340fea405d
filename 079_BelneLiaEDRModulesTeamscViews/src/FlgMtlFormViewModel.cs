using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange Materials Form-Top Group of tabs View-Model
    /// </summary>
    public class FlgMtlFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new VesselFlangeMaterialView(),
                     new VesselFlangeMaterialViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new FlangeGasketCoverMaterialView(),
                     new FlangeGasketCoverMaterialViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
