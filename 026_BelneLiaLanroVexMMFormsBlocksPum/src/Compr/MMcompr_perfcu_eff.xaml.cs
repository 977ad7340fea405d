/*
 * Declares a tab page, registered under ProgId MMCompr.MMcompr_perfcu_eff, whose constructor sets
 * its view-model type before loading its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr;

using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

[ProgId("MMCompr.MMcompr_perfcu_eff")]
public partial class MMcompr_perfcu_eff : MMTabPage
{
    public MMcompr_perfcu_eff()
    {
        this.ViewModelType = typeof(MMcompr_perfcu_eff_ViewModel);
        this.InitializeComponent();
    }
}
