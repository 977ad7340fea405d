/*
 * Plain calculator results page built on MMTabTemplate rather than MMTabPage.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
  #region ViewModel
  /// <summary>
  /// Adds no members of its own, so it carries only what MMTabPageViewModel provides.
  /// </summary>
  public class MMCalcul_Result_ViewModel: MMTabPageViewModel
  {
  }
  #endregion ViewModel
  [ProgId("MMCalcul.MMCalcul_Result")]
  public partial class MMCalcul_Result : MMTabTemplate
  {
    public MMCalcul_Result()
      : base()
    {
      ViewModelType = typeof(MMCalcul_Result_ViewModel);
      this.InitializeComponent();
    }
  }
}
