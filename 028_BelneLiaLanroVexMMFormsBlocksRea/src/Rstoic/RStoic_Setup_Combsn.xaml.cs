/*
 * Code-behind for the combustion tab page, with its own COM ProgId. It sets
 * MMRStoic_Setup_Combsn_ViewModel as its view-model type before InitializeComponent loads the
 * markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    [ProgId("MMRstoic.MMRStoic_Setup_Combsn")]
    public partial class MMRStoic_Setup_Combsn : MMTabPage
    {
        public MMRStoic_Setup_Combsn()
        {
            ViewModelType = typeof(MMRStoic_Setup_Combsn_ViewModel);
            InitializeComponent();
        }
    }
}
