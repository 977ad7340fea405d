/*
 * Code-behind for the tray subroutine tab page: the constructor sets the view model type before
 * InitializeComponent loads the XAML and wires its named controls.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Interaction logic for MMPetrofrac_Subrou_TraySP.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Subrou_TraySP")]
	public partial class MMPetrofrac_Subrou_TraySP : MMTabPage
	{
		public MMPetrofrac_Subrou_TraySP()
		{
			ViewModelType = typeof(MMPetrofrac_Subrou_TraySP_ViewModel);
			InitializeComponent();
		}
	}
}
