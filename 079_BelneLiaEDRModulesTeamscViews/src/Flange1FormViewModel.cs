using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange1 Form-Top Group of tabs View-Model
    /// </summary>
    public class Flange1FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new VesselFlangeView(),
                     new VesselFlangeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new FlangeGeometryView(),
                    new FlangeGeometryViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new Flange1GeometryContdView(),
                   new Flange1GeometryContdViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);

            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new Flange1MiscellaneousView(),
                   new Flange1MiscellaneousViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);

        }
    }
}
