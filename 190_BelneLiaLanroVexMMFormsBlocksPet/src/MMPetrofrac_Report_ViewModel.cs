/*
 * Read-only view model for the report page that declares value properties and four tab-item
 * properties built from them. Most properties are CxvVariableProperty entries whose DataPath is a
 * "@main.CC Nodes." path ending in the property's own name; rep_id alone comes from a
 * CxvParameterProperty. The tab*_var declarations refer back to those properties by name with an @
 * prefix, grouping them as entered, complete or accessible paths. Unlike the setup view model,
 * this class overrides no update hook and adds no update logic of its own.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Holds nothing beyond the declarations, their getters and an empty constructor.
  /// </summary>
  public class MMPetrofrac_Report_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration UENTREPPROF_Property = CxvPropertyDeclaration.Register("UENTREPPROF", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTREPPROF" });
    public object UENTREPPROF
    {
      get { return GetValue(UENTREPPROF_Property); }
    }
    /// <summary>
    /// Cited by both tab0_var and tab2_var as their only entered path.
    /// </summary>
    public static readonly CxvPropertyDeclaration UENTREPPROP_Property = CxvPropertyDeclaration.Register("UENTREPPROP", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTREPPROP" });
    public object UENTREPPROP
    {
      get { return GetValue(UENTREPPROP_Property); }
    }
    /// <summary>
    /// The only parameter-backed value here, and no tab-item declaration lists it.
    /// </summary>
    public static readonly CxvPropertyDeclaration rep_id_Property = CxvPropertyDeclaration.Register("rep_id", typeof(MMPetrofrac_Report_ViewModel), new CxvParameterProperty { Parameter = "rep_id" });
    public object rep_id
    {
      get { return GetValue(rep_id_Property); }
    }
    /// <summary>
    /// TRAYM and TRAYS1 through TRAYS5 are the six complete paths of tab1_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration TRAYM_Property = CxvPropertyDeclaration.Register("TRAYM", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYM" });
    public object TRAYM
    {
      get { return GetValue(TRAYM_Property); }
    }
    public static readonly CxvPropertyDeclaration TRAYS1_Property = CxvPropertyDeclaration.Register("TRAYS1", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYS1" });
    public object TRAYS1
    {
      get { return GetValue(TRAYS1_Property); }
    }
    public static readonly CxvPropertyDeclaration TRAYS2_Property = CxvPropertyDeclaration.Register("TRAYS2", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYS2" });
    public object TRAYS2
    {
      get { return GetValue(TRAYS2_Property); }
    }
    public static readonly CxvPropertyDeclaration TRAYS3_Property = CxvPropertyDeclaration.Register("TRAYS3", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYS3" });
    public object TRAYS3
    {
      get { return GetValue(TRAYS3_Property); }
    }
    public static readonly CxvPropertyDeclaration TRAYS4_Property = CxvPropertyDeclaration.Register("TRAYS4", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYS4" });
    public object TRAYS4
    {
      get { return GetValue(TRAYS4_Property); }
    }
    public static readonly CxvPropertyDeclaration TRAYS5_Property = CxvPropertyDeclaration.Register("TRAYS5", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYS5" });
    public object TRAYS5
    {
      get { return GetValue(TRAYS5_Property); }
    }
    /// <summary>
    /// EXPSEUDO is listed only as an accessible path, in tab3_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration EXPSEUDO_Property = CxvPropertyDeclaration.Register("EXPSEUDO", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EXPSEUDO" });
    public object EXPSEUDO
    {
      get { return GetValue(EXPSEUDO_Property); }
    }
    /// <summary>
    /// CPDMPSEUDO through CPDMPSEUDO4 plus THEMEFF13 and THEMEFF14 make up the six complete paths
    /// of tab3_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration CPDMPSEUDO_Property = CxvPropertyDeclaration.Register("CPDMPSEUDO", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPDMPSEUDO" });
    public object CPDMPSEUDO
    {
      get { return GetValue(CPDMPSEUDO_Property); }
    }
    public static readonly CxvPropertyDeclaration CPDMPSEUDO2_Property = CxvPropertyDeclaration.Register("CPDMPSEUDO2", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPDMPSEUDO2" });
    public object CPDMPSEUDO2
    {
      get { return GetValue(CPDMPSEUDO2_Property); }
    }
    public static readonly CxvPropertyDeclaration CPDMPSEUDO3_Property = CxvPropertyDeclaration.Register("CPDMPSEUDO3", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPDMPSEUDO3" });
    public object CPDMPSEUDO3
    {
      get { return GetValue(CPDMPSEUDO3_Property); }
    }
    public static readonly CxvPropertyDeclaration CPDMPSEUDO4_Property = CxvPropertyDeclaration.Register("CPDMPSEUDO4", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPDMPSEUDO4" });
    public object CPDMPSEUDO4
    {
      get { return GetValue(CPDMPSEUDO4_Property); }
    }
    public static readonly CxvPropertyDeclaration THEMEFF13_Property = CxvPropertyDeclaration.Register("THEMEFF13", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF13" });
    public object THEMEFF13
    {
      get { return GetValue(THEMEFF13_Property); }
    }
    public static readonly CxvPropertyDeclaration THEMEFF14_Property = CxvPropertyDeclaration.Register("THEMEFF14", typeof(MMPetrofrac_Report_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF14" });
    public object THEMEFF14
    {
      get { return GetValue(THEMEFF14_Property); }
    }
    /// <summary>
    /// Tab-item properties take collection initializers of @-prefixed property names; tab0_var
    /// lists only one entered path, UENTREPPROP, with no complete or accessible paths.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Report_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@UENTREPPROP" } });
    public object tab0_var
    {
      get { return GetValue(tab0_var_Property); }
    }
    /// <summary>
    /// Combines two lists: six complete paths for the tray values and one entered path,
    /// UENTREPPROF, which differs from the UENTREPPROP used by tab0_var and tab2_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Report_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@TRAYM", "@TRAYS1", "@TRAYS2", "@TRAYS3", "@TRAYS4", "@TRAYS5" }, EnteredDataPaths = { "@UENTREPPROF" } });
    public object tab1_var
    {
      get { return GetValue(tab1_var_Property); }
    }
    /// <summary>
    /// Declared identically to tab0_var, so both tabs depend on the same entered path.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_Report_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@UENTREPPROP" } });
    public object tab2_var
    {
      get { return GetValue(tab2_var_Property); }
    }
    /// <summary>
    /// The only tab using AccessibleDataPaths, and it has no entered path.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_Report_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CPDMPSEUDO", "@CPDMPSEUDO2", "@CPDMPSEUDO3", "@CPDMPSEUDO4", "@THEMEFF13", "@THEMEFF14" }, AccessibleDataPaths = { "@EXPSEUDO" } });
    public object tab3_var
    {
      get { return GetValue(tab3_var_Property); }
    }
    #region Constructors

    /// <summary>
    /// Empty; registration happens in the static initializers, which run before the type is first
    /// used.
    /// </summary>
    public MMPetrofrac_Report_ViewModel()
      : base()
    {
    }
    #endregion
  }
}
