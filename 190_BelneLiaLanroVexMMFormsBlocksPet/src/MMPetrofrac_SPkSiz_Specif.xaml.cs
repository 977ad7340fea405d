/*
 * Hosts a tab page that sets its view model type before InitializeComponent runs, so the page is
 * built against MMPetrofrac_SPkSiz_Specif_ViewModel.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	[ProgId("MMPetrofrac.MMPetrofrac_SPkSiz_Specif")] 
	public partial class MMPetrofrac_SPkSiz_Specif : MMTabPage
	{ 
		public MMPetrofrac_SPkSiz_Specif()
		{ 
			ViewModelType = typeof(MMPetrofrac_SPkSiz_Specif_ViewModel); 
			InitializeComponent(); 
		} 
	}
} 
