/*
 * Declares the code-behind for the Radfrac stream setup tab page and pairs its XAML markup with
 * MMRadfrac_Setup_Stream_ViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.MMControls.ViewModelExtensions;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Interaction logic for MMRadfrac_Setup_Stream.xaml
  /// </summary>
  [ProgId("MMRadfrac.MMRadfrac_Setup_Stream")]
  public partial class MMRadfrac_Setup_Stream : MMTabPage
  {
    public MMRadfrac_Setup_Stream()
    {
      // The view-model type is assigned before InitializeComponent builds the XAML content.
      ViewModelType = typeof(MMRadfrac_Setup_Stream_ViewModel);
      InitializeComponent();
    }
  }
}
