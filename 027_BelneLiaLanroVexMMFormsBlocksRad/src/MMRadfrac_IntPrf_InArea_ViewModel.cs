/*
 * Exposes a column's interfacial area profile and its liquid and vapor densities for binding, as
 * read-only properties. Three scalar properties read I_AREA, L_DENSITY and V_DENSITY under
 * @main.Output. A vector property builds grid rows from the children of the I_AREA node and keys
 * each row by an index named y. Each row's template adds .@y to full @main.Output paths to pick
 * the matching child of each node. The template spells those paths out instead of naming the
 * scalar properties, so a changed output path has to be edited in every place it appears.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using CxvIndexDeclaration = BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis;
using System.Windows;
using CxvIndexBasisBase = BelneLia.CydaRa.CxsViewModel.CxvIndexBasisBase;
using CxvPropertyBase = BelneLia.CydaRa.CxsViewModel.CxvPropertyBase;
using CxvPropertyDeclaration = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration;
using CxvVariableProperty = BelneLia.CydaRa.CxsViewModel.CxvVariableProperty;
using CxvVariableTypeCode = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode;
using CxvVectorProperty = BelneLia.CydaRa.CxsViewModel.CxvVectorProperty;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_IntPrf_InArea_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Vapor density output. The MMTextBox2_display column reads the same node per row through
        /// its own full path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1",
           typeof(MMRadfrac_IntPrf_InArea_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.V_DENSITY"
           });

        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Liquid density output. The MMTextBox1_display column reads the same node per row through
        /// its own full path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1",
           typeof(MMRadfrac_IntPrf_InArea_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.L_DENSITY"
           });

        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Interfacial area output. Its path is also the grid's index basis, so this node decides
        /// which rows exist.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1",
           typeof(MMRadfrac_IntPrf_InArea_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.I_AREA"
           });

        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Rows follow the children of I_AREA, so the grid shows a density child only when its id
        /// also occurs under I_AREA. For example, I_AREA children with ids 1 to 3 give three rows,
        /// and the row for id 2 reads child 2 of V_DENSITY and of L_DENSITY.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdNPhase_GridData_Property = CxvPropertyDeclaration.Register("grdNPhase_GridData",
           typeof(MMRadfrac_IntPrf_InArea_ViewModel), new CxvVectorProperty()
           {
               ItemType = typeof(grdNPhase_GridData_ItemTemplate),
               IndexBasis = new CxvIndexDeclaration()
               {
                   Name = "y",
                   DataPath = "@main.Output.I_AREA",
                   UseChildId = true
               }
           });

        /// <summary>
        /// Row collection of grdNPhase_GridData_ItemTemplate items, for the grid to bind to.
        /// </summary>
        public object grdNPhase_GridData
        {
            get { return this.GetValue(grdNPhase_GridData_Property); }
        }

        /// <summary>
        /// One grid row. Each cell path ends in .@y to take the child that matches this row's
        /// index.
        /// </summary>
        public class grdNPhase_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads this row's V_DENSITY child.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_display_Property = CxvPropertyDeclaration.Register("MMTextBox2_display",
               typeof(grdNPhase_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@main.Output.V_DENSITY.@y"
               });

            public object MMTextBox2_display
            {
                get { return this.GetValue(MMTextBox2_display_Property); }
            }

            /// <summary>
            /// Reads this row's L_DENSITY child.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_display_Property = CxvPropertyDeclaration.Register("MMTextBox1_display",
               typeof(grdNPhase_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@main.Output.L_DENSITY.@y"
               });

            public object MMTextBox1_display
            {
                get { return this.GetValue(MMTextBox1_display_Property); }
            }

            /// <summary>
            /// Segment column. It uses the same path as the area cell and the index basis, but
            /// reads the node's id as an int, so it shows the segment number. Keep this path equal
            /// to the index basis path.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSegment_display_Property = CxvPropertyDeclaration.Register("txtSegment_display",
               typeof(grdNPhase_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   ExposeAs = CxvVariableTypeCode.@int,
                   DataAttribute = "id",
                   DataPath = "@main.Output.I_AREA.@y"
               });

            public object txtSegment_display
            {
                get { return this.GetValue(txtSegment_display_Property); }
            }

            /// <summary>
            /// Area value for the row. It uses the same node as txtSegment_display but sets no
            /// DataAttribute or ExposeAs, so it shows the node's value instead of its id.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNPhase_display_Property = CxvPropertyDeclaration.Register("txtNPhase_display",
               typeof(grdNPhase_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@main.Output.I_AREA.@y"
               });

            public object txtNPhase_display
            {
                get { return this.GetValue(txtNPhase_display_Property); }
            }
        }
    }
}
