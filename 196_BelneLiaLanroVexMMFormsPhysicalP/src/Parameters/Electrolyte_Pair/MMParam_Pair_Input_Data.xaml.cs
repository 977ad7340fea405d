/*
 * Provides the data-bank tab: a menu over @main.Input.BDBANK and a list built from its first
 * entry. The menu's selected item is bound to mnuBDBank_var2.Value, which comes from the passed
 * parameter, so the selected bank follows that parameter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Electrolyte_Pair
{
  /// <summary>
  /// Interaction logic for MMParam_Pair_Input_Data.xaml
  /// </summary>
  public class MMParam_Pair_Input_Data_ViewModel : MMTabPageViewModel
  {
    #region properties
    public object mnuBDBank_var2 => GetValue(mnuBDBank_var2_Property);
    public object mnuBDBank_var1 => GetValue(mnuBDBank_var1_Property);    
    public object lstpDatabanks_bdbank => GetValue(lstpDatabanks_bdbank_Property);
    #endregion

    #region declarations
    public static readonly CxvPropertyDeclaration mnuBDBank_var2_Property = CxvPropertyDeclaration.Register("mnuBDBank_var2", typeof(MMParam_Pair_Input_Data_ViewModel),
      new CxvParameterProperty { Parameter = "passed" });
    /// <summary>
    /// SelectedItemBinding names the var2 property above, so the selection and the passed parameter
    /// stay tied together.
    /// </summary>
    public static readonly CxvPropertyDeclaration mnuBDBank_var1_Property = CxvPropertyDeclaration.Register("mnuBDBank_var1", typeof(MMParam_Pair_Input_Data_ViewModel),
      new CxvAdvCollectionProperty { DataPath = "@main.Input.BDBANK", SelectedItemBinding = "mnuBDBank_var2.Value" });
    /// <summary>
    /// #0 picks the first BDBANK element, and ExposeAs StringList presents its value as a list of
    /// strings.
    /// </summary>
    public static readonly CxvPropertyDeclaration lstpDatabanks_bdbank_Property = CxvPropertyDeclaration.Register("lstpDatabanks_bdbank", typeof(MMParam_Pair_Input_Data_ViewModel),
      new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.StringList, DataPath = "@main.Input.BDBANK.#0" });
    #endregion

  }

  [System.Runtime.InteropServices.ProgId("MMParam_Pair.MMParam_Pair_Input_Data")]
  public partial class MMParam_Pair_Input_Data : MMTabPage
  {
    public MMParam_Pair_Input_Data()
    {
      ViewModelType = typeof(MMParam_Pair_Input_Data_ViewModel);
      InitializeComponent();
    }
  }
}
