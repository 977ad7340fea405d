using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange3 Form-Top Group of tabs View-Model
    /// </summary>
    public class Flange3FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new Flange3FlangesView(),
                     new Flange3FlangesViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new Flange3GeometryVesselFlangeView(),
                     new Flange3GeometryVesselFlangeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new Flange3Flange2GeometryContdView(),
                     new Flange3Flange2GeometryContdViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new Flange3Flange2MiscellaneousView(),
                     new Flange3Flange2MiscellaneousViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Fifth tab (FormTabViewModel) to the form
            AddTab(new Flange3MiscellaneousContdView(),
                     new Flange3MiscellaneousContdViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

        }
    }
}
