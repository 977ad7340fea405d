/*
 * A tab page view, registered under a COM ProgId, that names MMPetrofrac_SEstim_Temper_ViewModel
 * as its view model type and exposes its data context cast to that type.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   using System.Runtime.InteropServices;
   using System.Windows;
   using System.Windows.Controls;
   using BelneLia.LanroVex.MMControls;
   using BelneLia.LanroVex.MMControls.CompositeEvents;

   [ProgId("MMPetrofrac.MMPetrofrac_SEstim_Temper")]
   public partial class MMPetrofrac_SEstim_Temper : MMTabPage
   {
   public MMPetrofrac_SEstim_Temper()
   {
      ViewModelType = typeof(MMPetrofrac_SEstim_Temper_ViewModel);
      this.InitializeComponent();
   }
   public MMPetrofrac_SEstim_Temper_ViewModel ViewModel
   {
      get
      {
         // Returns null while no data context is set; a data context of any other type throws
         // InvalidCastException.
         return ((MMPetrofrac_SEstim_Temper_ViewModel)(base.DataContext));
      }
   }
   }
}
