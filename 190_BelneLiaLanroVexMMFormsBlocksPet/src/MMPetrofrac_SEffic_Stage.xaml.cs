/*
 * Code-behind for MMPetrofrac_SEffic_Stage: it names the form's view model type, then loads its
 * XAML.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	[ProgId("MMPetrofrac.MMPetrofrac_SEffic_Stage")]
	public partial class MMPetrofrac_SEffic_Stage
	{
		public MMPetrofrac_SEffic_Stage()
		{
			ViewModelType = typeof(MMPetrofrac_SEffic_Stage_ViewModel);
			this.InitializeComponent();
		}
	}
}
