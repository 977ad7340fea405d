/*
 * A tab page that names Frac_Pressure_ViewModel as its view model, then builds its XAML
 * components.
 */
using Microsoft.Win32;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
 [ProgId("VelviDex.Frac_Pressure")]
 public partial class Frac_Pressure : MMTabPage
 {
  public Frac_Pressure()
  {
   ViewModelType = typeof(Frac_Pressure_ViewModel);

   InitializeComponent();
  }
 }
}
