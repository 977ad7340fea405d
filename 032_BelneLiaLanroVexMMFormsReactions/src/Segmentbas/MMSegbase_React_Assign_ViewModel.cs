/*
 * Declares the view model for a two-level grid that pairs rows of @main.Input.ACTIVITY with sets
 * under @main.Input.RC_SETS. The outer vector property yields one row item for each child of
 * ACTIVITY, indexed by the name Row. Each row item in turn holds an inner vector, indexed by Col,
 * over the children of the matching RC_SETS row. Every property is registered once as a static
 * CxvPropertyDeclaration and read back through GetValue by a getter-only wrapper. Paths containing
 * @Row or @Col therefore depend on the index that the enclosing vector supplies.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
    public class MMSegbase_React_Assign_ViewModel : MMTabPageViewModel
    {
        // Property declarations
        // Binding to property grdAssignRC_GridData

        // Cxv containing list of grdAssignRC_GridData_ItemTemplate objects
        public static readonly CxvPropertyDeclaration grdAssignRC_GridData_Property = CxvPropertyDeclaration.Register("grdAssignRC_GridData", typeof (MMSegbase_React_Assign_ViewModel),
            new CxvVectorProperty
            {
                AllowCollectionChange = false,
                ItemType = typeof (grdAssignRC_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "Row",
                    UseChildId = true,
                    DataPath = "@main.Input.ACTIVITY",
                    ProxyRow = false
                }
            });

        /// <summary>
        /// Read-only wrapper over the outer row vector. Its declaration sets AllowCollectionChange
        /// to false and ProxyRow to false, unlike the inner vector.
        /// </summary>
        public object grdAssignRC_GridData
        {
            get { return GetValue(grdAssignRC_GridData_Property); }
        }

        public class grdAssignRC_GridData_ItemTemplate : MMViewModel
        {
            // Property declarations
            // Binding to property txtRxnNo_var1
            public static readonly CxvPropertyDeclaration txtRxnNo_var1_Property = CxvPropertyDeclaration.Register("txtRxnNo_var1", typeof (grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.ACTIVITY.@Row",
                ExposeAs = CxvVariableTypeCode.MMVarTypeINTEGER
            });

            /// <summary>
            /// Reads the ACTIVITY entry for this row, exposed as an integer through
            /// MMVarTypeINTEGER.
            /// </summary>
            public object txtRxnNo_var1
            {
                get { return GetValue(txtRxnNo_var1_Property); }
            }


            // Binding to property MMTextBox1_Activity
            public static readonly CxvPropertyDeclaration MMTextBox1_Activity_Property = CxvPropertyDeclaration.Register("MMTextBox1_Activity", typeof (grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.ACTIVITY.@Row"
            });

            /// <summary>
            /// Same data path as txtRxnNo_var1 but with no ExposeAs, so the value is not declared
            /// as an integer.
            /// </summary>
            public object MMTextBox1_Activity
            {
                get { return GetValue(MMTextBox1_Activity_Property); }
            }


            // Binding to property grdRcSet_NumCol
            public static readonly CxvPropertyDeclaration grdRcSet_NumCol_Property = CxvPropertyDeclaration.Register("grdRcSet_NumCol", typeof (grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.RC_SETS.@Row"
            });

            /// <summary>
            /// Bound to the RC_SETS entry for the same Row, which is also the count basis of the
            /// inner vector.
            /// </summary>
            public object grdRcSet_NumCol
            {
                get { return GetValue(grdRcSet_NumCol_Property); }
            }


            // Binding to property grdRcSet_Col
            public static readonly CxvPropertyDeclaration grdRcSet_Col_Property = CxvPropertyDeclaration.Register("grdRcSet_Col", typeof (grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "Col"
            });

            public object grdRcSet_Col
            {
                get { return GetValue(grdRcSet_Col_Property); }
            }


            // Binding to property grdRcSet_NumGCol
            public static readonly CxvPropertyDeclaration grdRcSet_NumGCol_Property = CxvPropertyDeclaration.Register("grdRcSet_NumGCol", typeof (grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "NumGCol"
            });

            public object grdRcSet_NumGCol
            {
                get { return GetValue(grdRcSet_NumGCol_Property); }
            }


            // Binding to property inner
            // Cxv containing list of grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate objects
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (grdAssignRC_GridData_ItemTemplate),
                new CxvVectorProperty
                {
                    ItemType = typeof (grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Col",
                        UseChildId = true,
                        DataPath = "@main.Input.RC_SETS.@Row",
                        ProxyRow = true
                    }
                });

            /// <summary>
            /// Inner column vector with one item for each child of RC_SETS.@Row, named Col and with
            /// ProxyRow set. Because the count is taken per row, each row can hold a different
            /// number of columns.
            /// </summary>
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// One cell of the inner vector; its path needs both indexes, Row from the outer row and
        /// Col from the inner vector.
        /// </summary>
        public class grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            // Property declarations
            // Binding to property txtBK1_var1
            public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register("txtBK1_var1", typeof (grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.RC_SETS.@Row.@Col"
            });

            /// <summary>
            /// Reads one cell: the Col child under the RC_SETS entry for Row.
            /// </summary>
            public object txtBK1_var1
            {
                get { return GetValue(txtBK1_var1_Property); }
            }
        }
    }
}
