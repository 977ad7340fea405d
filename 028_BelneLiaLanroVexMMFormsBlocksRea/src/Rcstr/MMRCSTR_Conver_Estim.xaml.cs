/*
 * Code-behind for a tab page registered under a ProgId; the constructor assigns
 * MMRCSTR_Conver_Estim_ViewModel as the page's view-model type before InitializeComponent loads
 * the XAML.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	/// <summary>
	/// Interaction logic for MMRCSTR_Conver_Estim.xaml
	/// </summary>
    [ProgId("MMRcstr.MMRCSTR_Conver_Estim")]
    public partial class MMRCSTR_Conver_Estim : MMTabPage
    {
        public MMRCSTR_Conver_Estim()
        {
            base.ViewModelType = typeof(MMRCSTR_Conver_Estim_ViewModel);
            this.InitializeComponent();
        }

    }
}
