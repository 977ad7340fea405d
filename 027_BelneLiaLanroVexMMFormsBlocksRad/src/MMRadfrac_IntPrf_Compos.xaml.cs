/*
 * Code-behind for a WPF tab page that pairs its XAML layout with the
 * MMRadfrac_IntPrf_Compos_ViewModel type and is registered under a COM ProgId.
 */
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
   /// <summary>
   /// Interaction logic for MMRadfrac_IntPrf_Compos
   /// </summary>
   [ProgId("MMRadfrac.MMRadfrac_IntPrf_Compos")]
   public partial class MMRadfrac_IntPrf_Compos : MMTabPage
   {
      public MMRadfrac_IntPrf_Compos() : base()
      {
         // This is assigned before InitializeComponent, so the view model type is already set when
         // the XAML content is loaded.
         this.ViewModelType = typeof(MMRadfrac_IntPrf_Compos_ViewModel);
         this.InitializeComponent(); 
      } 
   }
}
