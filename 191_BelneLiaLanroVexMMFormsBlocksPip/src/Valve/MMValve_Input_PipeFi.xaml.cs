/*
 * Pairs a view model with its tab page for pipe-fitting input on a valve. The view model registers
 * five bindings in its static constructor, and the page class names that view model type before
 * loading its markup. One checkbox stores YES or NO in CHK_PIPE_FIT. A group box's enabled state
 * follows a logical test on a CC Nodes path. Three diameter fields bind to paths under Input.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel; namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    public class MMValve_Input_PipeFi_ViewModel : MMTabPageViewModel {
    public static readonly CxvPropertyDeclaration _chkPipeFit_chk_pipe_fit_Property;
    public static readonly CxvPropertyDeclaration fraDiam_state_Property;
    public static readonly CxvPropertyDeclaration _lbtuOutPipeDia_out_pipe_dia_Property;
    public static readonly CxvPropertyDeclaration _lbtuInPipeDia_in_pipe_dia_Property;
    public static readonly CxvPropertyDeclaration _lbtuValDia_valve_dia_Property;
    public object _chkPipeFit_chk_pipe_fit { get {return this.GetValue(_chkPipeFit_chk_pipe_fit_Property);} }
    public object fraDiam_state { get {return this.GetValue(fraDiam_state_Property);} }
    public object _lbtuOutPipeDia_out_pipe_dia { get {return this.GetValue(_lbtuOutPipeDia_out_pipe_dia_Property);} }
    public object _lbtuInPipeDia_in_pipe_dia { get {return this.GetValue(_lbtuInPipeDia_in_pipe_dia_Property);} }
    public object _lbtuValDia_valve_dia { get {return this.GetValue(_lbtuValDia_valve_dia_Property);} }

    static MMValve_Input_PipeFi_ViewModel() {
      // A checked box maps to the string YES and an unchecked box to NO. DefaultValue is false,
      // which is the unchecked state.
      _chkPipeFit_chk_pipe_fit_Property = CxvPropertyDeclaration.Register("_chkPipeFit_chk_pipe_fit", typeof(MMValve_Input_PipeFi_ViewModel), new CxvBooleanProperty {DataPath = @"@main.Input.CHK_PIPE_FIT", TrueValue="YES", FalseValue="NO", DefaultValue = false});
      // The frame's enabled state comes from a logical test on a path outside Input, under CC
      // Nodes, and not from the checkbox above. The space in "CC Nodes" is part of the path.
      fraDiam_state_Property = CxvPropertyDeclaration.Register("fraDiam_state", typeof(MMValve_Input_PipeFi_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.VPDIA"}});
      _lbtuOutPipeDia_out_pipe_dia_Property = CxvPropertyDeclaration.Register("_lbtuOutPipeDia_out_pipe_dia", typeof(MMValve_Input_PipeFi_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.OUT_PIPE_DIA"});
      _lbtuInPipeDia_in_pipe_dia_Property = CxvPropertyDeclaration.Register("_lbtuInPipeDia_in_pipe_dia", typeof(MMValve_Input_PipeFi_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.IN_PIPE_DIA"});
      _lbtuValDia_valve_dia_Property = CxvPropertyDeclaration.Register("_lbtuValDia_valve_dia", typeof(MMValve_Input_PipeFi_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.VALVE_DIA"});
    }
}
}
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    [System.Runtime.InteropServices.ProgId("MMValve.MMValve_Input_PipeFi")]
    public partial class MMValve_Input_PipeFi : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent loads the XAML. Keep that order
        /// when adding setup, so the view model type is already set when markup loading begins.
        /// </summary>
        public MMValve_Input_PipeFi()
        {
            ViewModelType = typeof(MMValve_Input_PipeFi_ViewModel);
            this.InitializeComponent();
        }
    }
}
