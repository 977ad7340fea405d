using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Fixed Tubesheet Form-Top Group of tabs View-Model
    /// </summary>
    public class FTSFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs that belong to this form in this View-Model
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Add First tab (FormTabViewModel) to the form
            AddTab(new ConstructionView(),
                     new ConstructionViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Second tab (FormTabViewModel) to the form
            AddTab(new ConstructionTemperaturesView(),
                    new ConstructionTemperaturesViewModel(this.UnitContainer),
                     true,
                     TabItemLayouts.NotSpecified);

            // Add Third tab (FormTabViewModel) to the form
            AddTab(new ShellChannelView(),
                   new ShellChannelViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);

            // Add Fourth tab (FormTabViewModel) to the form
            AddTab(new TubesheetView(),
                   new TubesheetViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);

            // Add Fifth tab (FormTabViewModel) to the form
            AddTab(new GasketMiscView(),
                  new GasketMiscViewModel(this.UnitContainer),
                    true,
                     TabItemLayouts.NotSpecified);
        }
    }
}
