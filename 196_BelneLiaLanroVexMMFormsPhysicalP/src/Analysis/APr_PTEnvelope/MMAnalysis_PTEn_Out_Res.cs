/*
 * Exposes the results of an envelope analysis to an output tab page by binding read-only
 * properties to paths under @main.Output. Eight scalar declarations each map one output value to a
 * getter. The PROPTAB table is registered under the name PROPTABoutp, and the nested grid
 * declarations address it through paths that start with that same name. The grid is two levels
 * deep: outer rows are counted from the children of the table's first child, and each row holds an
 * inner vector counted from the table's own children. Each inner item then reads one cell, one
 * units value for its column, and a label built on demand from the column's first child.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
    public class MMAnalysis_PTEn_Out_Res_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The scalar declarations from here on differ only in name and output path; each backs the
        /// getter of the same name below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTcrit_tcrit_Property = CxvPropertyDeclaration.Register("lbtuTcrit_tcrit", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TCRIT_2PH"
        });
        public static readonly CxvPropertyDeclaration lbtuPcrit_pcrit_Property = CxvPropertyDeclaration.Register("lbtuPcrit_pcrit", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.PCRIT_2PH"
        });
        public static readonly CxvPropertyDeclaration lbtuTcrit3_tcrit3_Property = CxvPropertyDeclaration.Register("lbtuTcrit3_tcrit3", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TCRIT_3PH"
        });
        public static readonly CxvPropertyDeclaration lbtuPcrit3_pcrit3_Property = CxvPropertyDeclaration.Register("lbtuPcrit3_pcrit3", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.PCRIT_3PH"
        });
        public static readonly CxvPropertyDeclaration lbtuTmax_tmax_Property = CxvPropertyDeclaration.Register("lbtuTmax_tmax", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TMAX"
        });
        public static readonly CxvPropertyDeclaration lbtuPmax_pmax_Property = CxvPropertyDeclaration.Register("lbtuPmax_pmax", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.PMAX"
        });
        public static readonly CxvPropertyDeclaration lbtuPatTmax_pattmax_Property = CxvPropertyDeclaration.Register("lbtuPatTmax_pattmax", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.P_AT_TMAX"
        });
        public static readonly CxvPropertyDeclaration lbtuTatPmax_tatpmax_Property = CxvPropertyDeclaration.Register("lbtuTatPmax_tatpmax", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.T_AT_PMAX"
        });
        /// <summary>
        /// The path contains a space in Prop Data; this declaration's registered name, PROPTABoutp,
        /// is the prefix that the grid paths below start from.
        /// </summary>
        public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.Prop Data.PROPTAB"
        });
        /// <summary>
        /// #0 selects the first child of the table, so the outer row count equals the number of
        /// children of that first entry. For example, a table with four children, the first holding
        /// ten entries, gives ten outer rows with y taken from those ten child ids.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_PTEn_Out_Res_ViewModel), new CxvVectorProperty()
        {
            IndexBasis = new CxvChildCountIndexBasis()
            {
                DataPath = "@PROPTABoutp.#0",
                UseChildId = true,
                Name = "y"
            },
            ItemType = typeof(MMAnalysis_PTEn_Out_Res_ViewModel.grdResults_GridData_ItemTemplate)
        });

        /// <summary>
        /// Getters only call GetValue and return object, so the page reads these results but cannot
        /// assign them through these properties.
        /// </summary>
        public object lbtuTcrit_tcrit
        {
            get
            {
                return this.GetValue(lbtuTcrit_tcrit_Property);
            }
        }
        public object lbtuPcrit_pcrit
        {
            get
            {
                return this.GetValue(lbtuPcrit_pcrit_Property);
            }
        }
        public object lbtuTcrit3_tcrit3
        {
            get
            {
                return this.GetValue(lbtuTcrit3_tcrit3_Property);
            }
        }
        public object lbtuPcrit3_pcrit3
        {
            get
            {
                return this.GetValue(lbtuPcrit3_pcrit3_Property);
            }
        }
        public object lbtuTmax_tmax
        {
            get
            {
                return this.GetValue(lbtuTmax_tmax_Property);
            }
        }
        public object lbtuPmax_pmax
        {
            get
            {
                return this.GetValue(lbtuPmax_pmax_Property);
            }
        }
        public object lbtuPatTmax_pattmax
        {
            get
            {
                return this.GetValue(lbtuPatTmax_pattmax_Property);
            }
        }
        public object lbtuTatPmax_tatpmax
        {
            get
            {
                return this.GetValue(lbtuTatPmax_tatpmax_Property);
            }
        }
        public object PROPTABoutp
        {
            get
            {
                return this.GetValue(PROPTABoutp_Property);
            }
        }
        public object grdResults_GridData
        {
            get
            {
                return this.GetValue(grdResults_GridData_Property);
            }
        }
        /// <summary>
        /// One outer grid row; it carries no cell values itself, only the inner vector that spans
        /// the table's children for this row's y.
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The inner count is taken from the children of the table itself, named z, so in the
            /// example above each of the ten rows holds four inner items.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMAnalysis_PTEn_Out_Res_ViewModel.grdResults_GridData_ItemTemplate), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@PROPTABoutp",
                    UseChildId = true,
                    Name = "z"
                },
                ItemType = typeof(MMAnalysis_PTEn_Out_Res_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate)
            });

            public object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// One grid cell; its paths combine z from the inner vector with y from the enclosing outer
        /// row.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The cell value is entry y of table child z, so z selects the child and y the
            /// position inside it; rows are counted from the first child alone, and every child is
            /// read with those y values.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMAnalysis_PTEn_Out_Res_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@PROPTABoutp.@z.@y"
            });
            /// <summary>
            /// Binds the whole child z rather than one entry and exposes it as its units value, so
            /// each cell in the same z shares that value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMAnalysis_PTEn_Out_Res_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@PROPTABoutp.@z",
                ExposeAs = CxvVariableTypeCode.Units
            });

            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            /// <summary>
            /// Built in code rather than registered, so this property has no static declaration and
            /// is not resolved through GetValue.
            /// </summary>
            public object MMLBUText_units
            {
                get
                {
                    // Data bind with extended property
                    CxvVariableProperty prop = new CxvVariableProperty();
                    // #0 addresses the first child of table child z, the same position that the
                    // outer row count uses for the first table child.
                    prop.DataPath = "@PROPTABoutp.@z.#0";
                    // A new property and data object are created on each get, so repeated reads
                    // return distinct objects bound to the same path.
                    return new CxvVariableData(this, prop);
                }
            }
        }
    }
	/// <summary>
	/// mmanalysis_pten_out_res.xaml に対するインタラクション ロジック MMAnalysis_PTEn_Out_Res.xaml
	/// </summary>
	public partial class MMAnalysis_PTEn_Out_Res : MMTabPage
	{
		// The constructor stands in MMAnalysis_PTEn_Out_Res_code.cs.
	}
}
