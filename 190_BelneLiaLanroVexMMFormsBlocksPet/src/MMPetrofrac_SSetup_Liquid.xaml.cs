namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Tab page MMPetrofrac_SSetup_Liquid
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SSetup_Liquid")]
    public partial class MMPetrofrac_SSetup_Liquid
    {
        /// <summary>
        /// Initializes a new instance of the MMPetrofrac_SSetup_Liquid class.
        /// </summary>
        public MMPetrofrac_SSetup_Liquid()
        {
            // ViewModelType is set before InitializeComponent so the page creates the matching
            // view model before the XAML bindings resolve.
            this.ViewModelType = typeof(MMPetrofrac_SSetup_Liquid_ViewModel);
            InitializeComponent();
        }
    }
}
