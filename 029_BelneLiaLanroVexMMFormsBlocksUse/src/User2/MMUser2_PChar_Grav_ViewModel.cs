/*
 * A view model for one tab page that edits gravity data for a stream: it lets the user choose
 * specific gravity or API gravity, shows bulk values, and holds value/temperature grids. The
 * static constructor registers one CxvPropertyDeclaration per bound control, and each one names a
 * path into the "@main" data tree plus optional visibility and enabled tests. Every public
 * property returns GetValue of its own declaration. Most paths contain an @strStrm segment, and
 * MMAdvCombo1_var1 binds its selected item to MMAdvCombo1_var2, the parameter declaration for
 * strStrm. The three grids create a row for each child of a value node, and nested item-template
 * view models bind each cell through an @y segment.
 */
using System.Windows;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
	/// <summary>
	/// Exposes only read-only getters, so any writing or condition evaluation comes from the
	/// MMTabPageViewModel base and the registered declarations, not from this class.
	/// </summary>
	public class MMUser2_PChar_Grav_ViewModel : MMTabPageViewModel
	{
		public MMUser2_PChar_Grav_ViewModel()
		{
		}

		/// <summary>
		/// The declaration fields are static readonly, so they can be assigned only here; C# runs
		/// this before the type is first used, so every getter sees a registered declaration.
		/// </summary>
		static MMUser2_PChar_Grav_ViewModel()
		{
			// The group box enables itself from the stream-qualified ENOCTGM node; it has no data
			// path of its own.
			fraSpecGrav_state_Property = CxvPropertyDeclaration.Register("fraSpecGrav_state", typeof(MMUser2_PChar_Grav_ViewModel), new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.ENOCTGM.@strStrm"
				}
			
			});
			// Binds the same GRAV node as lbtuGSBulk_0_var1, but shows it under the SHOCDUMMY
			// test, whose path has no @strStrm segment, unlike the other conditions here.
			lbtuGSBulk_1_var1_Property = CxvPropertyDeclaration.Register("lbtuGSBulk_1_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV.@strStrm", 
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHOCDUMMY"
				}
			
			});
			// Carries the same GRAV_TBP path as lbtuTemp_var1, so both controls read one value.
			MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV_TBP.@strStrm"
			
			});
			// Row count follows the children of the stream's GRAV_VAL node; with UseChildId each
			// row is keyed by the child's id under the name "y", which the item template's "@y"
			// paths consume. For example, three children under GRAV_VAL for the chosen stream give
			// three rows, each addressing its own child in GRAV_VAL and GRAV_TBP.
			MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Input.GRAV_VAL.@strStrm", 
					Name = "y", 
					UseChildId = true
				}
			, 
				ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), 
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHOCDUMMY"
				}
			
			});
			// The API counterpart of MMLBUText3_var1, reading the stream's API_TBP node.
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.API_TBP.@strStrm"
			
			});
			// The API grid takes its rows from API_VAL rather than GRAV_VAL, is shown by SHOCAPI,
			// and shares the ENOCGRCUR enabled test with grdSG_GridData.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Input.API_VAL.@strStrm", 
					Name = "y", 
					UseChildId = true
				}
			, 
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), 
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHOCAPI.@strStrm"
				}
			, 
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.ENOCGRCUR.@strStrm"
				}
			
			});
			// Shown under the same SHOCAPI test as the API grid, so the label and grid appear
			// together.
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.API.@strStrm", 
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHOCAPI.@strStrm"
				}
			
			});
			// Maps each combo option to a set of variable assignments instead of binding the combo
			// directly to a value.
			MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMUser2_PChar_Grav_ViewModel), new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// The variable name is the link that each option's CxvMultiMapValue uses
						// through its Variable field.
						Name = "MMComboBox2_var1", 
						DataPath = "@main.Input.GRAV_TYPE.@strStrm"
					}
				
				}, 
				Options = 
				{
					new CxvMultiMapOption()
					{
						// The DisplayResourceKey lets the caption be localized; Display is the
						// literal text given with it. Value is the option's own key, which is
						// separate from the data written.
						Display = "Specific gravity", 
						DisplayResourceKey = "MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity", 
						Value = "MMComboBox2_MultiMapOption_1", 
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Selecting this option writes "SG" through MMComboBox2_var1 into
								// the stream's GRAV_TYPE node; the second option writes "API" the
								// same way.
								Variable = "MMComboBox2_var1", 
								Value = "SG"
							}
						
						}
					}
				, 
					new CxvMultiMapOption()
					{
						Display = "API gravity", 
						DisplayResourceKey = "MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity", 
						Value = "MMComboBox2_MultiMapOption_2", 
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "MMComboBox2_var1", 
								Value = "API"
							}
						
						}
					}
				
				}
			
			});
			// Duplicates the MMLBUText3_var1 binding on GRAV_TBP under another control name.
			lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV_TBP.@strStrm"
			
			});
			// Built the same way as MMScrollArea2_GridData, over GRAV_VAL with the row key "y",
			// but shown under SHOCSG and enabled under ENOCGRCUR. Its item template binds the same
			// two nodes as MMScrollArea2's, with the fields in the opposite order.
			grdSG_GridData_Property = CxvPropertyDeclaration.Register("grdSG_GridData", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVectorProperty()
			{
				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Input.GRAV_VAL.@strStrm", 
					Name = "y", 
					UseChildId = true
				}
			, 
				ItemType = typeof(grdSG_GridData_ItemTemplate), 
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHOCSG.@strStrm"
				}
			, 
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.ENOCGRCUR.@strStrm"
				}
			
			});
			// The SG-visible twin of lbtuGSBulk_1_var1; both read GRAV, and each is shown under a
			// different CC Nodes test.
			lbtuGSBulk_0_var1_Property = CxvPropertyDeclaration.Register("lbtuGSBulk_0_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV.@strStrm", 
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.SHOCSG.@strStrm"
				}
			
			});
			// Holds the strStrm parameter. The collection property below binds its selection to
			// this declaration's Value.
			MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMUser2_PChar_Grav_ViewModel), new CxvParameterProperty()
			{
				Parameter = "strStrm"
			
			});
			// This entry and the seven below expose the same CC Nodes that MMAdvCombo1_var1 lists
			// in CompletePaths (CPOC*) and EnteredPaths (UNOC*), so the combo's controls can bind
			// each one separately.
			MMAdvCombo1_CPOCGRAVCURB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_CPOCGRAVCURB", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.CPOCGRAVCUR"
			
			});
			MMAdvCombo1_UNOCGRTYPEB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_UNOCGRTYPEB", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.UNOCGRTYPE"
			
			});
			MMAdvCombo1_UNOCGRBULKB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_UNOCGRBULKB", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.UNOCGRBULK"
			
			});
			MMAdvCombo1_UNOCGRCURB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_UNOCGRCURB", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.UNOCGRCUR"
			
			});
			MMAdvCombo1_CPOCAPICURB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_CPOCAPICURB", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.CPOCAPICUR"
			
			});
			MMAdvCombo1_UNOCAPICURB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_UNOCAPICURB", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.UNOCAPICUR"
			
			});
			MMAdvCombo1_CPOCPCH4C_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_CPOCPCH4C", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.CPOCPCH4"
			
			});
			MMAdvCombo1_CPOCPCH5C_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_CPOCPCH5C", typeof(MMUser2_PChar_Grav_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.CPOCPCH5"
			
			});
			// Lists the streams under GRAV_VAL; its path stops before @strStrm because it
			// enumerates streams rather than reading one. The chosen item flows into
			// MMAdvCombo1_var2.Value. CompletePaths and EnteredPaths each name four nodes that
			// match the MMAdvCombo1_* declarations above, and CreateNewPrompt supplies the
			// "Stream:" label, with a resource key for localization.
			MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMUser2_PChar_Grav_ViewModel), new CxvAdvCollectionProperty()
			{
				DataPath = "@main.Input.GRAV_VAL", 
				SelectedItemBinding = "MMAdvCombo1_var2.Value", 
				CompletePaths = 
				{
					"@main.CC Nodes.CPOCGRAVCUR", 
					"@main.CC Nodes.CPOCAPICUR", 
					"@main.CC Nodes.CPOCPCH4", 
					"@main.CC Nodes.CPOCPCH5"
				
				}, 
				EnteredPaths = 
				{
					"@main.CC Nodes.UNOCGRCUR", 
					"@main.CC Nodes.UNOCGRTYPE", 
					"@main.CC Nodes.UNOCGRBULK", 
					"@main.CC Nodes.UNOCAPICUR"
				
				}, 
				CreateNewPrompt = "Stream:", 
				CreateNewPromptResourceKey = "MMUser2_PChar_Grav_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_"
			
			});
		}

		/// <summary>
		/// Each getter in this run has the same form: it returns GetValue for the declaration field
		/// that follows it, typed as object.
		/// </summary>
		public object fraSpecGrav_state
		{
			get
			{
				return GetValue(fraSpecGrav_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraSpecGrav_state_Property;
		public object lbtuGSBulk_1_var1
		{
			get
			{
				return GetValue(lbtuGSBulk_1_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuGSBulk_1_var1_Property;
		public object MMLBUText3_var1
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
		public object MMScrollArea2_GridData
		{
			get
			{
				return GetValue(MMScrollArea2_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		public object MMComboBox2_MultiMap
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
		public object lbtuTemp_var1
		{
			get
			{
				return GetValue(lbtuTemp_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property;
		public object grdSG_GridData
		{
			get
			{
				return GetValue(grdSG_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdSG_GridData_Property;
		public object lbtuGSBulk_0_var1
		{
			get
			{
				return GetValue(lbtuGSBulk_0_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuGSBulk_0_var1_Property;
		/// <summary>
		/// Returns the current strStrm parameter value, which is the same Value the stream combo
		/// writes through SelectedItemBinding.
		/// </summary>
		public object MMAdvCombo1_var2
		{
			get
			{
				return GetValue(MMAdvCombo1_var2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property;
		public object MMAdvCombo1_CPOCGRAVCURB
		{
			get
			{
				return GetValue(MMAdvCombo1_CPOCGRAVCURB_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCGRAVCURB_Property;
		public object MMAdvCombo1_UNOCGRTYPEB
		{
			get
			{
				return GetValue(MMAdvCombo1_UNOCGRTYPEB_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCGRTYPEB_Property;
		public object MMAdvCombo1_UNOCGRBULKB
		{
			get
			{
				return GetValue(MMAdvCombo1_UNOCGRBULKB_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCGRBULKB_Property;
		public object MMAdvCombo1_UNOCGRCURB
		{
			get
			{
				return GetValue(MMAdvCombo1_UNOCGRCURB_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCGRCURB_Property;
		public object MMAdvCombo1_CPOCAPICURB
		{
			get
			{
				return GetValue(MMAdvCombo1_CPOCAPICURB_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCAPICURB_Property;
		public object MMAdvCombo1_UNOCAPICURB
		{
			get
			{
				return GetValue(MMAdvCombo1_UNOCAPICURB_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCAPICURB_Property;
		public object MMAdvCombo1_CPOCPCH4C
		{
			get
			{
				return GetValue(MMAdvCombo1_CPOCPCH4C_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCPCH4C_Property;
		public object MMAdvCombo1_CPOCPCH5C
		{
			get
			{
				return GetValue(MMAdvCombo1_CPOCPCH5C_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCPCH5C_Property;
		/// <summary>
		/// Returns the stream collection registered above; the combo uses it for both its item list
		/// and its selection.
		/// </summary>
		public object MMAdvCombo1_var1
		{
			get
			{
				return GetValue(MMAdvCombo1_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property;
		/// <summary>
		/// The row view model for MMScrollArea2_GridData. Its declarations use field initializers
		/// rather than a static constructor, so they register when the nested type is first
		/// initialized.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			public MMScrollArea2_GridData_ItemTemplate()
			{
			}

			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV_VAL.@strStrm.@y"
			
			});
			public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV_TBP.@strStrm.@y"
			
			});
		}

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public MMScrollArea1_GridData_ItemTemplate()
			{
			}

			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}

			/// <summary>
			/// Rows are counted from API_VAL, so this cell always has a backing child, while the
			/// API_TBP cell below relies on a child with the same id.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.API_VAL.@strStrm.@y"
			
			});
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.API_TBP.@strStrm.@y"
			
			});
		}

		/// <summary>
		/// The row view model for grdSG_GridData. It binds the same two nodes as
		/// MMScrollArea2_GridData_ItemTemplate under different control names.
		/// </summary>
		public class grdSG_GridData_ItemTemplate : MMViewModel
		{
			public grdSG_GridData_ItemTemplate()
			{
			}

			public object txtSGMidDist_var1
			{
				get
				{
					return GetValue(txtSGMidDist_var1_Property);
				}
			}

			/// <summary>
			/// The temperature cell is keyed by the GRAV_VAL child id, so GRAV_TBP children line up
			/// with GRAV_VAL children only by id, not by position.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register("txtSGMidDist_var1", typeof(grdSG_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV_TBP.@strStrm.@y"
			
			});
			public object txtSGvalue_var1
			{
				get
				{
					return GetValue(txtSGvalue_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register("txtSGvalue_var1", typeof(grdSG_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.GRAV_VAL.@strStrm.@y"
			
			});
		}
	}
}
