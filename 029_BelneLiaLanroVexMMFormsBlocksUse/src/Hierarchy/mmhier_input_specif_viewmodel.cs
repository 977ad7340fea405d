/*
 * Binds one combo box to the string value at @main.Input.COMLIST; it has no row context, so the
 * path is absolute and needs no @y substitution.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.Hierarchy
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  public class MMHier_Input_Specif_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration MMComboBox1_comlist_Property = CxvPropertyDeclaration.Register(
      "MMComboBox1_comlist", typeof(MMHier_Input_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.COMLIST", });
    public object MMComboBox1_comlist { get { return GetValue(MMComboBox1_comlist_Property); } }
  }
}
