namespace BelneLia.EDR.Modules.PlateFinViews
{
    #region BEGIN DOCC

    ///////////////////////////////////////////////////////////////////////////////////////////////
    // Start : Process Data ViewModel
    ///////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This class acts as a ViewModel for the entire 'Process Data' form.
    /// </summary>
    public class ProcessDataFormViewModel : BelneLia.EDR.Infrastructure.FormViewModelBase
    {
        #region Members

        /// <summary>
        /// Kept as fields so the sub form view models stay reachable for the life of the form after
        /// InitTabsInForm has run.
        /// </summary>
        private BelneLia.EDR.Modules.PlateFinViews.PartialDrawoffViewModel _PartialDrawoffViewModel;
        private BelneLia.EDR.Modules.PlateFinViews.ProcessOptionsViewModel _ProcessOptionsViewModel;
        private BelneLia.EDR.Modules.PlateFinViews.ProcessViewModel _ProcessViewModel;

        #endregion

        #region Methods

        /// <summary>
        /// Builds one view model per sub form, all sharing this form's UnitContainer, so every tab
        /// reads and writes the same unit's data.
        /// </summary>
        protected override void InitTabsInForm()
        {
            //Create the ViewModel for each subform
            _ProcessViewModel = new ProcessViewModel(this.UnitContainer);
            _ProcessOptionsViewModel = new ProcessOptionsViewModel(this.UnitContainer);
            _PartialDrawoffViewModel = new PartialDrawoffViewModel(this.UnitContainer);

            // Tabs appear in the order AddTab is called; reordering these lines reorders the tabs
            // in the form.
            AddTab(new ProcessView(), _ProcessViewModel);
            AddTab(new ProcessOptionsView(), _ProcessOptionsViewModel);
            AddTab(new PartialDrawoffView(), _PartialDrawoffViewModel);
        }
        #endregion


        #region Constructors

        /// <summary>
        /// Parameterless so the form can be created without arguments; sub forms are built later in
        /// InitTabsInForm, once UnitContainer is available.
        /// </summary>
        public ProcessDataFormViewModel() { }

        # endregion
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
    // End :Process Data  ViewModel
    ///////////////////////////////////////////////////////////////////////////////////////////////
    #endregion


    #region BEGIN DOCC

    ///////////////////////////////////////////////////////////////////////////////////////////////
    // Start : Thermal Analysis (Thermal and Pressure Drop Analysis) ViewModel
    ///////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This class acts as a ViewModel for the entire 'Thermal and Pressure Drop Analysis' form.
    /// </summary>
    public class ThermalAnalysisFormViewModel : BelneLia.EDR.Infrastructure.FormViewModelBase
    {
        #region Members

        private BelneLia.EDR.Modules.PlateFinViews.HeatTransferPressureDropViewModel _HeatTransferPressureDropViewModel;

        #endregion

        #region Methods

        protected override void InitTabsInForm()
        {
            // Only this view model is kept in a field; the exchanger tab's view model is created
            // inline and held only by its tab.
            _HeatTransferPressureDropViewModel = new HeatTransferPressureDropViewModel(this.UnitContainer);

            // The exchanger tab is added first, so it comes before the heat transfer and pressure
            // drop tab.
            AddTab(new ExchangerView(), new ExchangerViewModel(this.UnitContainer));
            AddTab(new HeatTransferPressureDropView(), _HeatTransferPressureDropViewModel);
        }
        #endregion


        #region Constructors

        public ThermalAnalysisFormViewModel() { }

        # endregion
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
    // End : Thermal Analysis (Thermal and Pressure Drop Analysis) ViewModel
    ///////////////////////////////////////////////////////////////////////////////////////////////
    #endregion


    #region BEGIN DOCC

    ///////////////////////////////////////////////////////////////////////////////////////////////
    // Start : Thermosiphon Exchangers ViewModel
    ///////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This class acts as a ViewModel for the entire 'Define Thermosiphon Geometry' form.
    /// </summary>
    public class ThermosiphonsFormViewModel : BelneLia.EDR.Infrastructure.FormViewModelBase
    {
        #region Methods 

        /// <summary>
        /// A single tab; this form keeps no field for its view model, so the tab is the only holder
        /// of it.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new ThermosiphonDefinitionView(), new ThermosiphonDefinitionViewModel(this.UnitContainer));
        }

        #endregion


        #region Constructors

        public ThermosiphonsFormViewModel() { }

        # endregion
    }


    ///////////////////////////////////////////////////////////////////////////////////////////////
    // End : Thermosiphon Exchanger ViewModel
    ///////////////////////////////////////////////////////////////////////////////////////////////
    #endregion
}
