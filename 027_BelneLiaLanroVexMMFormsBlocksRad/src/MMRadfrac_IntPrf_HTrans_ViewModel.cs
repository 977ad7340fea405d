/*
 * Exposes a column's segment heat rate and its liquid and vapor conduction and convection outputs
 * for binding, each as a read-only property backed by a registered declaration. Five properties
 * read nodes under @main.Output directly. A leading @ in the other paths names something in scope:
 * main, a property registered here, or the row index y. Five more properties, and every grid
 * column, reach the outputs through those five property names, so a changed output path flows to
 * all of them. A vector property builds grid rows from the children of the heat-rate node. Each
 * row's template picks the matching child of a base node for each column, so all cells in a row
 * refer to the same segment.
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
    public class MMRadfrac_IntPrf_HTrans_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration Heatoutp_Property = CxvPropertyDeclaration.Register("Heatoutp",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.HEAT_RATE"
           });

        /// <summary>
        /// Read-only, with no setter: bindings get the resolved value as an object and cannot write
        /// back through this property.
        /// </summary>
        public object Heatoutp
        {
            get { return this.GetValue(Heatoutp_Property); }
        }

        /// <summary>
        /// Liquid conduction output. lbtuCond_Vapor_LIQ_COND and the txtCond_Liquid_display column
        /// both read it through the name LIQoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration LIQoutp_Property = CxvPropertyDeclaration.Register("LIQoutp",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.LIQ_COND"
           });

        public object LIQoutp
        {
            get { return this.GetValue(LIQoutp_Property); }
        }

        /// <summary>
        /// Liquid convection output. lbtuCond_Liquid_LIQ_CONV and the txtCond_Vapor_display column
        /// both read it through the name CONVoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONVoutp_Property = CxvPropertyDeclaration.Register("CONVoutp",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.LIQ_CONV"
           });

        public object CONVoutp
        {
            get { return this.GetValue(CONVoutp_Property); }
        }

        /// <summary>
        /// Vapor conduction output. lbtuConv_Liquid_VAP_COND and the txtConv_Liquid_display column
        /// both read it through the name VAPoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration VAPoutp_Property = CxvPropertyDeclaration.Register("VAPoutp",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.VAP_COND"
           });

        public object VAPoutp
        {
            get { return this.GetValue(VAPoutp_Property); }
        }

        /// <summary>
        /// Vapor convection output. lbtuConv_Vapor_VAP_CONV and the txtConv_Vapor_display column
        /// both read it through the name VAPCoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration VAPCoutp_Property = CxvPropertyDeclaration.Register("VAPCoutp",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@main.Output.VAP_CONV"
           });

        public object VAPCoutp
        {
            get { return this.GetValue(VAPCoutp_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuCond_Liquid_LIQ_CONV_Property = CxvPropertyDeclaration.Register("lbtuCond_Liquid_LIQ_CONV",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@CONVoutp"
           });

        public object lbtuCond_Liquid_LIQ_CONV
        {
            get { return this.GetValue(lbtuCond_Liquid_LIQ_CONV_Property); }
        }

        /// <summary>
        /// Alias for LIQoutp, so it carries the LIQ_COND output.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCond_Vapor_LIQ_COND_Property = CxvPropertyDeclaration.Register("lbtuCond_Vapor_LIQ_COND",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@LIQoutp"
           });

        public object lbtuCond_Vapor_LIQ_COND
        {
            get { return this.GetValue(lbtuCond_Vapor_LIQ_COND_Property); }
        }

        /// <summary>
        /// Alias for VAPoutp, so it carries the VAP_COND output.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuConv_Liquid_VAP_COND_Property = CxvPropertyDeclaration.Register("lbtuConv_Liquid_VAP_COND",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@VAPoutp"
           });

        public object lbtuConv_Liquid_VAP_COND
        {
            get { return this.GetValue(lbtuConv_Liquid_VAP_COND_Property); }
        }

        /// <summary>
        /// Alias for VAPCoutp, so it carries the VAP_CONV output.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuConv_Vapor_VAP_CONV_Property = CxvPropertyDeclaration.Register("lbtuConv_Vapor_VAP_CONV",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@VAPCoutp"
           });

        public object lbtuConv_Vapor_VAP_CONV
        {
            get { return this.GetValue(lbtuConv_Vapor_VAP_CONV_Property); }
        }

        /// <summary>
        /// Alias for Heatoutp, so it carries the HEAT_RATE output.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTotal_HEAT_RATE_Property = CxvPropertyDeclaration.Register("lbtuTotal_HEAT_RATE",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVariableProperty()
           {
               DataPath = "@Heatoutp"
           });

        public object lbtuTotal_HEAT_RATE
        {
            get { return this.GetValue(lbtuTotal_HEAT_RATE_Property); }
        }

        /// <summary>
        /// Rows come from the children of the heat-rate node, and UseChildId keys each row by the
        /// child's id as the index y. Each template path then adds .@y to reach the matching child.
        /// For example, a child with id 4 gives a row whose total cell reads child 4 of HEAT_RATE
        /// and whose txtConv_Vapor_display cell reads child 4 of VAP_CONV.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHeat_Tran_GridData_Property = CxvPropertyDeclaration.Register("grdHeat_Tran_GridData",
           typeof(MMRadfrac_IntPrf_HTrans_ViewModel), new CxvVectorProperty()
           {
               ItemType = typeof(grdHeat_Tran_GridData_ItemTemplate),
               IndexBasis = new CxvIndexDeclaration()
               {
                   Name = "y",
                   DataPath = "@Heatoutp",
                   UseChildId = true
               }
           });

        /// <summary>
        /// Row collection of grdHeat_Tran_GridData_ItemTemplate items. The grid binds here, not to
        /// the scalar outputs.
        /// </summary>
        public object grdHeat_Tran_GridData
        {
            get { return this.GetValue(grdHeat_Tran_GridData_Property); }
        }

        /// <summary>
        /// One row of the heat transfer grid. Every path ends in .@y, so each cell reads the child
        /// of its output node that matches this row's index.
        /// </summary>
        public class grdHeat_Tran_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads this row's VAP_CONV child through VAPCoutp.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConv_Vapor_display_Property = CxvPropertyDeclaration.Register("txtConv_Vapor_display",
               typeof(grdHeat_Tran_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@VAPCoutp.@y"
               });

            public object txtConv_Vapor_display
            {
                get { return this.GetValue(txtConv_Vapor_display_Property); }
            }

            /// <summary>
            /// Reads this row's VAP_COND child through VAPoutp.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConv_Liquid_display_Property = CxvPropertyDeclaration.Register("txtConv_Liquid_display",
               typeof(grdHeat_Tran_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@VAPoutp.@y"
               });

            public object txtConv_Liquid_display
            {
                get { return this.GetValue(txtConv_Liquid_display_Property); }
            }

            /// <summary>
            /// Reads this row's LIQ_CONV child through CONVoutp.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCond_Vapor_display_Property = CxvPropertyDeclaration.Register("txtCond_Vapor_display",
               typeof(grdHeat_Tran_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@CONVoutp.@y"
               });

            public object txtCond_Vapor_display
            {
                get { return this.GetValue(txtCond_Vapor_display_Property); }
            }

            /// <summary>
            /// Reads this row's LIQ_COND child through LIQoutp.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCond_Liquid_display_Property = CxvPropertyDeclaration.Register("txtCond_Liquid_display",
               typeof(grdHeat_Tran_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@LIQoutp.@y"
               });

            public object txtCond_Liquid_display
            {
                get { return this.GetValue(txtCond_Liquid_display_Property); }
            }

            /// <summary>
            /// Reads the HEAT_RATE child itself. Rows are built from that same node, so this cell's
            /// source node exists for every row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTotal_display_Property = CxvPropertyDeclaration.Register("txtTotal_display",
               typeof(grdHeat_Tran_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   DataPath = "@Heatoutp.@y"
               });

            public object txtTotal_display
            {
                get { return this.GetValue(txtTotal_display_Property); }
            }

            /// <summary>
            /// Same path as the total, but it reads the node's id, so this column shows the
            /// segment as a whole number. Its path must stay equal to the index basis path, or the
            /// segment column and the row order can drift apart.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSegment_display_Property = CxvPropertyDeclaration.Register("txtSegment_display",
               typeof(grdHeat_Tran_GridData_ItemTemplate), new CxvVariableProperty()
               {
                   ExposeAs = CxvVariableTypeCode.@int,
                   DataAttribute = "id",
                   DataPath = "@Heatoutp.@y"
               });

            public object txtSegment_display
            {
                get { return this.GetValue(txtSegment_display_Property); }
            }
        }
    }
}
