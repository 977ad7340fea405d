using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange Materials 3 Form-Top Group of tabs View-Model
    /// </summary>
    public class FlgMtl3FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new FlgMtl3ShellchannelMaterialView(),
                     new FlgMtl3ShellchannelMaterialViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new FlgMtl3ShellFlangeView(),
                     new FlgMtl3ShellFlangeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
            // Add Third tab (FormTabViewModel) to the form
            AddTab(new FlgMtl3ChannelFlangeFlatCoverlView(),
                     new FlgMtl3ChannelFlangeFlatCoverlViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
