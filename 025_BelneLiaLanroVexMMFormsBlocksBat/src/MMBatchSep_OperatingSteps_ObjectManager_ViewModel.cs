/*
 * Exposes four CC Nodes values and two tab-item descriptions for the operating-steps page. Static
 * field initializers register each declaration in textual order, so OPSTEPCHK, OP1ACTIVE,
 * POTCONFIG and ENTMBATCH are registered before the tab items that refer to them by @-prefixed
 * name. Each getter hands its declaration to GetValue and returns the result as object.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    // MMBatchSep_OperatingSteps_ObjectManager_ViewModel ViewModel
    public class MMBatchSep_OperatingSteps_ObjectManager_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Each of these four is a plain variable binding to a node under CC Nodes, registered
        /// under the same name as its getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration OPSTEPCHK_Property = CxvPropertyDeclaration.Register("OPSTEPCHK", typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC Nodes.OPSTEPCHK"});
        
        public static readonly CxvPropertyDeclaration OP1ACTIVE_Property = CxvPropertyDeclaration.Register("OP1ACTIVE", typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC Nodes.OP1ACTIVE"});
        
        public static readonly CxvPropertyDeclaration POTCONFIG_Property = CxvPropertyDeclaration.Register("POTCONFIG", typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC Nodes.POTCONFIG"});
        
        public static readonly CxvPropertyDeclaration ENTMBATCH_Property = CxvPropertyDeclaration.Register("ENTMBATCH", typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC Nodes.ENTMBATCH"});
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {"@OPSTEPCHK", "@OP1ACTIVE"}});
        
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = {"@POTCONFIG"}, EnteredDataPaths = {"@ENTMBATCH"}});
        
        public object OPSTEPCHK {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_ObjectManager_ViewModel.OPSTEPCHK_Property);
            }
        }
        
        public object OP1ACTIVE {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_ObjectManager_ViewModel.OP1ACTIVE_Property);
            }
        }
        
        public object POTCONFIG {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_ObjectManager_ViewModel.POTCONFIG_Property);
            }
        }
        
        public object ENTMBATCH {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_ObjectManager_ViewModel.ENTMBATCH_Property);
            }
        }
        
        public object tab0_var {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_ObjectManager_ViewModel.tab0_var_Property);
            }
        }
        
        public object tab1_var {
            get {
                return this.GetValue(MMBatchSep_OperatingSteps_ObjectManager_ViewModel.tab1_var_Property);
            }
        }
    }
}
