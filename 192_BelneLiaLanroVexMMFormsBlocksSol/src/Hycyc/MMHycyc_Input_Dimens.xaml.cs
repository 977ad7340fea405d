/*
 * Tab page code-behind whose constructor first points ViewModelType at
 * MMHycyc_Input_Dimens_ViewModel and then calls InitializeComponent to load the page's XAML
 * markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
  using BelneLia.LanroVex.MMControls;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Interaction logic for MMHycyc_Input_Dimens.xaml
  /// </summary>
  [ProgId("MMHycyc.MMHycyc_Input_Dimens")]
  public partial class MMHycyc_Input_Dimens: MMTabPage
  {
    public MMHycyc_Input_Dimens()
    {
      ViewModelType = typeof(MMHycyc_Input_Dimens_ViewModel);
      InitializeComponent();
    }
  }
}
