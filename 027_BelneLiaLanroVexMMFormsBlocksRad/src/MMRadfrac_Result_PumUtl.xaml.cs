/*
 * Code-behind for a tab page that shows results for one chosen utility: its constructor sets
 * MMRadfrac_Result_PumUtl_ViewModel as the view-model type before InitializeComponent loads the
 * markup.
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
	[System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_Result_PumUtl")]
	public partial class MMRadfrac_Result_PumUtl : MMTabPage
	{
        public MMRadfrac_Result_PumUtl()
			: base()
		{
            ViewModelType = typeof(MMRadfrac_Result_PumUtl_ViewModel);
			this.InitializeComponent();
		}
	}
}
