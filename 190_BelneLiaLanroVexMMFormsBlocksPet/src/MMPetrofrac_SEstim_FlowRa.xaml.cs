/*
 * Code-behind for MMPetrofrac_SEstim_FlowRa: it links the form to its view model before loading
 * its XAML.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	[ProgId("MMPetrofrac.MMPetrofrac_SEstim_FlowRa")]
	public partial class MMPetrofrac_SEstim_FlowRa
	{
		public MMPetrofrac_SEstim_FlowRa()
		{
			ViewModelType = typeof(MMPetrofrac_SEstim_FlowRa_ViewModel);
			this.InitializeComponent();
		}
	}
}
