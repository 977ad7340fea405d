/*
 * A tab template view, registered under a COM ProgId, that sets MMPetrofrac_Setup_ViewModel as its
 * view model type before loading its markup and exposes its data context cast to that type.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   using System.Runtime.InteropServices;
   using System.Windows;
   using System.Windows.Controls;
   using BelneLia.LanroVex.MMControls;
   using BelneLia.LanroVex.MMControls.CompositeEvents;

   [ProgId("MMPetrofrac.MMPetrofrac_Setup")]
   public partial class MMPetrofrac_Setup : MMTabTemplate
   {
   public MMPetrofrac_Setup()
   {
      ViewModelType = typeof(MMPetrofrac_Setup_ViewModel);
      this.InitializeComponent();
   }
   public MMPetrofrac_Setup_ViewModel ViewModel
   {
      get
      {
         // Returns null while no data context is set; a data context of another type throws
         // InvalidCastException.
         return ((MMPetrofrac_Setup_ViewModel)(base.DataContext));
      }
   }
   }
}
