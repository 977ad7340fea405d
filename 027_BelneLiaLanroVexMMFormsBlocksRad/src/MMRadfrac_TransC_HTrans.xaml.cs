/*
 * Sets up a tab page by assigning MMRadfrac_TransC_HTrans_ViewModel as its view-model type before
 * loading its markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_TransC_HTrans")]
	public partial class MMRadfrac_TransC_HTrans : MMTabPage
	{
		public MMRadfrac_TransC_HTrans()
		{
			base.ViewModelType = typeof(MMRadfrac_TransC_HTrans_ViewModel);
			this.InitializeComponent();
		}
	}
}
