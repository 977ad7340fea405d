using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Cylinders/Covers Form-Top Group of tabs View-Model
    /// </summary>
    public class CylCovFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new GeometryView(),
                     new GeometryViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new StiffeningRingsView(),
                    new StiffeningRingsViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new MaterialsView(),
                   new MaterialsViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
