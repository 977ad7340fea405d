using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMForms.Blocks.Multifrac;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
/// <summary>
/// Interaction logic for MMMultifrac_Coltar.xaml
/// </summary>
/// 
public partial class MMMultifrac_Coltar : MMTabTemplate
{
 
}
}
