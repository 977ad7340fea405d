using BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA;
using BelneLia.WpfControls.Engineering;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    /// <summary>
    /// Interaction logic for Frac_Pump_View.xaml
    /// </summary>
    public partial class Frac_Pump_View : System.Windows.Controls.UserControl
    {
    }
}
