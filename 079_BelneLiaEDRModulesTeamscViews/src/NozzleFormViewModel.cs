using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Nozzle Form-Top Group of tabs View-Model
    /// </summary>
    public class NozzleFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new VesselView(),
                     new VesselViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new NozzleView(),
                     new NozzleViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new HeadsJointEfficienciesView(),
                     new HeadsJointEfficienciesViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new NozzleMaterialsView(),
                     new NozzleMaterialsViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
