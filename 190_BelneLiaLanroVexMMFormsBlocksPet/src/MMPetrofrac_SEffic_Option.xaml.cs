/*
 * Code-behind for the Petrofrac Efficiency tab page, which pairs the tab with its view-model type.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Petrofrac block's Efficiency sheet
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_SEffic_Option")]
	public partial class MMPetrofrac_SEffic_Option : MMTabPage
	{
		public MMPetrofrac_SEffic_Option()
		{
            // The view-model type is assigned before InitializeComponent runs.
            ViewModelType = typeof(MMPetrofrac_SEffic_Option_ViewModel);
            InitializeComponent();
		}
	}
}
