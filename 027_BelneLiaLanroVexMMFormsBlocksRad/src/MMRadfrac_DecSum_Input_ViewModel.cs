/*
 * Declares the view model for an input grid whose rows follow the children of Input.L1_SPEC, under
 * the index name x. Each row reads the entry at the same x from the Input vectors DEC_TEMP,
 * DEC_DEGSUB, L1_SPEC and L2_SPEC. Every path starts from the same @main.@parent.@parent root. Two
 * of the cells are enabled only when matching CC_Nodes entries at that x test true.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_DecSum_Input_ViewModel : MMTabPageViewModel
    {
        public class grdInput_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The cell is enabled only when CC_Nodes.DECA at the same x tests true, so the DECA
            /// and DEC_TEMP entries must share index values.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuDEC_TEMP_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuDEC_TEMP_var1", 
                typeof(grdInput_GridData_ItemTemplate), 
                new CxvVariableProperty { DataPath = "@main.@parent.@parent.Input.DEC_TEMP.@x", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.@parent.@parent.CC_Nodes.DECA.@x" } });

            public object lbtuDEC_TEMP_var1
            {
                get { return GetValue(lbtuDEC_TEMP_var1_Property); }
            }

            /// <summary>
            /// Enabled by CC_Nodes.DECB at this row's x, in the same way that DECA controls the
            /// DEC_TEMP cell.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuDEC_DEGSUB_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuDEC_DEGSUB_var1", 
                typeof(grdInput_GridData_ItemTemplate), 
                new CxvVariableProperty { DataPath = "@main.@parent.@parent.Input.DEC_DEGSUB.@x", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.@parent.@parent.CC_Nodes.DECB.@x" } });

            public object lbtuDEC_DEGSUB_var1
            {
                get { return GetValue(lbtuDEC_DEGSUB_var1_Property); }
            }

            /// <summary>
            /// L1_SPEC at x is exposed twice. This copy is read-only and typed Real, while
            /// txtL1_SPEC_1_var1 below binds the same path with no read-only flag, so that binding
            /// is the editable one.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtL1_SPEC_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtL1_SPEC_0_var1", 
                typeof(grdInput_GridData_ItemTemplate), 
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.@parent.@parent.Input.L1_SPEC.@x", IsReadOnly = true });

            public object txtL1_SPEC_0_var1
            {
                get { return GetValue(txtL1_SPEC_0_var1_Property); }
            }

            /// <summary>
            /// Read at the same x as L1_SPEC. Rows come only from L1_SPEC's children, so an L2_SPEC
            /// entry with an index L1_SPEC lacks gets no row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtL2_SPEC_var1_Property = CxvPropertyDeclaration.Register(
                "txtL2_SPEC_var1", 
                typeof(grdInput_GridData_ItemTemplate), 
                new CxvVariableProperty { DataPath = "@main.@parent.@parent.Input.L2_SPEC.@x" });

            public object txtL2_SPEC_var1
            {
                get { return GetValue(txtL2_SPEC_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtL1_SPEC_1_var1_Property = CxvPropertyDeclaration.Register(
                "txtL1_SPEC_1_var1", 
                typeof(grdInput_GridData_ItemTemplate), 
                new CxvVariableProperty { DataPath = "@main.@parent.@parent.Input.L1_SPEC.@x" });

            public object txtL1_SPEC_1_var1
            {
                get { return GetValue(txtL1_SPEC_1_var1_Property); }
            }
        }

        /// <summary>
        /// Row count and x values come only from the children of Input.L1_SPEC. If that vector has
        /// no children, the grid has no rows, even when other vectors hold data.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdInput_GridData_Property = CxvPropertyDeclaration.Register(
            "grdInput_GridData", 
            typeof(MMRadfrac_DecSum_Input_ViewModel), 
            new CxvVectorProperty 
            { 
                ItemType = typeof(grdInput_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.@parent.@parent.Input.L1_SPEC", UseChildId = true, ProxyRow = false }
            });
            
        public object grdInput_GridData
        {
            get { return GetValue(grdInput_GridData_Property); }
        }
    }
}
