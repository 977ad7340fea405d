/*
 * Builds a two-tab application settings form, options first and control second, with each view
 * model built from the shared UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ApplOptFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Only this class can assign these properties, and they stay null until InitTabsInForm
        /// runs.
        /// </summary>
        public ApplicationOptionsViewModel CurrentAppOptionsVM { get; private set; }

        public ApplicationControlViewModel CurrentAppControlVM { get; private set; }
        protected override void InitTabsInForm()
        {
            CurrentAppOptionsVM = new ApplicationOptionsViewModel(UnitContainer);
            CurrentAppControlVM = new ApplicationControlViewModel(UnitContainer);
            AddTab(new ApplicationOptionsView(), CurrentAppOptionsVM);
            AddTab(new ApplicationControlView(), CurrentAppControlVM);
        }
    }
}
