/*
 * Connects a form view to its view model type and defines a report view model for a tab page. The
 * view model registers a combo property over the MAXITER_L input collection and binds the combo's
 * selected item into MMAdvCombo1_var2.Value, a parameter property named mode. It also registers
 * four spin-box properties whose input data paths each end in @mode. A reset command, created on
 * first access, writes null into the four spin-box values and leaves both combo properties
 * untouched.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options {
    [ProgId("MMEOConv.MMEOConv_LSSBas_Basic")]
    public partial class MMEOConv_LSSBas_Basic {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set when the
        /// markup-defined content is built.
        /// </summary>
        public MMEOConv_LSSBas_Basic() {
            ViewModelType = typeof (MMEOConv_LSSBas_Basic_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model class of report control.
    /// </summary>
    public class MMEOConv_LSSBas_Report_ViewModel : MMTabPageViewModel {
        #region Property definitions

        /// <summary>
        /// Identifies the MMAdvCombo1_var2 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof (MMEOConv_LSSBas_Report_ViewModel),
                    new CxvParameterProperty {Parameter = @"mode"});

        /// <summary>
        /// Identifies the MMAdvCombo1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof (MMEOConv_LSSBas_Report_ViewModel),
                    new CxvAdvCollectionProperty {DataPath = @"@main.Input.MAXITER_L", SelectedItemBinding = @"MMAdvCombo1_var2.Value", EnteredPaths = {"ENTLSQ2"}});

        /// <summary>
        /// Identifies the MMSpinBox1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof (MMEOConv_LSSBas_Report_ViewModel),
                                                                                                                new CxvVariableProperty {DataPath = @"@main.Input.KPFREQ.@mode"});
        /// <summary>
        /// Identifies the MMSpinBox2_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof (MMEOConv_LSSBas_Report_ViewModel),
                                                                                                                new CxvVariableProperty {DataPath = @"@main.Input.KPLLEV.@mode"});
        /// <summary>
        /// Identifies the MMSpinBox3_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof (MMEOConv_LSSBas_Report_ViewModel),
                                                                                                                new CxvVariableProperty {DataPath = @"@main.Input.KPNTOP.@mode"});
        /// <summary>
        /// Identifies the MMSpinBox4_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof (MMEOConv_LSSBas_Report_ViewModel),
                                                                                                                new CxvVariableProperty {DataPath = @"@main.Input.KPTLEV.@mode"});
        #endregion

        #region Dependency properties
        /// <summary>
        /// Each wrapper only reads through GetValue with its declaration and has no setter, so
        /// values change through the registered paths, such as the path strings the reset command
        /// passes to ResolveUpdateViewPropertyPath.
        /// </summary>
        public object MMAdvCombo1_var2 {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }
        public object MMAdvCombo1_var1 {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }
        /// <summary>
        /// MMSpinBox1_var1 to MMSpinBox4_var1 are the four values the reset command clears; their
        /// paths name KPFREQ, KPLLEV, KPNTOP and KPTLEV under the main input.
        /// </summary>
        public object MMSpinBox1_var1 {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }
        public object MMSpinBox2_var1 {
            get { return GetValue(MMSpinBox2_var1_Property); }
        }
        public object MMSpinBox3_var1 {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }
        public object MMSpinBox4_var1 {
            get { return GetValue(MMSpinBox4_var1_Property); }
        }
        #endregion

        #region Command definition

        /// <summary>
        /// Backing field for the reset command; it stays null until CmdReset_Command is first read.
        /// </summary>
        private System.Windows.Input.ICommand _CmdReset_Command;
        /// <summary>
        /// Command associated with button CmdReset
        /// </summary>
        public System.Windows.Input.ICommand CmdReset_Command {
            get {
                // Creates the command once and returns the same instance on every later read, so
                // bindings that read the property more than once share one command object.
                if (this._CmdReset_Command == null)
                    this._CmdReset_Command = new CxvDelegateCommand<object>(this.CmdReset_CommandExecute);
                return this._CmdReset_Command;
            }
        }

        #region Command execution methods

        /// <summary>
        /// Handles the Click event of the CmdReset control.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter) {
             // Clears spin boxes 4, 2, 1 and 3 in that order by resolving each ".Value" path and
             // setting it to null; the parameter argument is ignored, and neither combo property
             // is reset.
             ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
             ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
             ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
             ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
        }

        #endregion
        #endregion
    }
}
