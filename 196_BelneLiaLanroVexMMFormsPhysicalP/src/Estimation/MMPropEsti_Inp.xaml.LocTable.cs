using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows.Markup.Primitives;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// Interaction logic for MMPropEsti_Inp.xaml
    /// </summary>

    public partial class MMPropEsti_Inp
    {
    }
}
