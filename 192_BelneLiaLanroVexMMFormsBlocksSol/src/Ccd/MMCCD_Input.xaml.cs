/*
 * Defines a tabbed input form whose view model exposes ten read-only values and six tab entries.
 * Each value comes through GetValue from a static declaration whose DataPath points under
 * "@main.CC Nodes". Each tab entry names the values it depends on by their registered names after
 * "@". Because of that, the value declarations and the tab lists must stay in step. The form class
 * only sets its view model type and then builds its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
  #region View Model

  /// <summary>
  /// Each public property pairs a static declaration, registered once with its name and owner type,
  /// with an instance getter that reads the current value through GetValue and returns it as
  /// object, with no caching or conversion here.
  /// </summary>
  public class MMCcd_Input_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
    public object spec => this.GetValue(spec_Property);

    public static readonly CxvPropertyDeclaration feedprod_Property = CxvPropertyDeclaration.Register("feedprod", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FEEDPROD" });
    public object feedprod => this.GetValue(feedprod_Property);

    public static readonly CxvPropertyDeclaration tprof_Property = CxvPropertyDeclaration.Register("tprof", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPROF" });
    public object tprof => this.GetValue(tprof_Property);

    public static readonly CxvPropertyDeclaration feed9_Property = CxvPropertyDeclaration.Register("feed9", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FEED9" });
    public object feed9 => this.GetValue(feed9_Property);

    public static readonly CxvPropertyDeclaration feed10_Property = CxvPropertyDeclaration.Register("feed10", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FEED10" });
    public object feed10 => this.GetValue(feed10_Property);

    public static readonly CxvPropertyDeclaration pstrm_Property = CxvPropertyDeclaration.Register("pstrm", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PSTRM" });
    public object pstrm => this.GetValue(pstrm_Property);

    public static readonly CxvPropertyDeclaration expsm1_Property = CxvPropertyDeclaration.Register("expsm1", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EXPSM1" });
    public object expsm1 => this.GetValue(expsm1_Property);

    public static readonly CxvPropertyDeclaration entcal_Property = CxvPropertyDeclaration.Register("entcal", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCAL" });
    public object entcal => this.GetValue(entcal_Property);

    public static readonly CxvPropertyDeclaration entprof_Property = CxvPropertyDeclaration.Register("entprof", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPROF" });
    public object entprof => this.GetValue(entprof_Property);

    /// <summary>
    /// The values hslock and expsm1 appear only in AccessibleDataPaths lists, and entprof and
    /// entcal only in EnteredDataPaths lists. None of these four counts toward any tab's complete
    /// paths.
    /// </summary>
    public static readonly CxvPropertyDeclaration hslock_Property = CxvPropertyDeclaration.Register("hslock", typeof(MMCcd_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.HSLOCK" });
    public object hslock => this.GetValue(hslock_Property);

    /// <summary>
    /// Each of tab0, tab1, tab3 and tab4 has exactly one complete path: spec, feedprod, tprof and
    /// pstrm respectively.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCcd_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec" } });
    public object tab0_var => this.GetValue(tab0_var_Property);

    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMCcd_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@feedprod" } });
    public object tab1_var => this.GetValue(tab1_var_Property);

    /// <summary>
    /// This is the only tab with two complete paths. It lists feed10 before feed9, the reverse of
    /// the declaration order above, and adds hslock as an accessible path.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMCcd_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@feed10", "@feed9" }, AccessibleDataPaths = { "@hslock" } });
    public object tab2_var => this.GetValue(tab2_var_Property);

    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMCcd_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@tprof" }, EnteredDataPaths = { "@entprof" } });
    public object tab3_var => this.GetValue(tab3_var_Property);

    public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMCcd_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@pstrm" }, AccessibleDataPaths = { "@expsm1" } });
    public object tab4_var => this.GetValue(tab4_var_Property);

    /// <summary>
    /// Unlike the other tabs, tab5 declares no complete paths, only the entered path for entcal.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMCcd_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entcal" } });
    public object tab5_var => this.GetValue(tab5_var_Property);
  }

  #endregion

  [ProgId("MMCcd.MMCcd_Input")]
  public partial class MMCcd_Input : MMTabTemplate
  {
    /// <summary>
    /// The view model type is assigned before InitializeComponent, so it is already set when the
    /// XAML content for this template is loaded.
    /// </summary>
    public MMCcd_Input()
    {
      this.ViewModelType = typeof(MMCcd_Input_ViewModel);
      this.InitializeComponent();
    }
  }
}
