/*
 * Provides the view model for the pseudo-stream tab: one grid whose index basis is the children of
 * PSEUDO_STAGE. Each row reads element @y of PSEUDO_STAGE twice, once as a stage value and once as
 * an uppercase string. It also reads the matching elements of PSEUDO_DIRCO and BASIS_FLP.
 * Declarations are registered once per type, and getters only call GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd {
    public class MMCcd_Input_Pseudo_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration grdAll_GridData_Property;


        public object grdAll_GridData {
            get {
                return this.GetValue(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_Property);
            }
        }


        public MMCcd_Input_Pseudo_ViewModel() {
        }

        static MMCcd_Input_Pseudo_ViewModel() {
            // The index name y is what the row paths refer to as @y. PSEUDO_DIRCO and BASIS_FLP
            // are read at that same index without defining one of their own.
            MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_Property = CxvPropertyDeclaration.Register(
                    "grdAll_GridData", typeof(MMCcd_Input_Pseudo_ViewModel), 
                    new CxvVectorProperty {
                        IndexBasis = new CxvChildCountIndexBasis {
                            DataPath = "@main.Input.PSEUDO_STAGE",
                            UseChildId = true,
                            Name = "y"
                        },
                        ItemType = typeof(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate)
                    });
        }

        /// <summary>
        /// One grid row. Its fields initialize in textual order before any static field of this
        /// nested type is first read.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration spnStage_var1_Property = CxvPropertyDeclaration.Register(
                    "spnStage_var1", typeof(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.PSEUDO_STAGE.@y"
                    });
            
            /// <summary>
            /// Direction value, exposed as a string chosen from a list and displayed in lowercase.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboDir_var1_Property = CxvPropertyDeclaration.Register(
                    "cboDir_var1", typeof(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.ExposeAsCharStringInListLC,
                        DataPath = "@main.Input.PSEUDO_DIRCO.@y",
                        DisplayedCase = CxsDisplayedCase.Lowercase
                    });
            
            /// <summary>
            /// Same element as spnStage_var1, but exposed as a string displayed in uppercase.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStream_var1_Property = CxvPropertyDeclaration.Register(
                    "txtStream_var1", typeof(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.ExposeAsCharString,
                        DataPath = "@main.Input.PSEUDO_STAGE.@y",
                        DisplayedCase = CxsDisplayedCase.Uppercase
                    });
            
            /// <summary>
            /// Reads the BASIS_FLP element at the row index.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuUA_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuUA_var1", typeof(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.BASIS_FLP.@y"
                    });


            public object spnStage_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate.spnStage_var1_Property);
                }
            }


            public object cboDir_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate.cboDir_var1_Property);
                }
            }


            public object txtStream_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate.txtStream_var1_Property);
                }
            }


            public object lbtuUA_var1 {
                get {
                    return this.GetValue(MMCcd_Input_Pseudo_ViewModel.grdAll_GridData_ItemTemplate.lbtuUA_var1_Property);
                }
            }


            /// <summary>
            /// Empty; bindings come from the static declarations.
            /// </summary>
            public grdAll_GridData_ItemTemplate() {
            }
        }
    }
}
