/*
 * Backs a tab page of convergence options with a view model whose values live at paths in the main
 * input data rather than in fields of the class. Each static declaration registers a named
 * property with the view model framework, and the matching instance getter reads it back through
 * GetValue with that declaration, so the registered name, the declaration and the getter must stay
 * in step. The reset command writes null into the Value of six of these properties. The page class
 * ties itself to this view model type before building its components. Warning 1591 for missing XML
 * comments is switched off for the file and restored after it.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options {
    using System.Data;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    
    
    /// <summary>
    /// MMEOConv_DMOAdv_QP2_ViewModel
    /// </summary>
    public class MMEOConv_DMOAdv_QP2_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        /// <summary>
        /// Binds to the mode of the QPITER input item; the getter further down returns whatever the
        /// framework holds for it, typed only as object.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { 
                    DataPath = "@main.Input.QPITER.@mode" });

        /// <summary>
        /// Backing field for the reset command; it stays null until CmdReset_Command is first read.
        /// </summary>
        private System.Windows.Input.ICommand _CmdReset_Command;

        public System.Windows.Input.ICommand CmdReset_Command {
            get {
                // The command is created once and cached, so every read returns the same instance
                // and a binding never sees a different command object.
                if ((this._CmdReset_Command == null)) {
                    this._CmdReset_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(this.CmdReset_CommandExecute);
                }
                return this._CmdReset_Command;
            }
        }

        /// <summary>
        /// Same pattern as the first spin box, bound to the QPHESSIANUPD mode.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { 
                    DataPath = "@main.Input.QPHESSIANUPD.@mode" });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { 
                    DataPath = "@main.Input.RIGORUPD.@mode" });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { 
                    DataPath = "@main.Input.QPCONVTOL.@mode" });
        
        /// <summary>
        /// Multi-map property with one variable at the ACTIVEINIT mode and two options; each option
        /// pairs display text and a localisation resource key with an option value, and lists the
        /// raw value each variable receives. For example, the "No" option, value
        /// MMComboBox1_MultiMapOption_2, maps MMComboBox1_var1 to "NO".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
            Variables = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                    Name = "MMComboBox1_var1",
                    DataPath = "@main.Input.ACTIVEINIT.@mode"}},
            Options = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
                    Display = "Yes",
                    DisplayResourceKey = "MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_Yes",
                    Value = "MMComboBox1_MultiMapOption_1",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
                            // This string matches the variable Name declared above, which is how
                            // the option's raw value is tied to that variable's data path.
                            Variable = "MMComboBox1_var1",
                            Value = "YES"}}},
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
                    Display = "No",
                    DisplayResourceKey = "MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_No",
                    Value = "MMComboBox1_MultiMapOption_2",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
                            Variable = "MMComboBox1_var1",
                            Value = "NO"}}}}});
        
        /// <summary>
        /// Same shape as the first combo box but bound to the ACTIVESAVE mode; its resource keys
        /// end in _1 so they differ from the first combo's keys.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
            Variables = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
                    Name = "MMComboBox2_var1",
                    DataPath = "@main.Input.ACTIVESAVE.@mode"}},
            Options = {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
                    Display = "Yes",
                    DisplayResourceKey = "MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_Yes_1",
                    Value = "MMComboBox2_MultiMapOption_1",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
                            Variable = "MMComboBox2_var1",
                            Value = "YES"}}},
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
                    Display = "No",
                    DisplayResourceKey = "MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_No_1",
                    Value = "MMComboBox2_MultiMapOption_2",
                    Values = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
                            Variable = "MMComboBox2_var1",
                            Value = "NO"}}}}});

        public object MMSpinBox2_var1 {
            get {
                return this.GetValue(MMSpinBox2_var1_Property);
            }
        }

        public object MMSpinBox1_var1 {
            get {
                return this.GetValue(MMSpinBox1_var1_Property);
            }
        }

        public object MMSpinBox3_var1 {
            get {
                return this.GetValue(MMSpinBox3_var1_Property);
            }
        }

        public object MMLBUText6_var1 {
            get {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }

        public object MMComboBox1_MultiMap {
            get {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        public object MMComboBox2_MultiMap {
            get {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads a declaration defined further down the class; this is fine because static fields
        /// are initialised before any instance can call the getter.
        /// </summary>
        public object MMAdvCombo1_var2 {
            get {
                return this.GetValue(MMAdvCombo1_var2_Property);
            }
        }

        /// <summary>
        /// Executes code when the command is invoked.
        /// </summary>
        /// <param name="parameter">Command execution parameter.</param>
        private void CmdReset_CommandExecute(object parameter) {
            // Passing null as each Value resets the two combo boxes, the three spin boxes and the
            // text field, one after another. The MMAdvCombo1 properties are not in this list, so
            // the reset leaves their selection as it is.
            this.ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value", null);
        }

        /// <summary>
        /// Parameter property that reads the parameter named "mode" instead of a data path; it is
        /// the target of the selected-item binding on MMAdvCombo1_var1.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo1_var2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty { 
                    Parameter = "mode" });

        /// <summary>
        /// Collection property over the RESCVG items. Its selection is linked to MMAdvCombo1_var2
        /// only through the path string "MMAdvCombo1_var2.Value", so renaming that property means
        /// changing this string as well.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_DMOAdv_QP2_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty { 
                    DataPath = "@main.Input.RESCVG", 
                    SelectedItemBinding = "MMAdvCombo1_var2.Value", 
                    EnteredPaths = {
                        "ENTDMO6"}});

        public object MMAdvCombo1_var1 {
            get {
                return this.GetValue(MMAdvCombo1_var1_Property);
            }
        }
    }
    
    /// <summary>
    /// MMEOConv_DMOAdv_QP2
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_DMOAdv_QP2")]
    public partial class MMEOConv_DMOAdv_QP2 : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMEOConv_DMOAdv_QP2() {
            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set while the page's components are being built.
            this.ViewModelType = typeof(MMEOConv_DMOAdv_QP2_ViewModel);
            this.InitializeComponent();
        }
    }
}

#pragma warning restore 1591
