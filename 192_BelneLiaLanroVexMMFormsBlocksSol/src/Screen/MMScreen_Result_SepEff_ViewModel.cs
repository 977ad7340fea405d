/*
 * Drives a result grid that pairs PART_DIAM output values with SEP_EFF output values for one
 * chosen stream. A combo box lists the children of PART_DIAM, and its selection feeds the "stream"
 * parameter that every @stream path segment uses. The grid has one row per PART_DIAM child of that
 * stream, and each row holds one cell per SEP_EFF child. A separate column vector supplies each
 * column's unit. Every property is registered once as a static declaration and read back through a
 * getter that calls GetValue.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    public class MMScreen_Result_SepEff_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_var2_Property = CxvPropertyDeclaration.Register("MMComboBox1_var2", typeof(MMScreen_Result_SepEff_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "stream",
            }
        );

        /// <summary>
        /// Its selected item is bound to MMComboBox1_var2.Value, which is how a choice in the combo
        /// box becomes the stream parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScreen_Result_SepEff_ViewModel), 
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Output.PART_DIAM",
                SelectedItemBinding = "MMComboBox1_var2.Value",
            }
        );

        /// <summary>
        /// The row index is named "row" and is reused in each cell's SEP_EFF path, so a diameter
        /// lines up with the efficiency values in the same row.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPSD_GridData_Property = CxvPropertyDeclaration.Register("grdPSD_GridData", typeof(MMScreen_Result_SepEff_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdPSD_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "row", DataPath = "@main.Output.PART_DIAM.@stream", UseChildId = true },
            }
        );

        /// <summary>
        /// Reads the PART_DIAM node as a whole rather than one of its children.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUnit_var1_Property = CxvPropertyDeclaration.Register("txtUnit_var1", typeof(MMScreen_Result_SepEff_ViewModel), 
            new CxvVariableProperty
            {
                DataPath = "@main.Output.PART_DIAM",
            }
        );

        /// <summary>
        /// One column view model per child of the chosen stream's SEP_EFF node, indexed as "z".
        /// UseChildId is true here, like the row and col bases, so z is counted the same way as
        /// col.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMScreen_Result_SepEff_ViewModel),
            new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@main.Output.SEP_EFF.@stream", UseChildId = true },
                ItemType = typeof(GridData_Column_ViewModel),
            }
        );

        /// <summary>
        /// None of these properties has a setter, so each one only returns the value held under its
        /// static declaration.
        /// </summary>
        public object MMComboBox1_var2
        {
            get { return this.GetValue(MMComboBox1_var2_Property); }
        }

        public object MMComboBox1_var1
        {
            get { return this.GetValue(MMComboBox1_var1_Property); }
        }

        public object grdPSD_GridData
        {
            get { return this.GetValue(grdPSD_GridData_Property); }
        }

        public object txtUnit_var1
        {
            get { return this.GetValue(txtUnit_var1_Property); }
        }

        public object GridData_Column
        {
            get { return this.GetValue(GridData_Column_Property); }
        }

        public class grdPSD_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtParticleDiam_var1_Property = CxvPropertyDeclaration.Register("txtParticleDiam_var1", typeof(grdPSD_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.PART_DIAM.@stream.@row",
                }
            );

            /// <summary>
            /// Each row gets one cell per child of SEP_EFF.@stream, indexed as "col". For example,
            /// with 3 diameters and 2 such children the grid holds 3 rows of 2 cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdPSD_GridData_ItemTemplate),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis { Name = "col", DataPath = "@main.Output.SEP_EFF.@stream", UseChildId = true },
                    ItemType = typeof(grdPSD_GridData_ItemTemplate_inner_ItemTemplate),
                }
            );

            public object txtParticleDiam_var1
            {
                get { return this.GetValue(txtParticleDiam_var1_Property); }
            }

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// A single grid cell, resolved with the stream, row and col values of its enclosing row
        /// and column.
        /// </summary>
        public class grdPSD_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the col index value itself rather than data read at a path.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDeck_var1_Property = CxvPropertyDeclaration.Register("txtDeck_var1", typeof(grdPSD_GridData_ItemTemplate_inner_ItemTemplate), 
                new CxvParameterProperty
                {
                    Parameter = "col",
                }
            );

            public static readonly CxvPropertyDeclaration txtTable_var1_Property = CxvPropertyDeclaration.Register("txtTable_var1", typeof(grdPSD_GridData_ItemTemplate_inner_ItemTemplate), 
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.SEP_EFF.@stream.@col.@row",
                }
            );

            public object txtDeck_var1
            {
                get { return this.GetValue(txtDeck_var1_Property); }
            }

            public object txtTable_var1
            {
                get { return this.GetValue(txtTable_var1_Property); }
            }
        }

        /// <summary>
        /// Describes one column, indexed by z over the same SEP_EFF children as col.
        /// </summary>
        public class GridData_Column_ViewModel : MMViewModel 
        {
            /// <summary>
            /// Exposes the column node's unit (VarsymbolUnit) rather than its value.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom", typeof(GridData_Column_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.SEP_EFF.@stream.@z",
                    ExposeAs = CxvVariableTypeCode.VarsymbolUnit,
                }
            );

            public object Uom
            {
                get { return this.GetValue(Uom_Property); }
            }
        }
    }  
}
