/*
 * Declares the view-model properties of the multiple-batches tab page, each tied to a data path
 * three levels up from @main, under Input or CC Nodes. The static constructor builds every
 * property description once and registers it under a name equal to its public getter's name. It
 * stores the returned declaration in a static readonly field. Each getter reads the current value
 * through GetValue with that declaration, and the language runs the static constructor before any
 * instance exists, so the fields are always set by then.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using System.Windows;
    
    
    // OperatingSteps_MBatches ViewModel
    public class MMBatchSep_OperatingSteps_MBatches_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Runs once per type, before the first instance is created or a static member is used; the
        /// readonly declaration fields can be assigned only here.
        /// </summary>
        static MMBatchSep_OperatingSteps_MBatches_ViewModel() {
            // One multi-map property drives the end-condition choice: its single variable,
            // ogrCondition, is bound to Input.ENDCONDITION, and each option below writes one
            // string into that variable.
            CxvMultiMapProperty ogrCondition_MultiMap_property = new CxvMultiMapProperty();
            ogrCondition_MultiMap_property.Variables.Add(new CxvMultiMapVariable() { Name = "ogrCondition", DataPath = "@main.@parent.@parent.Input.ENDCONDITION"});
            // Option Value strings such as ogrCondition_MultiMapOption_1 only identify the option;
            // the stored data is the inner Values entry. Picking the first option writes FIXED to
            // ENDCONDITION, the second writes MASS-CHANGE and the third MOLE-CHANGE.
            ogrCondition_MultiMap_property.Options.Add(new CxvMultiMapOption() { 
                        Display = TormedorResources.MMBatchSep_OperatingSteps_MultiBatches_NumBatches, Value = "ogrCondition_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "ogrCondition", Value = "FIXED"}}});
            ogrCondition_MultiMap_property.Options.Add(new CxvMultiMapOption() { 
                        Display = TormedorResources.MMBatchSep_OperatingSteps_MultiBatches_NoChangeMass, Value = "ogrCondition_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "ogrCondition", Value = "MASS-CHANGE"}}});
            ogrCondition_MultiMap_property.Options.Add(new CxvMultiMapOption() { 
                        Display = TormedorResources.MMBatchSep_OperatingSteps_MultiBatches_NoChangeMole, Value = "ogrCondition_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "ogrCondition", Value = "MOLE-CHANGE"}}});
            MMBatchSep_OperatingSteps_MBatches_ViewModel.ogrCondition_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCondition_MultiMap", typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel), ogrCondition_MultiMap_property);
            // The number-of-batches field is bound to Input.BATCHESNO; its enabled state follows
            // the logical test on CC Nodes.MBATCH1, not the chosen end condition.
            CxvVariableProperty spnNumBatches_property = new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Input.BATCHESNO"};
            spnNumBatches_property.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.@parent.@parent.CC Nodes.MBATCH1"};
            MMBatchSep_OperatingSteps_MBatches_ViewModel.spnNumBatches_Property = CxvPropertyDeclaration.Register("spnNumBatches", typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel), spnNumBatches_property);
            // The group box has no data path of its own; only its enabled state is described, by
            // the test on CC Nodes.MBATCH2.
            CxvGroupBoxProperty fram_State_property = new CxvGroupBoxProperty();
            fram_State_property.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.@parent.@parent.CC Nodes.MBATCH2"};
            MMBatchSep_OperatingSteps_MBatches_ViewModel.fram_State_Property = CxvPropertyDeclaration.Register("fram_State", typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel), fram_State_property);
            // The last three are plain variable bindings with no enabling condition, to
            // Input.RELTOL, Input.ABSTOL and Input.MAXBATCHES.
            MMBatchSep_OperatingSteps_MBatches_ViewModel.lbtuRelTol_var_Property = CxvPropertyDeclaration.Register("lbtuRelTol_var", typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Input.RELTOL"});
            MMBatchSep_OperatingSteps_MBatches_ViewModel.lbtuAbsTol_var_Property = CxvPropertyDeclaration.Register("lbtuAbsTol_var", typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Input.ABSTOL"});
            MMBatchSep_OperatingSteps_MBatches_ViewModel.spnMaxNum_var_Property = CxvPropertyDeclaration.Register("spnMaxNum_var", typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Input.MAXBATCHES"});
        }
        
        /// <summary>
        /// These declaration keys are filled in by the static constructor, and the getters below
        /// pass them to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrCondition_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration spnNumBatches_Property;
        
        public static readonly CxvPropertyDeclaration fram_State_Property;
        
        public static readonly CxvPropertyDeclaration lbtuRelTol_var_Property;
        
        public static readonly CxvPropertyDeclaration lbtuAbsTol_var_Property;
        
        public static readonly CxvPropertyDeclaration spnMaxNum_var_Property;
        
        /// <summary>
        /// Each getter is typed object and read-only on this class, returning whatever GetValue
        /// yields for its declaration.
        /// </summary>
        public object ogrCondition_MultiMap {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_MBatches_ViewModel.ogrCondition_MultiMap_Property);
            }
        }
        
        public object spnNumBatches {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_MBatches_ViewModel.spnNumBatches_Property);
            }
        }
        
        public object fram_State {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_MBatches_ViewModel.fram_State_Property);
            }
        }
        
        public object lbtuRelTol_var {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_MBatches_ViewModel.lbtuRelTol_var_Property);
            }
        }
        
        public object lbtuAbsTol_var {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_MBatches_ViewModel.lbtuAbsTol_var_Property);
            }
        }
        
        public object spnMaxNum_var {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_MBatches_ViewModel.spnMaxNum_var_Property);
            }
        }
    }
}
