/*
 * Code-behind for a tab page, registered for COM under a ProgId; the constructor sets the
 * view-model type first, then builds the XAML-defined content.
 */
using System.Runtime.InteropServices;
using System.Resources;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using CxVM = BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
   [ProgId("MMEOConv.MMEOConv_LSSAdv_Hessi2")]
   public partial class MMEOConv_LSSAdv_Hessi2 : MMTabPage
   {
      public MMEOConv_LSSAdv_Hessi2()
      {
         this.ViewModelType = typeof(MMEOConv_LSSAdv_Hessi2_ViewModel);

         InitializeComponent();
      }
   }
}
