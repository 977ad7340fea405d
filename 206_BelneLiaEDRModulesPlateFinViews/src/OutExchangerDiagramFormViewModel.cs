using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// class defining Out Exchanger Diagram Form view model properties
    /// </summary>
    public class OutExchangerDiagramFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum UserCtrlSelect { LayerPattern = 1, LayerOccupancy = 2 }

        #region Private Variables

        private ExchangerDiagramViewModel _ExchangerDiagramViewModel;
        private ExchangerDiagramView _view;

        #endregion

        /// <summary>
        /// Initializes all Tabs of Out Exchanger Diagram Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Same setup as the input diagram form but keyed "PlateFin_Diagram"; InitViewModel
            // must run before DataContext is set.
            _ExchangerDiagramViewModel = new ExchangerDiagramViewModel("PlateFin_Diagram", UnitContainer);
            _ExchangerDiagramViewModel.InitViewModel(_App);
            _view = new ExchangerDiagramView();
            _view.plateFinDiagram.DataContext = _ExchangerDiagramViewModel.DiagramViewModel;
            AddTab(_view, _ExchangerDiagramViewModel, false, TabItemLayouts.LeftTabLayout);
            // The diagram tab passes false while the layer pattern and occupancy tabs pass true,
            // all in the left layout.
            AddTab(new OutLayerPatternView(), new OutLayerPatternViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new LayerOccupancyView(), new LayerOccupancyViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
        }
    }
}
