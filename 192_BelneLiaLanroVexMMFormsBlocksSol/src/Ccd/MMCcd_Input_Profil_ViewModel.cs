/*
 * Builds the view model for the temperature profile tab. It has five properties that bind whole
 * arrays under @main.Input and one grid whose rows each show one element of those arrays. The
 * static constructor registers the outer declarations, while the nested row class registers its
 * own through field initializers. The grid's index basis comes from the children of TEMP. Every
 * row reads index @y from TEMP, TEMP_EST, HEAT_TMED, HEAT_UA and HEAT_SDUTY, so all of those
 * arrays are read at an index supplied by TEMP. Getters only forward to GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd {
    public class MMCcd_Input_Profil_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Unlike the heat-stream tab, none of these declarations carries an enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTest_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuTMed_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuUA_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuSDuty_var1_Property;
        
        public static readonly CxvPropertyDeclaration lbtuB_TEMP_var1_Property;
        
        public static readonly CxvPropertyDeclaration grdAll_GridData_Property;


        public object lbtuTest_var1 {
            get {
                return this.GetValue(MMCcd_Input_Profil_ViewModel.lbtuTest_var1_Property);
            }
        }


        public object lbtuTMed_var1 {
            get {
                return this.GetValue(MMCcd_Input_Profil_ViewModel.lbtuTMed_var1_Property);
            }
        }


        public object lbtuUA_var1 {
            get {
                return this.GetValue(MMCcd_Input_Profil_ViewModel.lbtuUA_var1_Property);
            }
        }


        public object lbtuSDuty_var1 {
            get {
                return this.GetValue(MMCcd_Input_Profil_ViewModel.lbtuSDuty_var1_Property);
            }
        }


        /// <summary>
        /// Bound to the same TEMP array that supplies the grid's index basis.
        /// </summary>
        public object lbtuB_TEMP_var1 {
            get {
                return this.GetValue(MMCcd_Input_Profil_ViewModel.lbtuB_TEMP_var1_Property);
            }
        }


        /// <summary>
        /// Row collection of the grid; each item is a grdAll_GridData_ItemTemplate.
        /// </summary>
        public object grdAll_GridData {
            get {
                return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_Property);
            }
        }


        /// <summary>
        /// No per-instance setup is needed, because the declarations hold all the bindings.
        /// </summary>
        public MMCcd_Input_Profil_ViewModel() {
        }

        /// <summary>
        /// Registers the five array-level variables first and then the grid, each with its own data
        /// path.
        /// </summary>
        static MMCcd_Input_Profil_ViewModel() {
            MMCcd_Input_Profil_ViewModel.lbtuTest_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuTest_var1", typeof(MMCcd_Input_Profil_ViewModel), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.TEMP_EST"
                    });
            MMCcd_Input_Profil_ViewModel.lbtuTMed_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuTMed_var1", typeof(MMCcd_Input_Profil_ViewModel), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.HEAT_TMED"
                    });
            MMCcd_Input_Profil_ViewModel.lbtuUA_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuUA_var1", typeof(MMCcd_Input_Profil_ViewModel), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.HEAT_UA"
                    });
            MMCcd_Input_Profil_ViewModel.lbtuSDuty_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuSDuty_var1", typeof(MMCcd_Input_Profil_ViewModel), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.HEAT_SDUTY"
                    });
            MMCcd_Input_Profil_ViewModel.lbtuB_TEMP_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuB_TEMP_var1", typeof(MMCcd_Input_Profil_ViewModel), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.TEMP"
                    });
            // The index basis is taken from TEMP's children under the name y, which the row paths
            // use as @y. TEMP_EST and the three HEAT arrays have no basis of their own, so they
            // are read at whatever index TEMP supplies.
            MMCcd_Input_Profil_ViewModel.grdAll_GridData_Property = CxvPropertyDeclaration.Register(
                    "grdAll_GridData", typeof(MMCcd_Input_Profil_ViewModel), 
                    new CxvVectorProperty {
                        IndexBasis = new CxvChildCountIndexBasis {
                            DataPath = "@main.Input.TEMP",
                            UseChildId = true,
                            Name = "y"
                        },
                        ItemType = typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate)
                    });
        }

        /// <summary>
        /// One profile row. Its six declarations are field initializers, set in textual order
        /// before this nested type's static fields are first read.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// Stage column: the row's TEMP element, exposed as an integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnStage_var1_Property = CxvPropertyDeclaration.Register(
                    "spnStage_var1", typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.ExposeAsInt,
                        DataPath = "@main.Input.TEMP.@y"
                    });
            
            /// <summary>
            /// Same TEMP element as the stage column, but without the integer exposure, so the
            /// default exposure applies.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtBtemp_var1_Property = CxvPropertyDeclaration.Register(
                    "txtBtemp_var1", typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.TEMP.@y"
                    });
            
            /// <summary>
            /// Estimated value at the row's index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTest_var1_Property = CxvPropertyDeclaration.Register(
                    "txtTest_var1", typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.TEMP_EST.@y"
                    });
            
            public static readonly CxvPropertyDeclaration txtTmed_var1_Property = CxvPropertyDeclaration.Register(
                    "txtTmed_var1", typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.HEAT_TMED.@y"
                    });
            
            public static readonly CxvPropertyDeclaration txtUA_var1_Property = CxvPropertyDeclaration.Register(
                    "txtUA_var1", typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.HEAT_UA.@y"
                    });
            
            public static readonly CxvPropertyDeclaration txtSDuty_var1_Property = CxvPropertyDeclaration.Register(
                    "txtSDuty_var1", typeof(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.HEAT_SDUTY.@y"
                    });


            /// <summary>
            /// Like the outer getters, these only look values up and never write.
            /// </summary>
            public object spnStage_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate.spnStage_var1_Property);
                }
            }


            public object txtBtemp_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate.txtBtemp_var1_Property);
                }
            }


            public object txtTest_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate.txtTest_var1_Property);
                }
            }


            public object txtTmed_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate.txtTmed_var1_Property);
                }
            }


            public object txtUA_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate.txtUA_var1_Property);
                }
            }


            public object txtSDuty_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Profil_ViewModel.grdAll_GridData_ItemTemplate.txtSDuty_var1_Property);
                }
            }


            /// <summary>
            /// Empty; row values come from the declarations above.
            /// </summary>
            public grdAll_GridData_ItemTemplate() {
            }
        }
    }
}
