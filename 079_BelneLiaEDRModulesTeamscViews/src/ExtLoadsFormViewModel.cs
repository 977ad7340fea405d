using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// External Loads Form-Top Group of tabs View-Model
    /// </summary>
    public class ExtLoadsFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new ExtLoadsGeometryView(),
                     new ExtLoadsGeometryViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new LoadsandMomentsView(),
                    new LoadsandMomentsViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new ExtLoadsMaterialsView(),
                   new ExtLoadsMaterialsViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);

            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new ChangeCodesView(),
                   new ChangeCodesViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
