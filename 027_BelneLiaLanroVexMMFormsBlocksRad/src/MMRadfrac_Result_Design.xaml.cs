/*
 * Code-behind for a tab page that shows specification results: its constructor names
 * MMRadfrac_Result_Design_ViewModel as the page's view-model type, then loads the page's markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_Result_Design")]
	public partial class MMRadfrac_Result_Design : MMTabPage
	{
        public MMRadfrac_Result_Design()
			: base()
		{
            ViewModelType = typeof(MMRadfrac_Result_Design_ViewModel);
			this.InitializeComponent();
		}
	}
}
