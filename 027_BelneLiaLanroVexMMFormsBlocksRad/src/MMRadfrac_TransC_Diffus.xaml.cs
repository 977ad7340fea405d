/*
 * Sets up a tab page by assigning MMRadfrac_TransC_Diffus_ViewModel as its view-model type before
 * loading its markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_TransC_Diffus")]
	public partial class MMRadfrac_TransC_Diffus : MMTabPage
	{
		public MMRadfrac_TransC_Diffus()
		{
			base.ViewModelType = typeof(MMRadfrac_TransC_Diffus_ViewModel);
			this.InitializeComponent();
		}
	}
}
