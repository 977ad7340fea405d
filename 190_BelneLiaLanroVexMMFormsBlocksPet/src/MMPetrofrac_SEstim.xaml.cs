/*
 * Code-behind for MMPetrofrac_SEstim: it sets the view model type, then builds the XAML-defined
 * content.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	[ProgId("MMPetrofrac.MMPetrofrac_SEstim")]
	public partial class MMPetrofrac_SEstim
	{
		public MMPetrofrac_SEstim()
		{
			ViewModelType = typeof(MMPetrofrac_SEstim_ViewModel);
			this.InitializeComponent();
		}
	}
}
