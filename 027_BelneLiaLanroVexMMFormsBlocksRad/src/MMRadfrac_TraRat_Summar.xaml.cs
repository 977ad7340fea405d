/*
 * A COM-registered Radfrac tab page whose constructor names MMRadfrac_TraRat_Summar_ViewModel as
 * its view-model type before loading its XAML.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[ProgId("MMRadfrac.MMRadfrac_TraRat_Summar")]
	public partial class MMRadfrac_TraRat_Summar : MMTabPage
	{
		public MMRadfrac_TraRat_Summar()
		{
			base.ViewModelType = typeof(MMRadfrac_TraRat_Summar_ViewModel);
			InitializeComponent();
		}
	}
}
