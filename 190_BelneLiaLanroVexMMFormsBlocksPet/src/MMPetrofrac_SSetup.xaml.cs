/*
 * Code-behind for a tab page, exposed to COM by ProgId, that sets MMPetrofrac_SSetup_ViewModel as
 * its view-model type and then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	[ProgId("MMPetrofrac.MMPetrofrac_SSetup")]
	public partial class MMPetrofrac_SSetup : MMTabTemplate
	{
		public MMPetrofrac_SSetup()
		{
			ViewModelType = typeof(MMPetrofrac_SSetup_ViewModel);
			InitializeComponent();
		}
	}
}
