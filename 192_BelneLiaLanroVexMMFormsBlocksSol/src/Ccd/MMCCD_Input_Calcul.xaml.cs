/*
 * Backs a tab page of calculation settings whose view model reads four values under "@main.Input":
 * a MAXIT and a TOL entry for each of FLASH and EB. The page class sets that view model type
 * before building its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
  #region View Model

  public class MMCcd_Input_Calcul_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Property names follow the controls rather than the data. The DataPath alone picks the value,
    /// so MMLBUText1_display reads EB_TOL and MMSpinBox1_display reads EB_MAXIT; check the path,
    /// not the name, before changing a binding.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMCcd_Input_Calcul_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_MAXIT" });
    public object spnMaxit_display => this.GetValue(spnMaxit_display_Property);

    public static readonly CxvPropertyDeclaration lbtuTol_display_Property = CxvPropertyDeclaration.Register("lbtuTol_display", typeof(MMCcd_Input_Calcul_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_TOL" });
    public object lbtuTol_display => this.GetValue(lbtuTol_display_Property);

    public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMCcd_Input_Calcul_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EB_TOL" });
    public object MMLBUText1_display => this.GetValue(MMLBUText1_display_Property);

    public static readonly CxvPropertyDeclaration MMSpinBox1_display_Property = CxvPropertyDeclaration.Register("MMSpinBox1_display", typeof(MMCcd_Input_Calcul_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EB_MAXIT" });
    public object MMSpinBox1_display => this.GetValue(MMSpinBox1_display_Property);
  }

  #endregion

  [ProgId("MMCcd.MMCcd_Input_Calcul")]
  public partial class MMCcd_Input_Calcul : MMTabPage
  {
    /// <summary>
    /// As with the input form, the view model type is set ahead of InitializeComponent so it is in
    /// place while the XAML content is built.
    /// </summary>
    public MMCcd_Input_Calcul()
    {
      this.ViewModelType = typeof(MMCcd_Input_Calcul_ViewModel);
      this.InitializeComponent();
    }
  }
}
