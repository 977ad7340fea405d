/*
 * Declares the result tab, derived from MMTabTemplate, and its view model, which registers no
 * properties and adds nothing beyond MMTabPageViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
  using System.Runtime.InteropServices;
  using System.Windows;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.Localization;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.Engineering.GridControls;

  [ProgId("MMCcd.MMCcd_Result")]
  public partial class MMCcd_Result : MMTabTemplate
  {
    public MMCcd_Result()
    {
      this.ViewModelType = typeof(MMCcd_Result_ViewModel);
      this.InitializeComponent();
    }
  }

  public class MMCcd_Result_ViewModel : MMTabPageViewModel
  {
  }
}
