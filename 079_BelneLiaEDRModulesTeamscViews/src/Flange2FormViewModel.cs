using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange2 Form-Top Group of tabs View-Model
    /// </summary>
    public class Flange2FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new TypeView(),
                     new TypeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new GeometryVesselFlangeView(),
                     new GeometryVesselFlangeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new Flange2GeometryContdView(),
                     new Flange2GeometryContdViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new Flange2MiscellaneousView(),
                     new Flange2MiscellaneousViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Fifth tab (FormTabViewModel) to the form
            AddTab(new MiscellaneousContdView(),
                     new MiscellaneousContdViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
