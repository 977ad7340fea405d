namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMPetrofrac_SPkSiz_Pressu.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkSiz_Pressu")]
	public partial class MMPetrofrac_SPkSiz_Pressu : MMTabPage
	{
        /// <summary>
        /// Initializes a new instance of the MMPetrofrac_SPkSiz_Pressu class.
        /// </summary>
        public MMPetrofrac_SPkSiz_Pressu()
		{
			// The view model type must be set before InitializeComponent, so that the bindings in
			// the XAML resolve against this model.
			this.ViewModelType = typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel);
			this.InitializeComponent();
		}
	}
}
