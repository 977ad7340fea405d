/*
 * Code-behind for a tab page exposed under a ProgId. Its constructor assigns the view-model type
 * before loading the XAML content, the same order the other pages here use.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    [ProgId("MMCompr.MMCompr_Perfcu_Surge")]
    public partial class MMcompr_perfcu_surge : MMTabPage
    {
        public MMcompr_perfcu_surge() : base()
        {
            ViewModelType = typeof(MMcompr_perfcu_surge_ViewModel);
            InitializeComponent();
        }
    }
}
