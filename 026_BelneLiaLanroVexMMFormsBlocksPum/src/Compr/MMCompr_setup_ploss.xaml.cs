/*
 * Code-behind for a WPF page: the constructor records MMCompr_setup_ploss_ViewModel as its
 * ViewModelType, then loads the XAML through InitializeComponent.
 */
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
   [System.Runtime.InteropServices.ProgId("MMCompr.MMcompr_setup_ploss")]
   public partial class MMCompr_setup_ploss
   {
      public MMCompr_setup_ploss()
      {
         this.ViewModelType = typeof(MMCompr_setup_ploss_ViewModel);
         InitializeComponent();
      }
   }
}
