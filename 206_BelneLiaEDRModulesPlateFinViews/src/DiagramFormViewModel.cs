using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Input Diagram form view model
    /// </summary>
    public class DiagramFormViewModel : FormViewModelBase
    {
        #region Variables

        private ExchangerDiagramViewModel _ExchangerDiagramViewModel;
        private ExchangerDiagramView _view;

        #endregion

        /// <summary>
        /// Initializes the Tabs of the Form
        /// </summary>
        protected override void InitTabsInForm()
        {
            // The key "PlateFin_Input_Diagram" selects the input diagram; the results form uses
            // "PlateFin_Diagram" with the same classes.
            _ExchangerDiagramViewModel = new ExchangerDiagramViewModel("PlateFin_Input_Diagram", UnitContainer);
            // InitViewModel runs before the view is bound, so DiagramViewModel is ready when
            // assigned as DataContext.
            _ExchangerDiagramViewModel.InitViewModel(_App);
            _view = new ExchangerDiagramView();
            // Only the inner diagram control gets DiagramViewModel; the rest of the view is
            // handled by AddTab with the outer view model.
            _view.plateFinDiagram.DataContext = _ExchangerDiagramViewModel.DiagramViewModel;
            AddTab(_view, _ExchangerDiagramViewModel, false, TabItemLayouts.LeftTabLayout);
        }

        /// <summary>
        /// Activated view model specific code when tab is actviated
        /// </summary>
        protected override void TabViewActivated()
        {
            
        }
    }
}
