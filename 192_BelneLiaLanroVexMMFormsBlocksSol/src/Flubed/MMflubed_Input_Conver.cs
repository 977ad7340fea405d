namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Markup;
  using System.Windows.Media.Animation;
  using BelneLia.LanroVex.MMControls;
  
  [ProgId("MMFlubed.MMflubed_Input_Conver")]
  public class MMflubed_Input_Conver : MMTabPage, IComponentConnector
  {
    internal MMGroupBox MMFrame1;
    internal MMLabel MMLBTUText7_label;
    internal MMVariableEdit MMLBTUText7;
    internal MMLabel spnNomaxsteps_label;
    internal MMSpinBox spnNomaxsteps;
    internal MMLabel spnNocallbot_label;
    internal MMSpinBox spnNocallbot;
    internal MMLabel spnNoDilute_label;
    internal MMSpinBox spnNoDilute;
    internal MMLabel MMLBTUText1_label;
    internal MMVariableEdit MMLBTUText1;
    internal MMLabel MMLBTUText2_label;
    internal MMVariableEdit MMLBTUText2;
    internal MMLabel Holdup_label;
    internal MMComboEdit Holdup;
    internal MMLabel Pressure_label;
    internal MMComboEdit Pressure;
    internal MMGroupBox MMFrame3;
    internal MMLabel MMLBTUText6_label;
    internal MMVariableEdit MMLBTUText6;
    internal MMLabel spnNomaxtera_label;
    internal MMSpinBox spnNomaxtera;
    internal MMLabel MMLBTUText9_label;
    internal MMVariableEdit MMLBTUText9;
    internal MMGroupBox ReactConv;
    internal MMGroupBox fraMass;
    internal MMLabel cboSolver_label;
    internal MMComboEdit cboSolver;
    internal MMCmdButton cmdNewtonParam;
    internal MMLabel spnMMaxit_label;
    internal MMSpinBox spnMMaxit;
    internal MMLabel lbtuMassBalTol_label;
    internal MMVariableEdit lbtuMassBalTol;
    internal MMGroupBox fraEnergy;
    internal MMLabel spnEBMaxit_label;
    internal MMSpinBox spnEBMaxit;
    internal MMLabel lbtuEnerBalTol_label;
    internal MMVariableEdit lbtuEnerBalTol;
    internal MMLabel lbtuMaxTstep_label;
    internal MMVariableEdit lbtuMaxTstep;
    internal MMCmdButton cmdAdvParam;
    internal MMOptionGroup MMOptionGroup1;
    internal MMOptionButton MMOptionGroup1_opt0;
    internal MMOptionButton MMOptionGroup1_opt1;
    internal MMOptionButton MMOptionGroup1_opt2;
    internal MMCmdButton cmdIntParam;
    
    private bool _contentLoaded;
    
    public MMflubed_Input_Conver()
    {
      base.ViewModelType = typeof(MMflubed_Input_Conver_ViewModel);
      this.InitializeComponent();
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
      {
        return;
      }
      this._contentLoaded = true;
      Uri __resourceLocater = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/flubed/mmflubed_inpu" +
              "t_conver.xaml", UriKind.Relative);
      Application.LoadComponent(this, __resourceLocater);
    }
    
    [DebuggerNonUserCode()]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          this.MMFrame1 = ((MMControls.MMGroupBox)(target));
          return;
        case 2:
          this.MMLBTUText7_label = ((MMControls.MMLabel)(target));
          return;
        case 3:
          this.MMLBTUText7 = ((MMControls.MMVariableEdit)(target));
          return;
        case 4:
          this.spnNomaxsteps_label = ((MMControls.MMLabel)(target));
          return;
        case 5:
          this.spnNomaxsteps = ((MMControls.MMSpinBox)(target));
          return;
        case 6:
          this.spnNocallbot_label = ((MMControls.MMLabel)(target));
          return;
        case 7:
          this.spnNocallbot = ((MMControls.MMSpinBox)(target));
          return;
        case 8:
          this.spnNoDilute_label = ((MMControls.MMLabel)(target));
          return;
        case 9:
          this.spnNoDilute = ((MMControls.MMSpinBox)(target));
          return;
        case 10:
          this.MMLBTUText1_label = ((MMControls.MMLabel)(target));
          return;
        case 11:
          this.MMLBTUText1 = ((MMControls.MMVariableEdit)(target));
          return;
        case 12:
          this.MMLBTUText2_label = ((MMControls.MMLabel)(target));
          return;
        case 13:
          this.MMLBTUText2 = ((MMControls.MMVariableEdit)(target));
          return;
        case 14:
          this.Holdup_label = ((MMControls.MMLabel)(target));
          return;
        case 15:
          this.Holdup = ((MMControls.MMComboEdit)(target));
          return;
        case 16:
          this.Pressure_label = ((MMControls.MMLabel)(target));
          return;
        case 17:
          this.Pressure = ((MMControls.MMComboEdit)(target));
          return;
        case 18:
          this.MMFrame3 = ((MMControls.MMGroupBox)(target));
          return;
        case 19:
          this.MMLBTUText6_label = ((MMControls.MMLabel)(target));
          return;
        case 20:
          this.MMLBTUText6 = ((MMControls.MMVariableEdit)(target));
          return;
        case 21:
          this.spnNomaxtera_label = ((MMControls.MMLabel)(target));
          return;
        case 22:
          this.spnNomaxtera = ((MMControls.MMSpinBox)(target));
          return;
        case 23:
          this.MMLBTUText9_label = ((MMControls.MMLabel)(target));
          return;
        case 24:
          this.MMLBTUText9 = ((MMControls.MMVariableEdit)(target));
          return;
        case 25:
          this.ReactConv = ((MMControls.MMGroupBox)(target));
          return;
        case 26:
          this.fraMass = ((MMControls.MMGroupBox)(target));
          return;
        case 27:
          this.cboSolver_label = ((MMControls.MMLabel)(target));
          return;
        case 28:
          this.cboSolver = ((MMControls.MMComboEdit)(target));
          return;
        case 29:
          this.cmdNewtonParam = ((MMControls.MMCmdButton)(target));
          return;
        case 30:
          this.spnMMaxit_label = ((MMControls.MMLabel)(target));
          return;
        case 31:
          this.spnMMaxit = ((MMControls.MMSpinBox)(target));
          return;
        case 32:
          this.lbtuMassBalTol_label = ((MMControls.MMLabel)(target));
          return;
        case 33:
          this.lbtuMassBalTol = ((MMControls.MMVariableEdit)(target));
          return;
        case 34:
          this.fraEnergy = ((MMControls.MMGroupBox)(target));
          return;
        case 35:
          this.spnEBMaxit_label = ((MMControls.MMLabel)(target));
          return;
        case 36:
          this.spnEBMaxit = ((MMControls.MMSpinBox)(target));
          return;
        case 37:
          this.lbtuEnerBalTol_label = ((MMControls.MMLabel)(target));
          return;
        case 38:
          this.lbtuEnerBalTol = ((MMControls.MMVariableEdit)(target));
          return;
        case 39:
          this.lbtuMaxTstep_label = ((MMControls.MMLabel)(target));
          return;
        case 40:
          this.lbtuMaxTstep = ((MMControls.MMVariableEdit)(target));
          return;
        case 41:
          this.cmdAdvParam = ((MMControls.MMCmdButton)(target));
          return;
        case 42:
          this.MMOptionGroup1 = ((MMControls.MMOptionGroup)(target));
          return;
        case 43:
          this.MMOptionGroup1_opt0 = ((MMControls.MMOptionButton)(target));
          return;
        case 44:
          this.MMOptionGroup1_opt1 = ((MMControls.MMOptionButton)(target));
          return;
        case 45:
          this.MMOptionGroup1_opt2 = ((MMControls.MMOptionButton)(target));
          return;
        case 46:
          this.cmdIntParam = ((MMControls.MMCmdButton)(target));
          return;
      }
      this._contentLoaded = true;
    }
  }
}
