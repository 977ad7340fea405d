namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum {
    
    /// <summary>
    /// Designer generated ViewModel for the 'MMConv_Summary_Tvar' view.
    /// WARNING: Do not modify this file, it may be overwritten.
    /// </summary>
    public class MMConv_Summary_Tvar_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        /// <summary>
        /// Prototype for the Grid data.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdTvar_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "grdTvar_GridData", 
            typeof(MMConv_Summary_Tvar_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                ItemType = typeof(grdTvar_GridData_ItemTemplate), 
                IndexBasis = ((BelneLia.CydaRa.CxsViewModel.CxvIndexBasisBase)(new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                            Name = "y", 
                            DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.ERR", 
                            UseChildId = true, 
                        })), 
            })));
        
        public object grdTvar_GridData {
            get {
                return this.GetValue(grdTvar_GridData_Property);
            }
        }

        /// <summary>
        /// Designer generated prototype for the collection item template.
        /// </summary>
        public class grdTvar_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            /// <summary>
            /// Prototype for the Def Var Id.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtDefvar_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtDefvar_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.DEFVID.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Certified Status.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboStat_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "cboStat_MultiMap", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                    Variables = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                            Name = "cboStat_var1", DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.CVSTAT.@y", 
                        },
                    }, 
                    Options = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Converged", DisplayResourceKey = "MMConv_Summary_Tvar_ViewModel__CxvMultiMapOption_Display_Converged", Value = "cboStat_MultiMapOption_1", Values = {
                                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                         Variable = "cboStat_var1", Value = "#", 
                                     },
                                  }, 
                        },
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Not converged", DisplayResourceKey = "MMConv_Summary_Tvar_ViewModel__CxvMultiMapOption_Display_Not_converged", Value = "cboStat_MultiMapOption_2", Values = {
                                     new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                         Variable = "cboStat_var1", Value = "*", 
                                     },
                                  }, 
                        },
                    }, 
                })));
            
            /// <summary>
            /// Prototype for the Q.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtErr_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtErr_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.ERR2.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Tolerance.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTol_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtTol_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.TOLERANCE.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Error Tolerance.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtErrTol_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtErrTol_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.ERR_TOL.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Absolute Error.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtAbsErr_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtAbsErr_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.ERR.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Variable (Design Spec).
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtDes_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtDes_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.VARDES.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Block.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtConv_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtConv_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.CONVBLK.@y", 
                })));
            
            /// <summary>
            /// Prototype for the Calculated Block.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtCal_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtCal_var1", 
                typeof(grdTvar_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.FBLKID.@y", 
                })));
            
            public object txtDefvar_var1 {
                get {
                    return this.GetValue(txtDefvar_var1_Property);
                }
            }
            
            public object cboStat_MultiMap {
                get {
                    return this.GetValue(cboStat_MultiMap_Property);
                }
            }
            
            public object txtErr_var1 {
                get {
                    return this.GetValue(txtErr_var1_Property);
                }
            }
            
            public object txtTol_var1 {
                get {
                    return this.GetValue(txtTol_var1_Property);
                }
            }
            
            public object txtErrTol_var1 {
                get {
                    return this.GetValue(txtErrTol_var1_Property);
                }
            }
            
            public object txtAbsErr_var1 {
                get {
                    return this.GetValue(txtAbsErr_var1_Property);
                }
            }
            
            public object txtDes_var1 {
                get {
                    return this.GetValue(txtDes_var1_Property);
                }
            }
            
            public object txtConv_var1 {
                get {
                    return this.GetValue(txtConv_var1_Property);
                }
            }
            
            public object txtCal_var1 {
                get {
                    return this.GetValue(txtCal_var1_Property);
                }
            }
        }
    }
}
