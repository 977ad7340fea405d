/*
 * Defines the view model behind a valve parameter tab page. Each screen field is a static property
 * declaration, registered once in the static constructor and read back through a get-only wrapper
 * that calls GetValue. Most declarations bind one field to a path under @main.Input. The grid
 * declaration builds rows from the children of VP_DAT, and its nested item template reads four
 * parallel arrays at each row's index. The characteristic-equation combo maps six displayed
 * choices onto keywords stored in CHAR_EQN. No member here writes a value.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel; using System.Collections.ObjectModel; namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    public class MMValve_Input_ValveP_ViewModel : MMTabPageViewModel {
  /// <summary>
  /// These fields are static readonly and are filled only by the static constructor, which the
  /// runtime runs before any getter can read them. Adding a field means adding both a declaration
  /// here and a matching Register call there.
  /// </summary>
  public static readonly CxvPropertyDeclaration _cboValType_val_type_Property;
  public static readonly CxvPropertyDeclaration _cboMfgr_val_mfgr_Property;
  public static readonly CxvPropertyDeclaration _cboStyle_val_series_Property;
  public static readonly CxvPropertyDeclaration _cboSize_val_size_Property;
  public static readonly CxvPropertyDeclaration grdValParam_GridData_Property;
  public static readonly CxvPropertyDeclaration cboCharEqn_MultiMap_Property;
  public static readonly CxvPropertyDeclaration _lbtuCvMax_max_flo_coef_Property;
  public static readonly CxvPropertyDeclaration _lbtuPRecFac_prec_fac_Property;
  public static readonly CxvPropertyDeclaration _lbtuPDropFac_pdrop_fac_Property;
  /// <summary>
  /// Each wrapper passes its declaration to GetValue and returns the result untyped as object, so
  /// callers must cast it. The property names match the names registered in the static constructor.
  /// </summary>
  public object _cboValType_val_type { get {return this.GetValue(_cboValType_val_type_Property);} }
  public object _cboMfgr_val_mfgr { get {return this.GetValue(_cboMfgr_val_mfgr_Property);} }
  public object _cboStyle_val_series { get {return this.GetValue(_cboStyle_val_series_Property);} }
  public object _cboSize_val_size { get {return this.GetValue(_cboSize_val_size_Property);} }
  public object grdValParam_GridData { get {return this.GetValue(grdValParam_GridData_Property);} }
  public object cboCharEqn_MultiMap { get {return this.GetValue(cboCharEqn_MultiMap_Property);} }
  public object _lbtuCvMax_max_flo_coef { get {return this.GetValue(_lbtuCvMax_max_flo_coef_Property);} }
  public object _lbtuPRecFac_prec_fac { get {return this.GetValue(_lbtuPRecFac_prec_fac_Property);} }
  public object _lbtuPDropFac_pdrop_fac { get {return this.GetValue(_lbtuPDropFac_pdrop_fac_Property);} }

  static MMValve_Input_ValveP_ViewModel() {
    // The first three string bindings ask for DISPLAYED_ASIS, so the text is shown in its stored
    // case. The SIZE binding below leaves DisplayedCase unset and takes whatever the property type
    // defaults to.
    _cboValType_val_type_Property = CxvPropertyDeclaration.Register("_cboValType_val_type", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.CXV_VARIABLE_TYPE_STR, DataPath = @"@main.Input.VAL_TYPE", DisplayedCase = CxsDisplayedCase.DISPLAYED_ASIS});
    _cboMfgr_val_mfgr_Property = CxvPropertyDeclaration.Register("_cboMfgr_val_mfgr", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.CXV_VARIABLE_TYPE_STR, DataPath = @"@main.Input.MFGR", DisplayedCase = CxsDisplayedCase.DISPLAYED_ASIS});
    _cboStyle_val_series_Property = CxvPropertyDeclaration.Register("_cboStyle_val_series", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.CXV_VARIABLE_TYPE_STR, DataPath = @"@main.Input.SERIES", DisplayedCase = CxsDisplayedCase.DISPLAYED_ASIS});
    _cboSize_val_size_Property = CxvPropertyDeclaration.Register("_cboSize_val_size", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.CXV_VARIABLE_TYPE_STR, DataPath = @"@main.Input.SIZE"});
    // The index basis is named DataNo, the same token that ends every path in the item template.
    // Each row therefore resolves all four of its cells at one shared index drawn from the
    // children of VP_DAT. For example, a row whose DataNo is 2 reads element 2 of FL_DAT, XT_DAT,
    // CV_DAT and VP_DAT.
    grdValParam_GridData_Property = CxvPropertyDeclaration.Register("grdValParam_GridData", typeof(MMValve_Input_ValveP_ViewModel), new CxvVectorProperty {
      IndexBasis = new CxvChildCountIndexBasis {
        DataPath = @"@main.Input.VP_DAT",
        Name = "DataNo",
        UseChildId = true
      },
      ItemType = typeof(grdValParam_GridData_ItemTemplate)});
    // Six options drive the single variable _cboCharEqn_char_eqn, which is bound to CHAR_EQN. Each
    // option maps to exactly one value, so picking "Linear" (key cboCharEqn_MultiMapOption_2)
    // stores LINEAR. The option keys must stay distinct so that each one identifies a single
    // choice.
    cboCharEqn_MultiMap_Property = CxvPropertyDeclaration.Register("cboCharEqn_MultiMap", typeof(MMValve_Input_ValveP_ViewModel), new CxvMultiMapProperty {
      Variables = {
        new CxvMultiMapVariable {Name="_cboCharEqn_char_eqn", DataPath=@"@main.Input.CHAR_EQN"}
      },
      Options = {
        new CxvMultiMapOption {
          // Each option carries literal display text plus a resource key built from the view model
          // name and that same text. A new option needs both, and its Values entry must name the
          // _cboCharEqn_char_eqn variable.
          Display = "Equal percentage", DisplayResourceKey = "MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Equal_percentage",
          Value = "cboCharEqn_MultiMapOption_1",
          Values = {
            new CxvMultiMapValue {Variable="_cboCharEqn_char_eqn", Value="EQUAL-PERCENTAGE"}
          }
        },
        new CxvMultiMapOption {
          Display = "Linear", DisplayResourceKey = "MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Linear",
          Value = "cboCharEqn_MultiMapOption_2",
          Values = {
            new CxvMultiMapValue {Variable="_cboCharEqn_char_eqn", Value="LINEAR"}
          }
        },
        new CxvMultiMapOption {
          Display = "Quick opening", DisplayResourceKey = "MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Quick_opening",
          Value = "cboCharEqn_MultiMapOption_3",
          Values = {
            new CxvMultiMapValue {Variable="_cboCharEqn_char_eqn", Value="QUICK-OPENING"}
          }
        },
        new CxvMultiMapOption {
          Display = "Parabolic", DisplayResourceKey = "MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Parabolic",
          Value = "cboCharEqn_MultiMapOption_4",
          Values = {
            new CxvMultiMapValue {Variable="_cboCharEqn_char_eqn", Value="PARABOLIC"}
          }
        },
        new CxvMultiMapOption {
          Display = "Square root", DisplayResourceKey = "MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Square_root",
          Value = "cboCharEqn_MultiMapOption_5",
          Values = {
            new CxvMultiMapValue {Variable="_cboCharEqn_char_eqn", Value="SQUARE-ROOT"}
          }
        },
        new CxvMultiMapOption {
          Display = "Hyperbolic", DisplayResourceKey = "MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Hyperbolic",
          Value = "cboCharEqn_MultiMapOption_6",
          Values = {
            new CxvMultiMapValue {Variable="_cboCharEqn_char_eqn", Value="HYPERBOLIC"}
          }
        }
      }
      });
    // These three bindings set neither ExposeAs nor DisplayedCase, unlike the string combos above,
    // so they keep the property type's defaults.
    _lbtuCvMax_max_flo_coef_Property = CxvPropertyDeclaration.Register("_lbtuCvMax_max_flo_coef", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.MAX_FLO_COEF"});
    _lbtuPRecFac_prec_fac_Property = CxvPropertyDeclaration.Register("_lbtuPRecFac_prec_fac", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.PREC_FAC"});
    _lbtuPDropFac_pdrop_fac_Property = CxvPropertyDeclaration.Register("_lbtuPDropFac_pdrop_fac", typeof(MMValve_Input_ValveP_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.PDRP_FAC"});
  }
  public class grdValParam_GridData_ItemTemplate : MMViewModel {

    public static readonly CxvPropertyDeclaration txtFl_fldat_Property = CxvPropertyDeclaration.Register("txtFl_fldat", typeof(grdValParam_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.FL_DAT.@DataNo"});
    public static readonly CxvPropertyDeclaration MMTextBox3_xtdat_Property = CxvPropertyDeclaration.Register("MMTextBox3_xtdat", typeof(grdValParam_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.XT_DAT.@DataNo"});
    public static readonly CxvPropertyDeclaration MMTextBox2_cvdat_Property = CxvPropertyDeclaration.Register("MMTextBox2_cvdat", typeof(grdValParam_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.CV_DAT.@DataNo"});
    /// <summary>
    /// VP_DAT here is the same path whose children the grid's index basis counts.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox1_vpdat_Property = CxvPropertyDeclaration.Register("MMTextBox1_vpdat", typeof(grdValParam_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.VP_DAT.@DataNo"});

    public object txtFl_fldat { get {return this.GetValue(txtFl_fldat_Property);} }
    public object MMTextBox3_xtdat { get {return this.GetValue(MMTextBox3_xtdat_Property);} }
    public object MMTextBox2_cvdat { get {return this.GetValue(MMTextBox2_cvdat_Property);} }
    public object MMTextBox1_vpdat { get {return this.GetValue(MMTextBox1_vpdat_Property);} }
}
}
}
