/*
 * Declares MMPresRelief_Conver_TailPi_ViewModel as eleven static property declarations, each
 * registered under a string name against this type and bound to a data path under @main.Input.
 * Nine are plain variable bindings, one is a Boolean stored as the text YES or NO, and one is a
 * combo multimap that turns two listed choices into NEWTON or DIRECT. Six of the variable bindings
 * share an enable condition read from @main.CC Nodes.TAILTABLE, while TA_RINTOL, TA_H0 and
 * TA_HMXUSR carry none. The static constructor assigns every declaration, and each public property
 * only hands its declaration to the inherited GetValue.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Every public property here has only a getter, so this class writes no values itself; it only
    /// describes bindings for the MMTabPageViewModel base.
    /// </summary>
    public class MMPresRelief_Conver_TailPi_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// The declaration fields are static readonly and are assigned only in the static
        /// constructor, so every instance of the view model shares one set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        
        public static readonly CxvPropertyDeclaration chkTaTable_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaLPRange_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaUPRange_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaLTRange_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaUTRange_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaRInTol_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaH0_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTaHmxusr_var1_Property;
        
        /// <summary>
        /// This combo declaration maps display options to stored values instead of binding a single
        /// path directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTaCorrMeth_MultiMap_Property;
        
        /// <summary>
        /// Each getter is typed object, so callers receive whatever GetValue yields for the
        /// declaration, with no conversion here.
        /// </summary>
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
        
        public object chkTaTable_var1 {
            get {
                return this.GetValue(chkTaTable_var1_Property);
            }
        }
        
        public object lbtuTaLPRange_var1 {
            get {
                return this.GetValue(lbtuTaLPRange_var1_Property);
            }
        }
        
        public object lbtuTaUPRange_var1 {
            get {
                return this.GetValue(lbtuTaUPRange_var1_Property);
            }
        }
        
        public object lbtuTaLTRange_var1 {
            get {
                return this.GetValue(lbtuTaLTRange_var1_Property);
            }
        }
        
        public object lbtuTaUTRange_var1 {
            get {
                return this.GetValue(lbtuTaUTRange_var1_Property);
            }
        }
        
        public object lbtuTaRInTol_var1 {
            get {
                return this.GetValue(lbtuTaRInTol_var1_Property);
            }
        }
        
        public object lbtuTaH0_var1 {
            get {
                return this.GetValue(lbtuTaH0_var1_Property);
            }
        }
        
        public object lbtuTaHmxusr_var1 {
            get {
                return this.GetValue(lbtuTaHmxusr_var1_Property);
            }
        }
        
        public object cboTaCorrMeth_MultiMap {
            get {
                return this.GetValue(cboTaCorrMeth_MultiMap_Property);
            }
        }
        /// <summary>
        /// Runs once, before the first instance is created or any static member is read, so every
        /// getter sees an assigned declaration. The registrations use only literals and typeof, so
        /// their order among themselves carries no dependency.
        /// </summary>
        static MMPresRelief_Conver_TailPi_ViewModel() {
            // Binds TAIL_NT and enables it by @main.CC Nodes.TAILTABLE, which is a different path
            // from the TAIL_TABLE value that the checkbox below binds.
            MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TAIL_NT", 
                        IsEnabledCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.TAILTABLE"}});
            // The registered name string equals the public property name, a pairing that every
            // declaration in this class keeps; it is bound to TAIL_NP under the same enable
            // condition.
            MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TAIL_NP", 
                        IsEnabledCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.TAILTABLE"}});
            // The checked state is stored as the text YES and the unchecked state as NO at
            // TAIL_TABLE, and the default is true, which corresponds to YES.
            chkTaTable_var1_Property = CxvPropertyDeclaration.Register("chkTaTable_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvBooleanProperty() {
                        DataPath = "@main.Input.TAIL_TABLE", 
                        TrueValue = "YES", 
                        FalseValue = "NO", 
                        DefaultValue = true});
            // This entry and the next three, TA_LPRANGE, TA_UPRANGE, TA_LTRANGE and TA_UTRANGE,
            // share the TAILTABLE enable condition with the two spin boxes, so all six follow that
            // one path.
            lbtuTaLPRange_var1_Property = CxvPropertyDeclaration.Register("lbtuTaLPRange_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_LPRANGE", 
                        IsEnabledCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.TAILTABLE"}});
            lbtuTaUPRange_var1_Property = CxvPropertyDeclaration.Register("lbtuTaUPRange_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_UPRANGE", 
                        IsEnabledCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.TAILTABLE"}});
            lbtuTaLTRange_var1_Property = CxvPropertyDeclaration.Register("lbtuTaLTRange_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_LTRANGE", 
                        IsEnabledCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.TAILTABLE"}});
            lbtuTaUTRange_var1_Property = CxvPropertyDeclaration.Register("lbtuTaUTRange_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_UTRANGE", 
                        IsEnabledCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.TAILTABLE"}});
            // This entry and the next two carry no IsEnabledCondition, unlike the six variable
            // bindings above.
            lbtuTaRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuTaRInTol_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_RINTOL"});
            lbtuTaH0_var1_Property = CxvPropertyDeclaration.Register("lbtuTaH0_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_H0"});
            lbtuTaHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuTaHmxusr_var1", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.TA_HMXUSR"});
            // The multimap declares one variable bound to TA_CORR_METH and two options, and each
            // option lists the value it pairs with that variable.
            cboTaCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboTaCorrMeth_MultiMap", typeof(MMPresRelief_Conver_TailPi_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                // Each option's Values entry refers back to this Name through its
                                // Variable field, so the strings must be renamed together or the
                                // option no longer reaches TA_CORR_METH.
                                Name = "cboTaCorrMeth_var1", 
                                DataPath = "@main.Input.TA_CORR_METH"}}, 
                        Options = {
                            new CxvMultiMapOption() {
                                // Three strings differ here: Display is the label text, Value
                                // names the option, and the nested Values entry carries the text
                                // for the variable.
                                Display = "Newton\'s method", 
                                DisplayResourceKey = "MMPresRelief_Conver_TailPi_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", 
                                Value = "cboTaCorrMeth_MultiMapOption_1", 
                                Values = {
                                    new CxvMultiMapValue() {
                                        // For example, choosing cboTaCorrMeth_MultiMapOption_1
                                        // pairs cboTaCorrMeth_var1 with NEWTON.
                                        Variable = "cboTaCorrMeth_var1", 
                                        Value = "NEWTON"}}}, 
                            new CxvMultiMapOption() {
                                Display = "Direct Substitution", 
                                DisplayResourceKey = "MMPresRelief_Conver_TailPi_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", 
                                Value = "cboTaCorrMeth_MultiMapOption_2", 
                                Values = {
                                    new CxvMultiMapValue() {
                                        // Choosing cboTaCorrMeth_MultiMapOption_2 pairs the same
                                        // variable with DIRECT, which is the only other choice
                                        // this combo lists.
                                        Variable = "cboTaCorrMeth_var1", 
                                        Value = "DIRECT"}}}}});
        }
    }
}
