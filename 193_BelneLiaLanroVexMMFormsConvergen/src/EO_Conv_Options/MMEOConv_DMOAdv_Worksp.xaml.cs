/*
 * Backs a tab page whose view model exposes five values and a combo list. The five values come
 * from the @mode attribute of the IWORKF, RWORKF, CWORKF, FACTORSPACE and ACTIVESPACE nodes under
 * @main.Input, and the combo list is drawn from @main.Input.RESCVG. Each value is registered once
 * as a static CxvPropertyDeclaration and read through GetValue, so the public properties have
 * getters only. The reset command writes null into the Value of the five @mode-bound properties,
 * addressing them by path strings, and leaves the combo pair untouched.
 */
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options {
    /// <summary>
    /// Interaction logic for MMEOConv_DMOAdv_Worksp.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMEOConv.MMEOConv_DMOAdv_Worksp")]
    public partial class MMEOConv_DMOAdv_Worksp : MMTabPage
    {
        public MMEOConv_DMOAdv_Worksp()
        {
            this.ViewModelType = typeof(MMEOConv_DMOAdv_Worksp_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// View model for the page above; the constructor links to it through ViewModelType.
    /// </summary>
    public class MMEOConv_DMOAdv_Worksp_ViewModel : MMControls.MMTabPageViewModel
    {
        #region action-commands
        private ICommand _CmdReset_Command;
        public ICommand CmdReset_Command
        {
            get
            {
                // Created on first read and then cached, so every later read returns the same
                // command instance.
                if (_CmdReset_Command == null)
                {
                    _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }

        #endregion
		/// <summary>
		/// Each declaration pairs a registered name with a data path. The registered name is the
		/// string CmdReset_CommandExecute uses to reach the property, so the two must stay
		/// identical when either one is renamed.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IWORKF.@mode" });
		public object MMLBUText6_var1 { get { return this.GetValue(MMLBUText6_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.RWORKF.@mode" });
		public object MMLBUText7_var1 { get { return this.GetValue(MMLBUText7_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CWORKF.@mode" });
		public object MMLBUText8_var1 { get { return this.GetValue(MMLBUText8_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FACTORSPACE.@mode" });
		public object MMSpinBox2_var1 { get { return this.GetValue(MMSpinBox2_var1_Property); } }

		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ACTIVESPACE.@mode" });
		public object MMSpinBox1_var1 { get { return this.GetValue(MMSpinBox1_var1_Property); } }
        private void CmdReset_CommandExecute(object parameter)
        {
            // Each path is a registered name plus .Value, passed null to clear that @mode value.
            // MMAdvCombo1_var1 and MMAdvCombo1_var2 are not part of this reset.
            this.ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText7_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText8_var1.Value", null);
        }

		/// <summary>
		/// Reads the page parameter named mode rather than a data path. The combo below uses its
		/// Value as the selected item.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvParameterProperty { Parameter = "mode" });
		public object MMAdvCombo1_var2 { get { return this.GetValue(MMAdvCombo1_var2_Property); } }

		/// <summary>
		/// Items come from the RESCVG node. SelectedItemBinding points at MMAdvCombo1_var2.Value,
		/// so the selection is tied to the mode parameter, and ENTDMO9 is listed as the entered
		/// path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_DMOAdv_Worksp_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.RESCVG", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = { "ENTDMO9" } });
		public object MMAdvCombo1_var1 { get { return this.GetValue(MMAdvCombo1_var1_Property); } }
    }
}
