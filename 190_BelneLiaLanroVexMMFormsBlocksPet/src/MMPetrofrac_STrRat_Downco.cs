namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Interaction logic for MMPetrofrac_STrRat_Downco.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_STrRat_Downco")]
    public partial class MMPetrofrac_STrRat_Downco : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMPetrofrac_STrRat_Downco"/> class.
        /// </summary>
        public MMPetrofrac_STrRat_Downco()
        {
            // The view model type has to be assigned before InitializeComponent, because the base
            // page uses it when the XAML builds its bindings.
            this.ViewModelType = typeof(MMPetrofrac_STrRat_Downco_ViewModel);
            this.InitializeComponent();
        }
    }
}
