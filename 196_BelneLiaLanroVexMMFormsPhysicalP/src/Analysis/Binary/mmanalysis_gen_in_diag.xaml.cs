/*
 * Backs a general diagnostics input tab in the binary analysis area. It binds PROP_LEVEL and
 * SIM_LEVEL from the main input data and exposes a Simulation property that reads the
 * "SimulationLabel" parameter. On the first update, that parameter receives the Calculation string
 * when the product code is 2 and the Simulation string otherwise, and later updates keep it. The
 * code-behind class sets this view model type before loading its markup.
 */
using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
  public class MMAnalysis_Gen_In_Diag_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register("sldProperty_var1", typeof (MMAnalysis_Gen_In_Diag_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Input.PROP_LEVEL"
    });
    public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register("sldSimulation_var1", typeof (MMAnalysis_Gen_In_Diag_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Input.SIM_LEVEL"
    });
    /// <summary>
    /// The property is named Simulation but reads the parameter named SimulationLabel, and that is
    /// the name OnUpdateData has to resolve.
    /// </summary>
    public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register("Simulation", typeof (MMAnalysis_Gen_In_Diag_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
    {
      Parameter = "SimulationLabel"
    });

    public object sldProperty_var1
    {
      get
      {
        return this.GetValue(MMAnalysis_Gen_In_Diag_ViewModel.sldProperty_var1_Property);
      }
    }

    public object sldSimulation_var1
    {
      get
      {
        return this.GetValue(MMAnalysis_Gen_In_Diag_ViewModel.sldSimulation_var1_Property);
      }
    }

    public object Simulation
    {
      get
      {
        return this.GetValue(MMAnalysis_Gen_In_Diag_ViewModel.Simulation_Property);
      }
    }

    protected override void OnUpdateData()
    {
      // Here the parameter is resolved before base.OnUpdateData runs, the reverse of the order in
      // the PT envelope diagnostics model.
      if (this.IsInitialUpdate)
      {
        if (this.GetProductCode() == 2)
          this.ResolveUpdateParameter("SimulationLabel", (object) Resources.MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Calculation);
        else
          this.ResolveUpdateParameter("SimulationLabel", (object) Resources.MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Simulation);
      }
      base.OnUpdateData();
    }
  }

  [ProgId("MMAnalysis_Bi.MMAnalysis_Gen_In_Diag")]
  public partial class MMAnalysis_Gen_In_Diag : MMTabPage, IComponentConnector
  {
    public MMAnalysis_Gen_In_Diag()
    {
      this.ViewModelType = typeof (MMAnalysis_Gen_In_Diag_ViewModel);
      this.InitializeComponent();
    }
  }
}
