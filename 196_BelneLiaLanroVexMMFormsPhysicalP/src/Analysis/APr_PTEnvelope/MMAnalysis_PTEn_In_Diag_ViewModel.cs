/*
 * Backs a diagnostics input tab: two properties are bound to SIM_LEVEL and PROP_LEVEL under the
 * main input data, and a third reads the "Simulation" parameter. On the first data update only,
 * that parameter is filled with one of two localized strings chosen by product code, so later
 * updates leave the text as it was first set.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
  public class MMAnalysis_PTEn_In_Diag_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register("sldSimulation_var1", typeof (MMAnalysis_PTEn_In_Diag_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Input.SIM_LEVEL"
    });
    public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register("sldProperty_var1", typeof (MMAnalysis_PTEn_In_Diag_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Input.PROP_LEVEL"
    });
    /// <summary>
    /// Unlike the two variables, this reads a named parameter rather than a data path; its value is
    /// supplied by ResolveUpdateParameter in OnUpdateData.
    /// </summary>
    public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register("Simulation", typeof (MMAnalysis_PTEn_In_Diag_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
    {
      Parameter = "Simulation"
    });

    public object sldSimulation_var1
    {
      get
      {
        return this.GetValue(MMAnalysis_PTEn_In_Diag_ViewModel.sldSimulation_var1_Property);
      }
    }

    public object sldProperty_var1
    {
      get
      {
        return this.GetValue(MMAnalysis_PTEn_In_Diag_ViewModel.sldProperty_var1_Property);
      }
    }

    public object Simulation
    {
      get
      {
        return this.GetValue(MMAnalysis_PTEn_In_Diag_ViewModel.Simulation_Property);
      }
    }

    protected override void OnUpdateData()
    {
      // The base update runs first, and the parameter is then resolved only while IsInitialUpdate
      // is true, so every later update returns here without touching it.
      base.OnUpdateData();
      if (!this.IsInitialUpdate)
        return;
      // Product code 2 selects the Calculation string; any other code, for example 1, selects the
      // Simulation string.
      if (this.GetProductCode() == 2)
        this.ResolveUpdateParameter("Simulation", (object) Resources.MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Calculation);
      else
        this.ResolveUpdateParameter("Simulation", (object) Resources.MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Simulation);
    }
  }
}
