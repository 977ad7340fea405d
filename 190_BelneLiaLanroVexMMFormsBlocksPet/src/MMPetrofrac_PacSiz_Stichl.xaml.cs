/*
 * Code-behind for a second tab page exposed under its own COM ProgId. It sets its view-model type,
 * then builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
	using BelneLia.LanroVex.MMControls;

	[ProgId("MMPetrofrac.MMPetrofrac_PacSiz_Stichl")]
	public partial class MMPetrofrac_PacSiz_Stichl : MMTabPage
	{
		public MMPetrofrac_PacSiz_Stichl()
		{
			// The view-model type is assigned before InitializeComponent, so it is set while the
			// XAML content is built.
			this.ViewModelType = typeof(MMPetrofrac_PacSiz_Stichl_ViewModel);
            // Required to initialize variables
			InitializeComponent();
		}


	}
}
