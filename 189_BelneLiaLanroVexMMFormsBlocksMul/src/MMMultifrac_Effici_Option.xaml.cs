using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Effici_Option.xaml
    /// </summary>
	public partial class MMMultifrac_Effici_Option : MMTabPage
	{
	}
}
