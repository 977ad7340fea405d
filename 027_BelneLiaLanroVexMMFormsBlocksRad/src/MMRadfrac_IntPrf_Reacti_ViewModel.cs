/*
 * Drives a tab page of REAC_RATE outputs from two fixed choice lists. One offers Vapor or Liquid
 * and binds its selection to advcbo1_var1, which is tied to the PHASER parameter. The other offers
 * Film or Bulk and binds to advView_var1, which is tied to the reac parameter. Reactoutp is a
 * selector that tests both choices together and resolves to one of four output paths. The grid
 * reads its rows and cells through Reactoutp, so changing either choice changes the data it walks:
 * rows are indexed by y over Reactoutp's children, and each row holds an inner vector indexed by x
 * over that row's children.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_IntPrf_Reacti_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds the phase choice through the PHASER parameter; the Reactoutp selector reads its
        /// Value to pick Vapor or Liquid output.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMRadfrac_IntPrf_Reacti_ViewModel), new CxvParameterProperty() 
		{
			Parameter = "PHASER"
		}
);
        
        public object advcbo1_var1
        {
            get
            {
                return this.GetValue(advcbo1_var1_Property);
            }
        }
        
		/// <summary>
		/// Fixed two-item list for the phase choice, with its selection bound to
		/// advcbo1_var1.Value. Reactoutp tests for the strings Vapor and Liquid, so these entries
		/// and those tests must stay in step.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register
(
        "advcbo1_AdvCollection", 
        typeof(MMRadfrac_IntPrf_Reacti_ViewModel),
		new CxvAdvCollectionProperty()
		{
			UseItemsCollection = true,
			Items = 
			{
				new CxvAdvCollectionItem()
				{
					Display = "Vapor",
					DisplayResourceKey = "MMRadfrac_IntPrf_Reacti_ViewModel__CxvAdvCollectionItem_Display_Vapor"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Liquid",
					DisplayResourceKey = "MMRadfrac_IntPrf_Reacti_ViewModel__CxvAdvCollectionItem_Display_Liquid"
				}
			},
			SelectedItemBinding = "advcbo1_var1.Value",
			CreateNewPrompt = "Phase:",
			CreateNewPromptResourceKey = "MMRadfrac_IntPrf_Reacti_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_"
		});
        public object advcbo1_AdvCollection
        {
            get
            {
                return this.GetValue(advcbo1_AdvCollection_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration fraReacrate_rphase_Property = CxvPropertyDeclaration.Register("fraReacrate_rphase", typeof(MMRadfrac_IntPrf_Reacti_ViewModel), new CxvParameterProperty() 
		{
			Parameter = "rphase"
		}
);
        
        public object fraReacrate_rphase
        {
            get
            {
                return this.GetValue(fraReacrate_rphase_Property);
            }
        }
        
        /// <summary>
        /// Points at REAC_RATE whatever either choice is, unlike MMLBUText1_var1, which switches to
        /// REAC_RATE_BU when Bulk is chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var2_Property = CxvPropertyDeclaration.Register("MMLBUText1_var2", typeof(MMRadfrac_IntPrf_Reacti_ViewModel), new CxvVariableProperty() 
		{
			DataPath = "@main.Output.REAC_RATE"
		}
);
        
        public object MMLBUText1_var2
        {
            get
            {
                return this.GetValue(MMLBUText1_var2_Property);
            }
        }
        
        /// <summary>
        /// Row vector for the grid: one row per child of Reactoutp, each bound to the index name y.
        /// Because the path goes through the selector, the rows come from whichever output
        /// Reactoutp currently resolves to.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdRea_GridData_Property = CxvPropertyDeclaration.Register
(
        "grdRea_GridData", 
        typeof(MMRadfrac_IntPrf_Reacti_ViewModel),
		new CxvVectorProperty()
		{
			ItemType = typeof(grdRea_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@Reactoutp",
				UseChildId = true
			}
		});
        public object grdRea_GridData
        {
            get
            {
                return this.GetValue(grdRea_GridData_Property);
            }
        }
        /// <summary>
        /// Per-row view model; y is fixed for each instance, so its paths resolve to one child of
        /// Reactoutp.
        /// </summary>
        public class grdRea_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_display_Property = CxvPropertyDeclaration.Register("MMTextBox2_display", typeof(MMRadfrac_IntPrf_Reacti_ViewModel.grdRea_GridData_ItemTemplate), new CxvVariableProperty() 
		{
			DataPath = "@Reactoutp.@y",
			ExposeAs = CxvVariableTypeCode.ID
		}
);
            
            public object MMTextBox2_display
            {
                get
                {
                    return this.GetValue(MMTextBox2_display_Property);
                }
            }
            
            /// <summary>
            /// Makes the grid two-dimensional: it walks the children of the current row and binds
            /// each child to x, so a row with three children yields three inner items.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register
(
        "inner", 
        typeof(MMRadfrac_IntPrf_Reacti_ViewModel.grdRea_GridData_ItemTemplate),
		new CxvVectorProperty()
		{
			ItemType = typeof(grdRea_GridData_ItemTemplate_inner_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "x",
				DataPath = "@Reactoutp.@y",
				UseChildId = true
			}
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
        /// Per-cell view model; its value path uses both y from the row and x from the inner index.
        /// </summary>
        public class grdRea_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            
            /// <summary>
            /// Reads the parameter named x, the same name the inner vector binds for each cell.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMRadfrac_IntPrf_Reacti_ViewModel.grdRea_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() 
		{
			Parameter = "x"
		}
);
            
            
            public object MMTextBox3_display
            {
                get
                {
                    return this.GetValue(MMTextBox3_display_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration MMTextBox3_display_Property = CxvPropertyDeclaration.Register("MMTextBox3_display", typeof(MMRadfrac_IntPrf_Reacti_ViewModel.grdRea_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() 
		{
			DataPath = "@Reactoutp.@y.@x"
		}
);
        }
        
        /// <summary>
        /// Holds the Film/Bulk choice through the reac parameter; both selectors below test its
        /// Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration advView_var1_Property = CxvPropertyDeclaration.Register("advView_var1", typeof(MMRadfrac_IntPrf_Reacti_ViewModel), new CxvParameterProperty() 
		{
			Parameter = "reac"
		}
);
        
        public object advView_var1
        {
            get
            {
                return this.GetValue(advView_var1_Property);
            }
        }
        
		/// <summary>
		/// Second fixed list, for the Film/Bulk choice, with its selection bound to
		/// advView_var1.Value. The strings Film and Bulk must match the tests in Reactoutp and
		/// MMLBUText1_var1. Unlike the phase list, it sets IsCalculated.
		/// </summary>
		public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register
(
        "advView_AdvCollection", 
        typeof(MMRadfrac_IntPrf_Reacti_ViewModel),
		new CxvAdvCollectionProperty()
		{
			UseItemsCollection = true,
			Items = 
			{
				new CxvAdvCollectionItem()
				{
					Display = "Film",
					DisplayResourceKey = "MMRadfrac_IntPrf_Reacti_ViewModel__CxvAdvCollectionItem_Display_Film"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Bulk",
					DisplayResourceKey = "MMRadfrac_IntPrf_Reacti_ViewModel__CxvAdvCollectionItem_Display_Bulk"
				}
			},
			SelectedItemBinding = "advView_var1.Value",
			CreateNewPrompt = "View:",
			CreateNewPromptResourceKey = "MMRadfrac_IntPrf_Reacti_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
			IsCalculated = true
		});
        public object advView_AdvCollection
        {
            get
            {
                return this.GetValue(advView_AdvCollection_Property);
            }
        }
        
        
		public static CxvPropertyDeclaration Reactoutp_Property = CxvPropertyDeclaration.Register
(
        "Reactoutp", 
        typeof(MMRadfrac_IntPrf_Reacti_ViewModel),
		new CxvPropertySelector()
		{
			Choices = 
			{
				new CxvPropertyChoice()
				{
					Conditions = 
					{
						new CxvLogicalTest()
						{
							PropertyPath = "advcbo1_var1.Value",
							Value = "Vapor"
						},
						new CxvLogicalTest()
						{
							PropertyPath = "advView_var1.Value",
							Value = "Film"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath = "@main.Output.REAC_RATE.Vapor"
					},
					Operator = CxvLogicalOperator.AND
				},
				new CxvPropertyChoice()
				{
					Conditions = 
					{
						new CxvLogicalTest()
						{
							PropertyPath = "advcbo1_var1.Value",
							Value = "Vapor"
						},
						new CxvLogicalTest()
						{
							PropertyPath = "advView_var1.Value",
							Value = "Bulk"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath = "@main.Output.REAC_RATE_BU.Vapor"
					},
					Operator = CxvLogicalOperator.AND
				},
				new CxvPropertyChoice()
				{
					Conditions = 
					{
						new CxvLogicalTest()
						{
							PropertyPath = "advcbo1_var1.Value",
							Value = "Liquid"
						},
						new CxvLogicalTest()
						{
							PropertyPath = "advView_var1.Value",
							Value = "Film"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath = "@main.Output.REAC_RATE.Liquid"
					},
					Operator = CxvLogicalOperator.AND
				},
				new CxvPropertyChoice()
				{
					Conditions = 
					{
						new CxvLogicalTest()
						{
							PropertyPath = "advcbo1_var1.Value",
							Value = "Liquid"
						},
						new CxvLogicalTest()
						{
							PropertyPath = "advView_var1.Value",
							Value = "Bulk"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath = "@main.Output.REAC_RATE_BU.Liquid"
					},
					Operator = CxvLogicalOperator.AND
				}
			}
		});
        public object Reactoutp
        {
            get
            {
                return this.GetValue(Reactoutp_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register
(
        "MMLBUText1_var1", 
        typeof(MMRadfrac_IntPrf_Reacti_ViewModel),
		new CxvPropertySelector()
		{
			Choices = 
			{
				new CxvPropertyChoice()
				{
					Conditions = 
					{
						new CxvLogicalTest()
						{
							PropertyPath = "advView_var1.Value",
							Value = "Bulk"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath = "@main.Output.REAC_RATE_BU"
					},
					Operator = CxvLogicalOperator.AND
				},
				new CxvPropertyChoice()
				{
					Conditions = 
					{
						new CxvLogicalTest()
						{
							PropertyPath = "advView_var1.Value",
							Value = "Film"
						}
					},
					Property = new CxvVariableProperty() 
					{
						DataPath = "@main.Output.REAC_RATE"
					},
					Operator = CxvLogicalOperator.AND
				}
			}
		});
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
    }
}
