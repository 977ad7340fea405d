/*
 * Declares MMPresRelief_Conver_Valve_ViewModel as eight static property declarations, all assigned
 * in one static constructor. Two are combo multimaps, one for the Va names and one for the CVT
 * names, and each maps two listed choices to NEWTON or DIRECT at @main.Input.VA_CORR_METH or
 * @main.Input.CV_CORR_METH. The other six are plain variable bindings to VA_ and CV_ paths, and
 * none of the eight sets an enable condition. Each public property only reads its declaration back
 * through the inherited GetValue.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Only getters are exposed, and they read through static declarations that the static
    /// constructor assigns once for all instances.
    /// </summary>
    public class MMPresRelief_Conver_Valve_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// The fields are declared in a different order from their registration in the static
        /// constructor, which is harmless because the static constructor assigns each field
        /// explicitly.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVaCorrMeth_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration lbtuVaHmxusr_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuVaH0_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuVaRInTol_var1_Property;
        
        /// <summary>
        /// The CVT-named declarations bind to paths with the CV_ prefix, so when tracing data,
        /// search for CV_ and not for the property name.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCVTRInTol_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuCVTH0_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuCVTHmxusr_var1_Property;
        
        public static readonly CxvPropertyDeclaration cboCVTCorrMeth_MultiMap_Property;
        
        /// <summary>
        /// The getter is typed object, so callers receive whatever GetValue yields for the combo,
        /// with no conversion.
        /// </summary>
        public object cboVaCorrMeth_MultiMap {
            get {
                return this.GetValue(cboVaCorrMeth_MultiMap_Property);
            }
        }
        
        public object lbtuVaHmxusr_var1 {
            get {
                return this.GetValue(lbtuVaHmxusr_var1_Property);
            }
        }
        
        public object lbtuVaH0_var1 {
            get {
                return this.GetValue(lbtuVaH0_var1_Property);
            }
        }
        
        public object lbtuVaRInTol_var1 {
            get {
                return this.GetValue(lbtuVaRInTol_var1_Property);
            }
        }
        
        public object lbtuCVTRInTol_var1 {
            get {
                return this.GetValue(lbtuCVTRInTol_var1_Property);
            }
        }
        
        public object lbtuCVTH0_var1 {
            get {
                return this.GetValue(lbtuCVTH0_var1_Property);
            }
        }
        
        public object lbtuCVTHmxusr_var1 {
            get {
                return this.GetValue(lbtuCVTHmxusr_var1_Property);
            }
        }
        
        public object cboCVTCorrMeth_MultiMap {
            get {
                return this.GetValue(cboCVTCorrMeth_MultiMap_Property);
            }
        }
        /// <summary>
        /// Runs before the first instance is created or any static member is read, so every getter
        /// sees an assigned declaration. The registrations use only literals and typeof, so their
        /// order carries no dependency.
        /// </summary>
        static MMPresRelief_Conver_Valve_ViewModel() {
            // For the Va combo, option _1 pairs cboVaCorrMeth_var1 with NEWTON and option _2 pairs
            // it with DIRECT, and both reach VA_CORR_METH through that variable.
            cboVaCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboVaCorrMeth_MultiMap", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                // The Variable strings in both options below match this Name, so a
                                // rename must touch all three.
                                Name = "cboVaCorrMeth_var1", 
                                DataPath = "@main.Input.VA_CORR_METH"}}, 
                        Options = {
                            new CxvMultiMapOption() {
                                // Display is the label text and Value names the option, while the
                                // nested Values entry carries the text that goes to the variable.
                                Display = "Newton\'s method", 
                                DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", 
                                Value = "cboVaCorrMeth_MultiMapOption_1", 
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboVaCorrMeth_var1", 
                                        Value = "NEWTON"}}}, 
                            new CxvMultiMapOption() {
                                Display = "Direct Substitution", 
                                DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", 
                                Value = "cboVaCorrMeth_MultiMapOption_2", 
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboVaCorrMeth_var1", 
                                        Value = "DIRECT"}}}}});
            // The three Va bindings that follow are each a bare DataPath with no enable condition.
            lbtuVaHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuVaHmxusr_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.VA_HMXUSR"});
            lbtuVaH0_var1_Property = CxvPropertyDeclaration.Register("lbtuVaH0_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.VA_H0"});
            lbtuVaRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuVaRInTol_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.VA_RINTOL"});
            // The three CVT bindings bind to CV_RINTOL, CV_H0 and CV_HMXUSR.
            lbtuCVTRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuCVTRInTol_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.CV_RINTOL"});
            lbtuCVTH0_var1_Property = CxvPropertyDeclaration.Register("lbtuCVTH0_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.CV_H0"});
            lbtuCVTHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuCVTHmxusr_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.CV_HMXUSR"});
            // The CVT combo mirrors the Va combo and pairs cboCVTCorrMeth_var1 with NEWTON or
            // DIRECT at CV_CORR_METH.
            cboCVTCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboCVTCorrMeth_MultiMap", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                Name = "cboCVTCorrMeth_var1", 
                                DataPath = "@main.Input.CV_CORR_METH"}}, 
                        Options = {
                            new CxvMultiMapOption() {
                                // The resource keys end in _1, so they stay distinct from the Va
                                // combo's keys for the same labels.
                                Display = "Newton\'s method", 
                                DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method_1", 
                                Value = "cboCVTCorrMeth_MultiMapOption_1", 
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboCVTCorrMeth_var1", 
                                        Value = "NEWTON"}}}, 
                            new CxvMultiMapOption() {
                                Display = "Direct Substitution", 
                                DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution_1", 
                                Value = "cboCVTCorrMeth_MultiMapOption_2", 
                                Values = {
                                    new CxvMultiMapValue() {
                                        // Choosing option _2 pairs cboCVTCorrMeth_var1 with
                                        // DIRECT.
                                        Variable = "cboCVTCorrMeth_var1", 
                                        Value = "DIRECT"}}}}});
        }
    }
}
