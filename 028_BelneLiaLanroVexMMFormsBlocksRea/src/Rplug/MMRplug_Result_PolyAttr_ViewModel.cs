/*
 * Backs a results tab that shows one unindexed value and an attribute grid, both read from
 * @main.Output. The grid's rows are counted from the children at DPN. Each row's item view model
 * reads seven output vectors at the same @Row, so every vector is read only at the row indexes
 * that DPN provides. All properties are read-only getters over registered declarations.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    public class MMRPlug_Result_PolyAttr_ViewModel : MMTabPageViewModel {

        public static readonly CxvPropertyDeclaration lbtuPolGen_POLGEN_Property = CxvPropertyDeclaration.Register("lbtuPolGen_POLGEN", typeof(MMRPlug_Result_PolyAttr_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.POLGEN" });

        /// <summary>
        /// DPN sets the row count, so rows exist only for indexes present under DPN. A longer
        /// vector elsewhere, such as MWW, adds no extra rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAttr_GridData_Property = CxvPropertyDeclaration.Register("grdAttr_GridData", typeof(MMRPlug_Result_PolyAttr_ViewModel), new CxvVectorProperty { ItemType = typeof(grdAttr_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ Name = "Row", DataPath = "@main.Output.DPN", UseChildId = true } });

        public object lbtuPolGen_POLGEN {
            get {
                return this.GetValue(lbtuPolGen_POLGEN_Property);
            }
        }

        /// <summary>
        /// Returns the vector of row view models built from the grdAttr_GridData_Property
        /// declaration.
        /// </summary>
        public object grdAttr_GridData {
            get {
                return this.GetValue(grdAttr_GridData_Property);
            }
        }

        public class grdAttr_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration MMTextBox7_POLGEN_Property = CxvPropertyDeclaration.Register("MMTextBox7_POLGEN", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.POLGEN.@Row" });

            public static readonly CxvPropertyDeclaration txtPDI_PDI_Property = CxvPropertyDeclaration.Register("txtPDI_PDI", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.PDI.@Row" });

            public static readonly CxvPropertyDeclaration txtMWW_MWW_Property = CxvPropertyDeclaration.Register("txtMWW_MWW", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.MWW.@Row" });

            public static readonly CxvPropertyDeclaration txtMWS_MWS_Property = CxvPropertyDeclaration.Register("txtMWS_MWS", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.MWS.@Row" });

            public static readonly CxvPropertyDeclaration txtMWN_MWN_Property = CxvPropertyDeclaration.Register("txtMWN_MWN", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.MWN.@Row" });

            public static readonly CxvPropertyDeclaration txtDPW_DPW_Property = CxvPropertyDeclaration.Register("txtDPW_DPW", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DPW.@Row" });

            /// <summary>
            /// txtDPN_DPN and txtAttrName_AttrName read the identical path DPN.@Row and differ only
            /// in ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDPN_DPN_Property = CxvPropertyDeclaration.Register("txtDPN_DPN", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DPN.@Row" });

            /// <summary>
            /// ExposeAs VarString presents the DPN entry as a string variable type, giving a text
            /// form of the same value that txtDPN_DPN shows.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAttrName_AttrName_Property = CxvPropertyDeclaration.Register("txtAttrName_AttrName", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.VarString, DataPath = "@main.Output.DPN.@Row" });

            /// <summary>
            /// Each getter below returns the value for its declaration in this row's scope; none of
            /// them can be set.
            /// </summary>
            public object MMTextBox7_POLGEN {
                get {
                    return this.GetValue(MMTextBox7_POLGEN_Property);
                }
            }

            public object txtPDI_PDI {
                get {
                    return this.GetValue(txtPDI_PDI_Property);
                }
            }

            public object txtMWW_MWW {
                get {
                    return this.GetValue(txtMWW_MWW_Property);
                }
            }

            public object txtMWS_MWS {
                get {
                    return this.GetValue(txtMWS_MWS_Property);
                }
            }

            public object txtMWN_MWN {
                get {
                    return this.GetValue(txtMWN_MWN_Property);
                }
            }

            public object txtDPW_DPW {
                get {
                    return this.GetValue(txtDPW_DPW_Property);
                }
            }

            public object txtDPN_DPN {
                get {
                    return this.GetValue(txtDPN_DPN_Property);
                }
            }

            public object txtAttrName_AttrName {
                get {
                    return this.GetValue(txtAttrName_AttrName_Property);
                }
            }

        }

    }
}
