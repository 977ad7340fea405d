/*
 * Connects a tab-template form to a view model whose values come from the parameters choice and
 * passed and from three variables bound to fixed nodes under @main.CC Nodes. Two tab-item
 * properties are then built on those variables by their @name, so tab0 depends on para and tab1 on
 * accessdb and entdb.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Electrolyte_Pair
{
  /// <summary>
  /// Interaction logic for MMParam_Pair_Input.xaml
  /// </summary>
  public class MMParam_Pair_Input_ViewModel : MMTabPageViewModel
  {
    #region properties    
    /// <summary>
    /// Each getter reads through GetValue with the static declaration registered for it below.
    /// </summary>
    public object choice => GetValue(choice_Property);
    public object passed => GetValue(passed_Property);
    public object para => GetValue(para_Property);
    public object entdb => GetValue(entdb_Property);
    public object accessdb => GetValue(accessdb_Property);
    public object tab0_var => GetValue(tab0_var_Property);
    public object tab1_var => GetValue(tab1_var_Property);    
    #endregion

    #region declarations
    /// <summary>
    /// These take their value from the form parameter of the given name, not from a data path;
    /// passed is also the parameter the data tab's menu reads.
    /// </summary>
    public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMParam_Pair_Input_ViewModel),
      new CxvParameterProperty { Parameter = "choice" });
    public static readonly CxvPropertyDeclaration passed_Property = CxvPropertyDeclaration.Register("passed", typeof(MMParam_Pair_Input_ViewModel),
      new CxvParameterProperty { Parameter = "passed" });
    public static readonly CxvPropertyDeclaration para_Property = CxvPropertyDeclaration.Register("para", typeof(MMParam_Pair_Input_ViewModel),
      new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
    public static readonly CxvPropertyDeclaration entdb_Property = CxvPropertyDeclaration.Register("entdb", typeof(MMParam_Pair_Input_ViewModel),
      new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDB" });
    public static readonly CxvPropertyDeclaration accessdb_Property = CxvPropertyDeclaration.Register("accessdb", typeof(MMParam_Pair_Input_ViewModel),
      new CxvVariableProperty { DataPath = "@main.CC Nodes.ACCESSDBE" });
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMParam_Pair_Input_ViewModel),
      new CxvTabItemProperty { CompleteDataPaths = { "@para" } });
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMParam_Pair_Input_ViewModel),
      new CxvTabItemProperty { AccessibleDataPaths = { "@accessdb" }, EnteredDataPaths = { "@entdb" } });
    #endregion

  }

[System.Runtime.InteropServices.ProgId("MMParam_Pair.MMParam_Pair_Input")]
  public partial class MMParam_Pair_Input : MMTabTemplate
  {
    public MMParam_Pair_Input()
    {
      ViewModelType = typeof(MMParam_Pair_Input_ViewModel);
      InitializeComponent();
    }
  }
}
