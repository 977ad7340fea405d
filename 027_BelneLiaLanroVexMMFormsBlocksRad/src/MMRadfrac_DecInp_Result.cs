/*
 * Declares a read-only results tab: its view model registers nine properties, each bound through a
 * CxvVariableProperty to an item's id under "@main.Output", and the tab page binds itself to that
 * view model. Each getter passes its matching static declaration to the inherited GetValue, so the
 * class holds no values of its own. The page sets its view model type first and only then runs
 * InitializeComponent.
 */
using Microsoft.Practices.Composite.Events;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  public class MMRadfrac_DecInp_Result_ViewModel : MMTabPageViewModel
  {

    
    /// <summary>
    /// Each declaration is registered with the property's own name and this owning type, and the
    /// public getter below hands it to GetValue. Renaming one side without the other would break
    /// that pairing.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuB_TEMP2_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP2_1_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP2.@id" });

    /// <summary>
    /// There is no setter, so this value can only be shown on the page, never written back through
    /// this property.
    /// </summary>
    public object lbtuB_TEMP2_1_var1
    {
      get { return GetValue(lbtuB_TEMP2_1_var1_Property); }
    }
    
    /// <summary>
    /// Unlike its neighbours, this property's name does not repeat its path segment. The name is
    /// what gets registered, while the data still comes from B_PRES2.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.B_PRES2.@id" });

    public object MMLBUText1_var1
    {
      get { return GetValue(MMLBUText1_var1_Property); }
    }
    
    /// <summary>
    /// Same pattern as above, reading the id of the DUTY3 output.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuDUTY3_var1_Property = CxvPropertyDeclaration.Register("lbtuDUTY3_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.DUTY3.@id" });

    public object lbtuDUTY3_var1
    {
      get { return GetValue(lbtuDUTY3_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuLIQ_FLOW2_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_FLOW2_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.LIQ_FLOW2.@id" });

    public object lbtuLIQ_FLOW2_var1
    {
      get { return GetValue(lbtuLIQ_FLOW2_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuL1_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL1_FLOW_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.L1_FLOW.@id" });

    public object lbtuL1_FLOW_var1
    {
      get { return GetValue(lbtuL1_FLOW_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuL2_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL2_FLOW_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.L2_FLOW.@id" });

    public object lbtuL2_FLOW_var1
    {
      get { return GetValue(lbtuL2_FLOW_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuKLL_OUT_var1_Property = CxvPropertyDeclaration.Register("lbtuKLL_OUT_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.KLL_OUT.@id" });

    public object lbtuKLL_OUT_var1
    {
      get { return GetValue(lbtuKLL_OUT_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuPROD_L1FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuPROD_L1FLOW_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.PROD_L1FLOW.@id" });

    public object lbtuPROD_L1FLOW_var1
    {
      get { return GetValue(lbtuPROD_L1FLOW_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuPROD_L2FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuPROD_L2FLOW_var1", typeof(MMRadfrac_DecInp_Result_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Output.PROD_L2FLOW.@id" });

    public object lbtuPROD_L2FLOW_var1
    {
      get { return GetValue(lbtuPROD_L2FLOW_var1_Property); }
    }

  }
  [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_DecInp_Result")]
  public partial class MMRadfrac_DecInp_Result : MMTabPage
  {
    /// <summary>
    /// ViewModelType is assigned before InitializeComponent, so the page already names this view
    /// model when its components are set up.
    /// </summary>
    public MMRadfrac_DecInp_Result()
    {
      ViewModelType = typeof(MMRadfrac_DecInp_Result_ViewModel);
      InitializeComponent();
    }
  }
}
