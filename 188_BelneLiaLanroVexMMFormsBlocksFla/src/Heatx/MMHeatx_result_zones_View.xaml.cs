using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using BelneLia.WpfControls;
using BelneLia.LanroVex.MMControls;

using System.Windows.Controls.Primitives;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Interaction logic for MMHeatx_result_zones_View.xaml
    /// </summary>
    public partial class MMHeatx_result_zones_View : MMTabPageView
    {
    }
}
