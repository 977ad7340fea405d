using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// HEI-External Loads Form-Top Group of tabs View-Model
    /// </summary>
    public class ExtLoadsHEIFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new ExtLoadsHEIGeometryView(),
                     new ExtLoadsHEIGeometryViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new ExtLoadsHEILoadsandMomentsView(),
                   new ExtLoadsHEILoadsandMomentsViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new ExtLoadsHEIMaterialsView(),
                   new ExtLoadsHEIMaterialsViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
