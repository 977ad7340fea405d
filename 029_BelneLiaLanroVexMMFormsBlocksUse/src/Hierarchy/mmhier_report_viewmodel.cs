/*
 * Backs a two-tab report options page. It reads a report number from a parameter and binds five
 * option nodes under @main.ReportOptions, then derives each tab's state from those properties. The
 * first tab tracks the Block-Report BLOCK and ENTBLOCK nodes, and the second tracks the
 * Stream-Report and Stream-Names nodes. The tab declarations refer to the other properties by
 * their registered names with an @ prefix, so renaming a property means updating those strings as
 * well.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.Hierarchy
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  public class MMHier_Report_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Comes from the sreportno parameter rather than from a data path.
    /// </summary>
    public static readonly CxvPropertyDeclaration sreportno_Property = CxvPropertyDeclaration.Register(
      "sreportno", typeof(MMHier_Report_ViewModel), new CxvParameterProperty { Parameter = "sreportno" });

    public object sreportno { get { return GetValue(sreportno_Property); } }



    public static readonly CxvPropertyDeclaration entblock_Property = CxvPropertyDeclaration.Register(
      "entblock", typeof(MMHier_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.ReportOptions.Block-Report.CC Nodes.ENTBLOCK" });

    public object entblock { get { return GetValue(entblock_Property); } }


    public static readonly CxvPropertyDeclaration entstrm_Property = CxvPropertyDeclaration.Register(
      "entstrm", typeof(MMHier_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.ENTSTRM" });

    public object entstrm { get { return GetValue(entstrm_Property); } }


    public static readonly CxvPropertyDeclaration block_Property = CxvPropertyDeclaration.Register(
      "block", typeof(MMHier_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.ReportOptions.Block-Report.CC Nodes.BLOCK" });

    public object block { get { return GetValue(block_Property); } }


    /// <summary>
    /// Bound to the SPEC node under Stream-Names.
    /// </summary>
    public static readonly CxvPropertyDeclaration strmna_Property = CxvPropertyDeclaration.Register(
      "strmna", typeof(MMHier_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.ReportOptions.Stream-Names.CC Nodes.SPEC" });

    public object strmna { get { return GetValue(strmna_Property); } }


    public static readonly CxvPropertyDeclaration entstrna_Property = CxvPropertyDeclaration.Register(
      "entstrna", typeof(MMHier_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.ReportOptions.Stream-Names.CC Nodes.ENTSTREAM" });

    public object entstrna { get { return GetValue(entstrna_Property); } }


    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
      "tab0_var", typeof(MMHier_Report_ViewModel), new CxvTabItemProperty
      {
        CompleteDataPaths = { "@block", },
        EnteredDataPaths = { "@entblock", },
      });
    public object tab0_var { get { return GetValue(tab0_var_Property); } }

    /// <summary>
    /// Lists two entered paths, ENTSTRM from Stream-Report and ENTSTREAM from Stream-Names, while
    /// completeness follows the Stream-Names SPEC node alone.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
      "tab1_var", typeof(MMHier_Report_ViewModel), new CxvTabItemProperty
      {
        CompleteDataPaths = { "@strmna", },
        EnteredDataPaths = { "@entstrm", "@entstrna", },
      });
    public object tab1_var { get { return GetValue(tab1_var_Property); } }

  }
}
