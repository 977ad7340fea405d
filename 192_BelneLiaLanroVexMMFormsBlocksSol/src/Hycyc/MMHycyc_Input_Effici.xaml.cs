/*
 * Tab page code-behind whose constructor first sets ViewModelType to
 * MMHycyc_Input_Effici_ViewModel, then calls InitializeComponent to load the page's XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
  using BelneLia.LanroVex.MMControls;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Interaction logic for MMHycyc_Input_Effici.xaml
  /// </summary>
  
   [ProgId("MMHycyc.MMHycyc_Input_Effici")]
  public partial class MMHycyc_Input_Effici: MMTabPage
  {
    public MMHycyc_Input_Effici()
    {
      ViewModelType = typeof(MMHycyc_Input_Effici_ViewModel);
      InitializeComponent();
    }
  }
}
