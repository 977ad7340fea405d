/*
 * Exposes the report tab's data as eleven registered properties. Six variable properties read
 * nodes under "@main.CC Nodes", one parameter property carries rep_id, and four tab-item
 * properties group those variables by "@"-prefixed name into entered, complete and accessible path
 * lists. Each declaration is paired with a read-only getter that returns GetValue for it.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    
    
    public class MMRadfrac_Report_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration TRAY_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("TRAY", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.TRAY",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PSTRM_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("PSTRM", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.PSTRM",
                });

        /// <summary>
        /// rep_id is the only CxvParameterProperty in this class, and no tab-item property lists
        /// it.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration rep_id_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("rep_id", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    Parameter = "rep_id",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTRPTPROP_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTRPTPROP", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.UENTRPTPROP",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTRPTPROF_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTRPTPROF", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.UENTRPTPROF",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration EXPSM1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("EXPSM1", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.EXPSM1",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTPROP2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTPROP2", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.UENTRPTPROP2",
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                    EnteredDataPaths = {
                        "@UENTRPTPROP",
                    },
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                    CompleteDataPaths = {
                        "@TRAY",
                    },
                    EnteredDataPaths = {
                        "@UENTRPTPROF",
                    },
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                    EnteredDataPaths = {
                        "@UENTPROP2",
                    },
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Report_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                    CompleteDataPaths = {
                        "@PSTRM",
                    },
                    AccessibleDataPaths = {
                        "@EXPSM1",
                    },
                });

        /// <summary>
        /// Getters are read-only and typed object. Each returns GetValue for its static
        /// declaration, so callers must cast the result.
        /// </summary>
        public object TRAY {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.TRAY_Property);
            }
        }

        public object PSTRM {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.PSTRM_Property);
            }
        }

        public object rep_id {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.rep_id_Property);
            }
        }

        public object UENTRPTPROP {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.UENTRPTPROP_Property);
            }
        }

        public object UENTRPTPROF {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.UENTRPTPROF_Property);
            }
        }

        public object EXPSM1 {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.EXPSM1_Property);
            }
        }

        public object UENTPROP2 {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.UENTPROP2_Property);
            }
        }

        /// <summary>
        /// The four tab getters read their CxvTabItemProperty-backed values through GetValue, in
        /// the same way as the variable getters above.
        /// </summary>
        public object tab0_var {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.tab0_var_Property);
            }
        }

        public object tab1_var {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.tab1_var_Property);
            }
        }

        public object tab2_var {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.tab2_var_Property);
            }
        }

        public object tab3_var {
            get {
                return this.GetValue(MMRadfrac_Report_ViewModel.tab3_var_Property);
            }
        }
    }
}
