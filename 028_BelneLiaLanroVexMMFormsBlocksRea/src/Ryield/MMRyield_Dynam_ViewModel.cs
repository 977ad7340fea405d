/*
 * Backs a four-tab view. Twelve variable properties are bound to node entries under the CC Nodes
 * path, and four tab-item properties derive each tab's state from them. The tab declarations name
 * the variables through strings such as "@dyncsh0", which match the names this class registers, so
 * renaming a registration means editing those strings too. Tabs 0 to 2 each list two completion
 * paths (one dyncsh and one dynsh entry), and every tab has one accessibility path and one entered
 * path. Tab 3 lists no completion paths. Tab 0 is gated by sht0, while tabs 1 to 3 all share
 * sht12.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  using Microsoft.Practices.Composite.Presentation.Commands;
  using BelneLia.LanroVex.Localization.Properties;
  using BelneLia.LanroVex.MMControls.Converters;

  /// <summary>
  /// Every variable declaration except ucsh3 carries a disabled prompt from the localized
  /// Resources, and each tab declaration carries its own prompt; all getters are read-only and
  /// return GetValue for their declaration.
  /// </summary>
  public class MMRyield_Dynam_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Identifies the <see cref="sht0"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration sht0_Property
        = CxvPropertyDeclaration.Register(
            "sht0",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.SHT0",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_sht0_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="dynsh0"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration dynsh0_Property
        = CxvPropertyDeclaration.Register(
            "dynsh0",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.DYNSH0",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_dynsh0_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="dynsh1"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration dynsh1_Property
        = CxvPropertyDeclaration.Register(
            "dynsh1",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.DYNSH1",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_dynsh1_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="dyncsh0"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration dyncsh0_Property
        = CxvPropertyDeclaration.Register(
            "dyncsh0",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.DYNCSH0",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_dyncsh0_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="dyncsh1"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration dyncsh1_Property
        = CxvPropertyDeclaration.Register(
            "dyncsh1",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.DYNCSH1",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_dyncsh1_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="dyncsh2"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration dyncsh2_Property
        = CxvPropertyDeclaration.Register(
            "dyncsh2",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.DYNCSH2",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_dyncsh2_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="ucsh0"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration ucsh0_Property
        = CxvPropertyDeclaration.Register(
            "ucsh0",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.UCSH0",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_ucsh0_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="ucsh1"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration ucsh1_Property
        = CxvPropertyDeclaration.Register(
            "ucsh1",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.UCSH1",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_ucsh1_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="ucsh2"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration ucsh2_Property
        = CxvPropertyDeclaration.Register(
            "ucsh2",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.UCSH2",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_ucsh2_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="sht12"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration sht12_Property
        = CxvPropertyDeclaration.Register(
            "sht12",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.SHT12",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_sht12_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="dynsh2"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration dynsh2_Property
        = CxvPropertyDeclaration.Register(
            "dynsh2",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.DYNSH2",
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_dynsh2_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="ucsh3"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration ucsh3_Property
        = CxvPropertyDeclaration.Register(
            "ucsh3",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.CC Nodes.UCSH3",
            });

    /// <summary>
    /// Identifies the <see cref="tab0_var"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property
        = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvTabItemProperty
            {
              CompleteDataPaths = { "@dyncsh0", "@dynsh0" },
              AccessibleDataPaths = { "@sht0" },
              EnteredDataPaths = { "@ucsh0" },
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_tab0_var_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="tab1_var"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property
        = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvTabItemProperty
            {
              CompleteDataPaths = { "@dyncsh1", "@dynsh1" },
              AccessibleDataPaths = { "@sht12" },
              EnteredDataPaths = { "@ucsh1" },
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_tab1_var_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="tab2_var"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property
        = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvTabItemProperty
            {
              CompleteDataPaths = { "@dyncsh2", "@dynsh2" },
              AccessibleDataPaths = { "@sht12" },
              EnteredDataPaths = { "@ucsh2" },
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_tab2_var_DisabledPrompt,
            });

    /// <summary>
    /// Identifies the <see cref="tab3_var"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab3_var_Property
        = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMRyield_Dynam_ViewModel),
            new CxvTabItemProperty
            {
              AccessibleDataPaths = { "@sht12" },
              EnteredDataPaths = { "@ucsh3" },
              DisabledPrompt = Resources.MMRyield_Dynam_ViewModel_tab3_var_DisabledPrompt,
            });


    #region Properties
    /// <summary>
    /// Accessibility path for tab0_var alone; the value comes from the SHT0 node and no other tab
    /// refers to it.
    /// </summary>
    public object sht0 {get { return GetValue(sht0_Property); }}
    /// <summary>
    /// One of tab0_var's two completion paths, listed after dyncsh0 in that declaration.
    /// </summary>
    public object dynsh0 {get { return GetValue(dynsh0_Property); }}
    /// <summary>
    /// One of tab1_var's two completion paths, listed after dyncsh1; the value comes from the
    /// DYNSH1 node.
    /// </summary>
    public object dynsh1 {get { return GetValue(dynsh1_Property); }}
    /// <summary>
    /// First entry in tab0_var's completion list, paired with dynsh0; the value comes from the
    /// DYNCSH0 node.
    /// </summary>
    public object dyncsh0 {get { return GetValue(dyncsh0_Property); }}
    /// <summary>
    /// First entry in tab1_var's completion list, paired with dynsh1.
    /// </summary>
    public object dyncsh1 {get { return GetValue(dyncsh1_Property); }}
    /// <summary>
    /// First entry in tab2_var's completion list, paired with dynsh2; the value comes from the
    /// DYNCSH2 node.
    /// </summary>
    public object dyncsh2 {get { return GetValue(dyncsh2_Property); }}
    /// <summary>
    /// Entered path for tab0_var; tabs 1 to 3 each use their own ucsh entry instead.
    /// </summary>
    public object ucsh0 {get { return GetValue(ucsh0_Property); }}
    /// <summary>
    /// Entered path for tab1_var, read from the UCSH1 node.
    /// </summary>
    public object ucsh1 {get { return GetValue(ucsh1_Property); }}
    /// <summary>
    /// Entered path for tab2_var, read from the UCSH2 node.
    /// </summary>
    public object ucsh2 {get { return GetValue(ucsh2_Property); }}
    public object sht12 {get { return GetValue(sht12_Property); }}
    /// <summary>
    /// Second completion path for tab2_var, paired with dyncsh2; it is declared after sht12 rather
    /// than beside the other dynsh entries.
    /// </summary>
    public object dynsh2 {get { return GetValue(dynsh2_Property); }}
    /// <summary>
    /// Entered path for tab3_var; unlike the other eleven variables, its declaration sets no
    /// DisabledPrompt.
    /// </summary>
    public object ucsh3 {get { return GetValue(ucsh3_Property); }}
    /// <summary>
    /// Tab 0 state: complete paths dyncsh0 and dynsh0, accessible path sht0, entered path ucsh0.
    /// </summary>
    public object tab0_var {get { return GetValue(tab0_var_Property); }}
    /// <summary>
    /// Tab 1 state: complete paths dyncsh1 and dynsh1, accessible path sht12, entered path ucsh1.
    /// </summary>
    public object tab1_var {get { return GetValue(tab1_var_Property); }}
    /// <summary>
    /// Tab 2 state: complete paths dyncsh2 and dynsh2, accessible path sht12, entered path ucsh2.
    /// </summary>
    public object tab2_var {get { return GetValue(tab2_var_Property); }}
    /// <summary>
    /// Tab 3 state comes only from sht12 (accessible) and ucsh3 (entered), since its declaration
    /// lists no completion paths.
    /// </summary>
    public object tab3_var {get { return GetValue(tab3_var_Property); }}
    #endregion

    #region Methods
    #endregion

    #region Commands
    #endregion
  }
}
