/*
 * Builds the fan form's four tabs and keeps each tab's view model in a property with a private
 * setter, so code holding the form can reach the fan, curves, plenum construction and motors
 * models after setup. The properties stay null until InitTabsInForm runs.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class FansFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// CurrentFanViewModel
        /// </summary>
        public FanViewModel CurrentFanViewModel { get; private set; }
        /// <summary>
        /// CurrentFanCurvesViewModel
        /// </summary>
        public FanCurvesViewModel CurrentFanCurvesViewModel { get; private set; }
        /// <summary>
        /// CurrentFanPlenumConstructionViewModel
        /// </summary>
        public FanPlenumConstructionViewModel CurrentFanPlenumConstructionViewModel { get; private set; }
        /// <summary>
        /// CurrentFanMotorsViewModel
        /// </summary>
        public FanMotorsViewModel CurrentFanMotorsViewModel { get; private set; }
        /// <summary>
        /// All four view models are created first and stored, then each is added with its matching
        /// view; the order of the AddTab calls sets each tab's position in TabsInForm.
        /// </summary>
        protected override void InitTabsInForm()
        {
            CurrentFanViewModel = new FanViewModel(UnitContainer);
            CurrentFanCurvesViewModel = new FanCurvesViewModel(UnitContainer);
            CurrentFanPlenumConstructionViewModel = new FanPlenumConstructionViewModel(UnitContainer);
            CurrentFanMotorsViewModel = new FanMotorsViewModel(UnitContainer);
            AddTab(new FanView(), CurrentFanViewModel);
            AddTab(new FanCurvesView(), CurrentFanCurvesViewModel);
            AddTab(new FanPlenumConstructionView(), CurrentFanPlenumConstructionViewModel);
            AddTab(new FanMotorsView(), CurrentFanMotorsViewModel);
           
        }

    }
}
