/*
 * Supplies a tab page showing three output series: TEMPoutp reads @main.Output.TINTF, and two more
 * properties read TLIQ and TVAP. A grid vector creates one row per child of TEMPoutp and binds
 * each child to y. Each row then reads entry y from TINTF, TVAP and TLIQ side by side. The rows
 * come only from TINTF's children; TVAP and TLIQ are looked up by those ids and do not drive the
 * row set.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_IntPrf_Temper_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TEMPoutp_Property = CxvPropertyDeclaration.Register("TEMPoutp", typeof(MMRadfrac_IntPrf_Temper_ViewModel), new CxvVariableProperty() 
		{
			DataPath = "@main.Output.TINTF"
		}
);
        
        public object TEMPoutp
        {
            get
            {
                return this.GetValue(TEMPoutp_Property);
            }
        }
        
        /// <summary>
        /// Whole-series bindings for TLIQ and TVAP; the grid rows read single entries of the same
        /// outputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_TEMP_Property = CxvPropertyDeclaration.Register("MMLBUText2_TEMP", typeof(MMRadfrac_IntPrf_Temper_ViewModel), new CxvVariableProperty() 
		{
			DataPath = "@main.Output.TLIQ"
		}
);
        
        public object MMLBUText2_TEMP
        {
            get
            {
                return this.GetValue(MMLBUText2_TEMP_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration MMLBUText1_TEMP_Property = CxvPropertyDeclaration.Register("MMLBUText1_TEMP", typeof(MMRadfrac_IntPrf_Temper_ViewModel), new CxvVariableProperty() 
		{
			DataPath = "@main.Output.TVAP"
		}
);
        
        public object MMLBUText1_TEMP
        {
            get
            {
                return this.GetValue(MMLBUText1_TEMP_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration lbtuInterf_Temp_TEMP_Property = CxvPropertyDeclaration.Register("lbtuInterf_Temp_TEMP", typeof(MMRadfrac_IntPrf_Temper_ViewModel), new CxvVariableProperty() 
		{
			DataPath = "@TEMPoutp"
		}
);
        
        public object lbtuInterf_Temp_TEMP
        {
            get
            {
                return this.GetValue(lbtuInterf_Temp_TEMP_Property);
            }
        }
        
        /// <summary>
        /// One row per child of TEMPoutp, with that child bound to y. If TINTF has no children the
        /// grid has no rows, even when TVAP and TLIQ have entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdInterf_Temp_GridData_Property = CxvPropertyDeclaration.Register
(
        "grdInterf_Temp_GridData", 
        typeof(MMRadfrac_IntPrf_Temper_ViewModel),
		new CxvVectorProperty()
		{
			ItemType = typeof(grdInterf_Temp_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@TEMPoutp",
				UseChildId = true
			}
		});
        public object grdInterf_Temp_GridData
        {
            get
            {
                return this.GetValue(grdInterf_Temp_GridData_Property);
            }
        }
        /// <summary>
        /// Per-row view model; all four of its cells use the row's y.
        /// </summary>
        public class grdInterf_Temp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_display_Property = CxvPropertyDeclaration.Register("MMTextBox2_display", typeof(MMRadfrac_IntPrf_Temper_ViewModel.grdInterf_Temp_GridData_ItemTemplate), new CxvVariableProperty() 
		{
			DataPath = "@main.Output.TVAP.@y"
		}
);
            
            public object MMTextBox2_display
            {
                get
                {
                    return this.GetValue(MMTextBox2_display_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration MMTextBox1_display_Property = CxvPropertyDeclaration.Register("MMTextBox1_display", typeof(MMRadfrac_IntPrf_Temper_ViewModel.grdInterf_Temp_GridData_ItemTemplate), new CxvVariableProperty() 
		{
			DataPath = "@main.Output.TLIQ.@y"
		}
);
            
            public object MMTextBox1_display
            {
                get
                {
                    return this.GetValue(MMTextBox1_display_Property);
                }
            }
            
            /// <summary>
            /// Same path as txtInterf_Temp_display, but exposed with CxvVariableTypeCode.ID, so one
            /// column shows the row entry as an ID and the other shows its value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSegment_display_Property = CxvPropertyDeclaration.Register("txtSegment_display", typeof(MMRadfrac_IntPrf_Temper_ViewModel.grdInterf_Temp_GridData_ItemTemplate), new CxvVariableProperty() 
		{
			DataPath = "@TEMPoutp.@y",
			ExposeAs = CxvVariableTypeCode.ID
		}
);
            
            public object txtSegment_display
            {
                get
                {
                    return this.GetValue(txtSegment_display_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration txtInterf_Temp_display_Property = CxvPropertyDeclaration.Register("txtInterf_Temp_display", typeof(MMRadfrac_IntPrf_Temper_ViewModel.grdInterf_Temp_GridData_ItemTemplate), new CxvVariableProperty() 
		{
			DataPath = "@TEMPoutp.@y"
		}
);
            
            public object txtInterf_Temp_display
            {
                get
                {
                    return this.GetValue(txtInterf_Temp_display_Property);
                }
            }
        }
    }
}
