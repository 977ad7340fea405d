using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Flange Materials IFH Form-Top Group of tabs View-Model
    /// </summary>
    internal class FlgMtlIFHFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new IFHShellShellCoverView(),
                     new IFHShellShellCoverViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new IFHFloatingHeadBackingRingFlangeView(),
                     new IFHFloatingHeadBackingRingFlangeViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
            // Add Third tab (FormTabViewModel) to the form
            AddTab(new IFHBoltsGasketView(),
                     new IFHBoltsGasketViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
