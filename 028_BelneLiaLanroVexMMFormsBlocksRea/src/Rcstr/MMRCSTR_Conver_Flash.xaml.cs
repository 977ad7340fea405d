/*
 * Code-behind for a tab page registered under a ProgId; the constructor assigns
 * MMRCSTR_Conver_Flash_ViewModel as the view-model type before InitializeComponent loads the XAML.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Interaction logic for MMRCSTR_Conver_Flash.xaml
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_Conver_Flash")]
    public partial class MMRCSTR_Conver_Flash : MMTabPage
    {
        public MMRCSTR_Conver_Flash()
        {
            base.ViewModelType = typeof(MMRCSTR_Conver_Flash_ViewModel);
            this.InitializeComponent();
        }
    }
}
