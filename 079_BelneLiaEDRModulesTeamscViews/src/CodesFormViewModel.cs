using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Codes Form-Top Group of tabs View-Model
    /// </summary>
    public class CodesFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new CodesandStandardsView(),
                     new CodesandStandardsViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
