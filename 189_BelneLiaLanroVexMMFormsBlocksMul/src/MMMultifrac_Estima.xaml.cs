using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Estima.xaml
    /// </summary>
	public partial class MMMultifrac_Estima : MMTabTemplate
	{
	}
}
