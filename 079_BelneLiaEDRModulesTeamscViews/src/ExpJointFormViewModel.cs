using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Expansion Joint Form-Top Group of tabs View-Model
    /// </summary>
    public class ExpJointFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new ExpJointGeometryView(),
                     new ExpJointGeometryViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new GeometryContdView(),
                     new GeometryContdViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new CylindersView(),
                     new CylindersViewMode(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
