using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Headings Form-Top Group of tabs View-Model
    /// </summary>
    public class HeadingsFormViewModel : FormViewModelBase
    {

        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new HeadingsApplicationView(),
                     new HeadingsApplicationViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

        }
        /// <summary>
        /// Parameterless constructor. The tabs are added through the InitTabsInForm override, not
        /// here, so this stays empty.
        /// </summary>
        public HeadingsFormViewModel()
        {

        }
    }
}
