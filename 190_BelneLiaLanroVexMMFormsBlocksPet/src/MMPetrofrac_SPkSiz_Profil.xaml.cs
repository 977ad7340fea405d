namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMPetrofrac_SPkSiz_Profil.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkSiz_Profil")]
	public partial class MMPetrofrac_SPkSiz_Profil : MMTabPage
	{
        /// <summary>
        /// Initializes a new instance of the MMPetrofrac_SPkSiz_Profil class.
        /// </summary>
        public MMPetrofrac_SPkSiz_Profil()
		{
			// The view model type is assigned before InitializeComponent, so the grid and edit
			// bindings have a model type to attach to.
			this.ViewModelType = typeof(MMPetrofrac_SPkSiz_Profil_ViewModel);
			this.InitializeComponent();
		}
	}
}
