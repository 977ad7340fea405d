/*
 * A tab page that records MMRStoic_Eoopti_Model_ViewModel as its view model type, then loads its
 * markup through InitializeComponent, in that order, inside the constructor.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    [ProgId("MMRstoic.MMRStoic_Eoopti_Model")]
    public partial class MMRStoic_Eoopti_Model : MMTabPage
    {
        public MMRStoic_Eoopti_Model()
        {
            this.ViewModelType = typeof(MMRStoic_Eoopti_Model_ViewModel);
            this.InitializeComponent();
        }
    }
}
