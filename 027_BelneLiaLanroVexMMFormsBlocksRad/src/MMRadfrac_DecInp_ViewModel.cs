/*
 * Declares the view model for the DecInp tab template. It registers named variables bound to data
 * paths under @main.CC Nodes and @main.Output, then four tab item properties that group those
 * names. Each tab entry such as "@TPH5" matches a variable registered here under the same name,
 * and it is listed as a complete, entered or accessible data path. All registrations are static
 * field initializers, and every getter just returns GetValue for its declaration, so the class
 * holds no instance state of its own.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    #region Auto-generated ViewModel code
    
    /// <summary>
    /// Beyond these static declarations and their read-only getters, nothing is added to
    /// MMTabPageViewModel, and the constructor is empty.
    /// </summary>
    public class MMRadfrac_DecInp_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_DecInp_ViewModel() {
        }
        
        /// <summary>
        /// Most paths under CC Nodes end in .@id; TPH7, L3R, FEED15 and PHS3DECI are the ones
        /// registered without it.
        /// </summary>
        public static readonly CxvPropertyDeclaration TPH5_Property = CxvPropertyDeclaration.Register("TPH5", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPH5.@id" }
        );
        
        public object TPH5 {
            get {
                return this.GetValue(TPH5_Property);
            }
        }
        
        /// <summary>
        /// This path is registered without .@id, unlike TPH5 and TPH8 beside it; tab0_var still
        /// counts it among its complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration TPH7_Property = CxvPropertyDeclaration.Register("TPH7", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPH7" }
        );
        
        public object TPH7 {
            get {
                return this.GetValue(TPH7_Property);
            }
        }
        
        /// <summary>
        /// TPH8 is the last of the seven complete paths of tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration TPH8_Property = CxvPropertyDeclaration.Register("TPH8", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPH8.@id" }
        );
        
        public object TPH8 {
            get {
                return this.GetValue(TPH8_Property);
            }
        }
        
        /// <summary>
        /// L1R, L2R and L3R make up the three complete paths of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration L1R_Property = CxvPropertyDeclaration.Register("L1R", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L1R.@id" }
        );
        
        public object L1R {
            get {
                return this.GetValue(L1R_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration L2R_Property = CxvPropertyDeclaration.Register("L2R", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L2R.@id" }
        );
        
        public object L2R {
            get {
                return this.GetValue(L2R_Property);
            }
        }
        
        /// <summary>
        /// L3R has no .@id on its path, while L1R and L2R do.
        /// </summary>
        public static readonly CxvPropertyDeclaration L3R_Property = CxvPropertyDeclaration.Register("L3R", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L3R" }
        );
        
        public object L3R {
            get {
                return this.GetValue(L3R_Property);
            }
        }
        
        /// <summary>
        /// UENTDECIOPTA, B and C appear in tab1_var under EnteredDataPaths rather than
        /// CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTDECIOPTA_Property = CxvPropertyDeclaration.Register("UENTDECIOPTA", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTDECIOPTA.@id" }
        );
        
        public object UENTDECIOPTA {
            get {
                return this.GetValue(UENTDECIOPTA_Property);
            }
        }
        
        /// <summary>
        /// TPH7A and TPH6A are both complete paths of tab0_var, alongside TPH7.
        /// </summary>
        public static readonly CxvPropertyDeclaration TPH7A_Property = CxvPropertyDeclaration.Register("TPH7A", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPH7A.@id" }
        );
        
        public object TPH7A {
            get {
                return this.GetValue(TPH7A_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration UENTDECIOPTB_Property = CxvPropertyDeclaration.Register("UENTDECIOPTB", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTDECIOPTB.@id" }
        );
        
        public object UENTDECIOPTB {
            get {
                return this.GetValue(UENTDECIOPTB_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration UENTDECIOPTC_Property = CxvPropertyDeclaration.Register("UENTDECIOPTC", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTDECIOPTC.@id" }
        );
        
        public object UENTDECIOPTC {
            get {
                return this.GetValue(UENTDECIOPTC_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration TPH6A_Property = CxvPropertyDeclaration.Register("TPH6A", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TPH6A.@id" }
        );
        
        public object TPH6A {
            get {
                return this.GetValue(TPH6A_Property);
            }
        }
        
        /// <summary>
        /// DECINCL is the first complete path listed by tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration DECINCL_Property = CxvPropertyDeclaration.Register("DECINCL", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DECINCL.@id" }
        );
        
        public object DECINCL {
            get {
                return this.GetValue(DECINCL_Property);
            }
        }
        
        /// <summary>
        /// FEED15 is a complete path of tab0_var that is registered without .@id.
        /// </summary>
        public static readonly CxvPropertyDeclaration FEED15_Property = CxvPropertyDeclaration.Register("FEED15", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FEED15" }
        );
        
        public object FEED15 {
            get {
                return this.GetValue(FEED15_Property);
            }
        }
        
        /// <summary>
        /// PHS3DECI is the only accessible path of tab0_var, kept separate from its seven complete
        /// paths; its path has no .@id.
        /// </summary>
        public static readonly CxvPropertyDeclaration PHS3DECI_Property = CxvPropertyDeclaration.Register("PHS3DECI", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PHS3DECI" }
        );
        
        public object PHS3DECI {
            get {
                return this.GetValue(PHS3DECI_Property);
            }
        }
        
        /// <summary>
        /// B_TEMP2 and B_PRES2 read under Output rather than CC Nodes, and they appear only as the
        /// accessible paths of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration B_TEMP2_Property = CxvPropertyDeclaration.Register("B_TEMP2", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP2.@id" }
        );
        
        public object B_TEMP2 {
            get {
                return this.GetValue(B_TEMP2_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration B_PRES2_Property = CxvPropertyDeclaration.Register("B_PRES2", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES2.@id" }
        );
        
        public object B_PRES2 {
            get {
                return this.GetValue(B_PRES2_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration X3_Property = CxvPropertyDeclaration.Register("X3", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X3.@id" }
        );
        
        public object X3 {
            get {
                return this.GetValue(X3_Property);
            }
        }
        
        /// <summary>
        /// X1 reads the node the grid rows read per child id; here it is bound as a whole at .@id.
        /// </summary>
        public static readonly CxvPropertyDeclaration X1_Property = CxvPropertyDeclaration.Register("X1", typeof(MMRadfrac_DecInp_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X1.@id" }
        );
        
        public object X1 {
            get {
                return this.GetValue(X1_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_DecInp_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@DECINCL", "@FEED15", "@TPH5", "@TPH6A", "@TPH7", "@TPH7A", "@TPH8"}, AccessibleDataPaths = {"@PHS3DECI"}});
        
        public object tab0_var {
            get {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        /// <summary>
        /// tab1_var is the only tab item here that also lists EnteredDataPaths, naming the three
        /// UENTDECIOPT variables next to its complete L1R to L3R.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_DecInp_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@L1R", "@L2R", "@L3R"}, EnteredDataPaths = {"@UENTDECIOPTA", "@UENTDECIOPTB", "@UENTDECIOPTC"}});
        
        public object tab1_var {
            get {
                return this.GetValue(tab1_var_Property);
            }
        }
        
        /// <summary>
        /// tab2_var and tab3_var list only accessible paths and have no complete or entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_DecInp_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@B_PRES2", "@B_TEMP2"}});
        
        public object tab2_var {
            get {
                return this.GetValue(tab2_var_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_DecInp_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@X1", "@X3"}});
        
        /// <summary>
        /// Like every getter here, it returns the tab item value from GetValue and has no setter.
        /// </summary>
        public object tab3_var {
            get {
                return this.GetValue(tab3_var_Property);
            }
        }
    }
    #endregion Auto-generated ViewModel code
}
