using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange Materials 2 Form-Top Group of tabs View-Model
    /// </summary>
    public class FlgMtl2FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new FlgMtl2ShellchannelMaterialView(),
                     new FlgMtl2ShellchannelMaterialViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new FlgMtl2VesselFlangeMaterialView(),
                     new FlgMtl2VesselFlangeMaterialViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new FlgMtl2FlangeGasketCoverMaterialView(),
                     new FlgMtl2FlangeGasketCoverMaterialViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

        }
    }
}
