/*
 * Calculator input tab page whose constructor assigns its view model type before loading the
 * markup, and whose first-focus step targets the edit part inside cboVarTypevw's template.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows.Input;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
  [ProgId("MMCalcul.MMCalcul_Input_VarWizard")]
  public partial class MMCalcul_Input_VarWizard : MMTabPage
  {
    public MMCalcul_Input_VarWizard()
      : base()
    {
      ViewModelType = typeof(MMCalcul_Input_VarWizard_ViewModel);
      this.InitializeComponent();
    }
    protected override void DoFocusFirstControl()
    {
      // The 'as' cast yields null when the template holds no FrameworkElement named
      // PART_editControl, and the base focus logic then runs.
      Keyboard.Focus(cboVarTypevw.Template.FindName("PART_editControl", cboVarTypevw) as FrameworkElement);
      base.DoFocusFirstControl();
    }
  }

}
