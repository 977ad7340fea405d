/*
 * Defines a tab page for report profile settings and the view model it binds to. The view model's
 * static constructor registers seven property declarations, each against fixed data paths. One is
 * a group-box enable condition. One is a grid whose rows follow the children of one input node.
 * Five are multi-map choices that turn stored codes into display text and option keys. Each public
 * getter reads its value back through GetValue with the matching declaration, and the page sets
 * its view model type before it loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// View model for the page; it keeps no instance fields of its own, and every value is read
	/// through GetValue with one of the static declarations below.
	/// </summary>
	public class MMRadfrac_Report_Profil_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Runs once, before the type is first used, and assigns the static readonly declarations
		/// listed at the end of the class; a static readonly field can only be set here or in its
		/// initializer, so a registration moved elsewhere will not compile.
		/// </summary>
		static MMRadfrac_Report_Profil_ViewModel()
		{
			// The frame's enabled state comes from a logical test on the CC Nodes INCLTR value
			// rather than from a stored input; MMFrame1_state returns what this declaration
			// yields.
			MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.INCLTR"
				}
			});
			// The row count follows the number of children under INC_TRAY2, and with UseChildId
			// each row is keyed by that child's id; the basis name y is the placeholder the item
			// template's paths refer to as @y, so renaming only one side breaks the row paths.
			grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof( grdPhase_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main.Input.INC_TRAY2",
					UseChildId = true,
					Name = "y"
				}
			});
			// Maps FLOW_OPTION to two choices: a stored "0" shows "Total flow from stage" as
			// option 1, and "1" shows "Flow to adjacent stage" as option 2.
			MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						// This variable name must match the Variable on each option value below,
						// since that is how an option is tied to the stored value it tests.
						Name = "MMComboBox1_display",
						DataPath = "@main.Input.FLOW_OPTION"
					}
                },
				Options = 
				{
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								// An option applies when the variable named here holds this exact
								// string, so a stored value outside the listed strings matches
								// none of the options.
								Variable = "MMComboBox1_display",
								Value = ((object)"0")
							}
                        },
						Display = "Total flow from stage",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Total_flow_from_stage",
						Value = ((object)"MMComboBox1_MultiMapOption_1")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox1_display",
								Value = ((object)"1")
							}
                        },
						Display = "Flow to adjacent stage",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Flow_to_adjacent_stage",
						Value = ((object)"MMComboBox1_MultiMapOption_2")
					}
				}
			});
			// TR_WIDE stored as "NO" picks standard 80-character output and "YES" picks wide
			// 132-character output.
			cboTR_Wide_MultiMap_Property = CxvPropertyDeclaration.Register("cboTR_Wide_MultiMap", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboTR_Wide_display",
						DataPath = "@main.Input.TR_WIDE"
					}
                },
				Options = 
				{
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboTR_Wide_display",
								Value = ((object)"NO")
							}
                        },
						Display = "Standard (80 characters)",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_",
						Value = ((object)"cboTR_Wide_MultiMapOption_1")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboTR_Wide_display",
								Value = ((object)"YES")
							}
                        },
						Display = "Wide (132 characters)",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_",
						Value = ((object)"cboTR_Wide_MultiMapOption_2")
					}
				}
			});
			// ORDER values "TOP-DOWN" and "BOTTOM-UP" choose the direction in which stages are
			// numbered.
			cboOrder_MultiMap_Property = CxvPropertyDeclaration.Register("cboOrder_MultiMap", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboOrder_display",
						DataPath = "@main.Input.ORDER"
					}
                },
				Options = 
				{
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboOrder_display",
								Value = ((object)"TOP-DOWN")
							}
                        },
						Display = "Number the stages from top to bottom",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom",
						Value = ((object)"cboOrder_MultiMapOption_1")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboOrder_display",
								Value = ((object)"BOTTOM-UP")
							}
                        },
						Display = "Number the stages from bottom to top",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top",
						Value = ((object)"cboOrder_MultiMapOption_2")
					}
				}
			});
			// Three options here rather than two: FORMAT "PROFILE", "STAGE" or "COMBINED", with
			// option keys numbered 1 to 3 in that order.
			cboFormat_MultiMap_Property = CxvPropertyDeclaration.Register("cboFormat_MultiMap", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboFormat_display",
						DataPath = "@main.Input.FORMAT"
					}
                },
				Options = 
				{
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboFormat_display",
								Value = ((object)"PROFILE")
							}
                        },
						Display = "Stagewise profiles for each property",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property",
						Value = ((object)"cboFormat_MultiMapOption_1")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboFormat_display",
								Value = ((object)"STAGE")
							}
                        },
						Display = "Property reports for individual stages",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stages",
						Value = ((object)"cboFormat_MultiMapOption_2")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboFormat_display",
								Value = ((object)"COMBINED")
							}
                        },
						Display = "Both stagewise profiles and stage reports",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_repor",
						Value = ((object)"cboFormat_MultiMapOption_3")
					}
				}
			});
			// TRAY_OPTION chooses which stages are reported: "BRIEF" for stages with a feed,
			// product, heater or flow extreme and their neighbours, "ALL-TRAYS" for every stage,
			// and "INCL-TRAYS" for stages the user lists.
			ogrTRAY_OPTION_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTRAY_OPTION_MultiMap", typeof( MMRadfrac_Report_Profil_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "ogrTRAY_OPTION_display",
						DataPath = "@main.Input.TRAY_OPTION"
					}
                },
				Options = 
				{
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "ogrTRAY_OPTION_display",
								Value = ((object)"BRIEF")
							}
                        },
						Display = "Stages having a feed, product, heater, maximum or minimum flow and adjacent stages",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater__",
						Value = ((object)"ogrTRAY_OPTION_MultiMapOption_1")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "ogrTRAY_OPTION_display",
								Value = ((object)"ALL-TRAYS")
							}
                        },
						Display = "All stages",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages",
						Value = ((object)"ogrTRAY_OPTION_MultiMapOption_2")
					},
					new CxvMultiMapOption
					{
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "ogrTRAY_OPTION_display",
								Value = ((object)"INCL-TRAYS")
							}
                        },
						Display = "User-specified stages",
						DisplayResourceKey = "MMRadfrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages",
						Value = ((object)"ogrTRAY_OPTION_MultiMapOption_3")
					}
				}
			});
		}
		/// <summary>
		/// The getter is typed as object and returns whatever GetValue yields for its declaration,
		/// so callers must cast; each getter below follows the same pattern.
		/// </summary>
		public object MMFrame1_state
		{
			get
			{
				return this.GetValue(MMFrame1_state_Property);
			}
		}
		/// <summary>
		/// Grid rows as produced by the vector declaration, one grdPhase_GridData_ItemTemplate per
		/// child of INC_TRAY2.
		/// </summary>
		public object grdPhase_GridData
		{
			get
			{
				return this.GetValue(grdPhase_GridData_Property);
			}
		}
		public object MMComboBox1_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		public object cboTR_Wide_MultiMap
		{
			get
			{
				return this.GetValue(cboTR_Wide_MultiMap_Property);
			}
		}
		public object cboOrder_MultiMap
		{
			get
			{
				return this.GetValue(cboOrder_MultiMap_Property);
			}
		}
		public object cboFormat_MultiMap
		{
			get
			{
				return this.GetValue(cboFormat_MultiMap_Property);
			}
		}
		public object ogrTRAY_OPTION_MultiMap
		{
			get
			{
				return this.GetValue(ogrTRAY_OPTION_MultiMap_Property);
			}
		}
		/// <summary>
		/// Nothing to set up per instance, because all declarations are static and already
		/// registered by the time an instance exists.
		/// </summary>
		public MMRadfrac_Report_Profil_ViewModel()
		{
		}
		
		/// <summary>
		/// Assigned in the static constructor, not here; each field is the key its getter passes to
		/// GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
		public static readonly CxvPropertyDeclaration grdPhase_GridData_Property;
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboTR_Wide_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboOrder_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboFormat_MultiMap_Property;		
		public static readonly CxvPropertyDeclaration ogrTRAY_OPTION_MultiMap_Property;
        
		/// <summary>
		/// Row view model for the grid; its two declarations are initialized inline, so they are
		/// registered when this nested type is initialized, apart from the outer static
		/// constructor.
		/// </summary>
		public class grdPhase_GridData_ItemTemplate : MMViewModel
		{
			public object spnTRAY1_var1
			{
				get
				{
					return this.GetValue(spnTRAY1_var1_Property);
				}
			}
			public object spnTRAY2_var1
			{
				get
				{
					return this.GetValue(spnTRAY2_var1_Property);
				}
			}
			public grdPhase_GridData_ItemTemplate()
			{
			}
            public static readonly CxvPropertyDeclaration spnTRAY1_var1_Property = CxvPropertyDeclaration.Register("spnTRAY1_var1", typeof( MMRadfrac_Report_Profil_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.INC_TRAY1.@y"
			});
			public static readonly CxvPropertyDeclaration spnTRAY2_var1_Property = CxvPropertyDeclaration.Register("spnTRAY2_var1", typeof( MMRadfrac_Report_Profil_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.INC_TRAY2.@y"
			});
		}
    }
    
	[ProgId("MMRadfrac.MMRadfrac_Report_Profil")]
	public partial class MMRadfrac_Report_Profil : MMTabPage
	{		
        /// <summary>
        /// ViewModelType is assigned first, so it is already set when InitializeComponent loads the
        /// page markup.
        /// </summary>
        public MMRadfrac_Report_Profil()
		{
			this.ViewModelType = typeof( MMRadfrac_Report_Profil_ViewModel);
			// A second call returns at once, because InitializeComponent sets _contentLoaded
			// before it loads the markup.
			this.InitializeComponent();
		}
	}
}
