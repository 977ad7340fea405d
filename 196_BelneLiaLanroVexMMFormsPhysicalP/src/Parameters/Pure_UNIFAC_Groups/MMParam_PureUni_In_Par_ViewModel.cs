/*
 * Declares the bindings behind a grid of parameter values. Rows come from the children of
 * @main.Input.SETNO0, and each row holds two combo boxes plus an inner vector of value cells. Each
 * cell's count comes from @main.Input.VAL0.#0, and each cell is bound to VAL0 by both row and cell
 * index. A separate column vector, built from @main.Input.UVAL0.#0, supplies per-column entries
 * with units. Each property is registered once as a static declaration and read back through
 * GetValue.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_UNIFAC_Groups
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMParam_PureUni_In_Par_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMParam_PureUni_In_Par_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.SETNO0", UseChildId = true },
        });

        /// <summary>
        /// Read-only; the vector is produced from the registered declaration rather than assigned.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "cid", DataPath = "@main.Input.VAL0.#0", UseChildId = true },
            });

            /// <summary>
            /// Exposes the row's SETNO0 entry as strings with units.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_param_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_param",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SETNO0.@y",
                    ExposeAs = CxvVariableTypeCode.Strings_Units
                });

            /// <summary>
            /// Binds the same SETNO0 entry as the parameter combo but leaves ExposeAs unset.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_units_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_units",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SETNO0.@y",
                });

            public object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }

            public object MMComboBox1_param
            {
                get
                {
                    return this.GetValue(MMComboBox1_param_Property);
                }
            }

            public object MMComboBox2_units
            {
                get
                {
                    return this.GetValue(MMComboBox2_units_Property);
                }
            }
        }

        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox3_var1",
            typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.VAL0.@y.@cid",
                ExposeAs = CxvVariableTypeCode.Reals,
                AllowNew = false,
                AllowEmptyOptions = true
            });

            public object MMComboBox3_var1
            {
                get
                {
                    return this.GetValue(MMComboBox3_var1_Property);
                }
            }
        }

        /// <summary>
        /// Column items are counted from the children of UVAL0.#0, each indexed as "colid".
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMParam_PureUni_In_Par_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(GridData_Column_VM),
            IndexBasis = new CxvChildCountIndexBasis { Name = "colid", DataPath = "@main.Input.UVAL0.#0", UseChildId = true },
        });

        public object GridData_Column
        {
            get
            {
                return this.GetValue(GridData_Column_Property);
            }
        }

        public class GridData_Column_VM : MMViewModel
        {
            /// <summary>
            /// Reads the UVAL0.#0 entry for this column, exposed as strings with units.
            /// </summary>
            public static readonly CxvPropertyDeclaration Var1_Property = CxvPropertyDeclaration.Register(
                "Var1",
                typeof(GridData_Column_VM),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.UVAL0.#0.@colid",
                    ExposeAs = CxvVariableTypeCode.Strings_Units,
                });

            public object Var1
            {
                get
                {
                    return this.GetValue(Var1_Property);
                }
            }
        }
    }
}
