/*
 * Feeds a results tab page with two matching panels of output values, one over the COOL_* outputs
 * and one over the COMP_* outputs. In each panel an advanced combo is bound to a usage collection,
 * and its selected item is written into a parameter property (_utl_id_2 or _utl_id_1). Every other
 * path in that panel contains @ followed by that parameter, so the selection decides which entry
 * the totals and the grid read. Grid rows are nested view models whose paths add one more index
 * segment, @x or @y, which the panel's vector property supplies for each row.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	
	/// <summary>
	/// All properties are read-only from code: each getter returns GetValue for its declaration,
	/// and the values come from the data paths registered in the static constructor.
	/// </summary>
	public class MMMCompr_Result_Utility_ViewModel : MMTabPageViewModel
	{
		
		/// <summary>
		/// Runs once per type before any instance exists; the public static declaration fields
		/// below have no initializers, so this is the only place they are assigned.
		/// </summary>
		static MMMCompr_Result_Utility_ViewModel()
		{
			// COOL panel combo: its items come from Output.COOL_USG, and the chosen item goes to
			// MMAdvCombo2_ref.Value, which is the _utl_id_2 parameter that every COOL path below
			// indexes by.
			MMAdvCombo2_utid_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_utid", typeof(MMMCompr_Result_Utility_ViewModel), new CxvAdvCollectionProperty
					{
						DataPath = "@main.Output.COOL_USG",
						SelectedItemBinding = "MMAdvCombo2_ref.Value", 
						CreateNewPrompt = "Utility:", 
						CreateNewPromptResourceKey = "MMMCompr_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_"
					});
			// Same pattern for the COMP panel, over Output.COMP_USG and writing into
			// MMAdvCombo1_ref, which holds _utl_id_1. The prompt resource key differs from the
			// COOL combo's only by its _1 suffix, so the two prompts have distinct keys.
			MMAdvCombo1_stgno_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_stgno", typeof(MMMCompr_Result_Utility_ViewModel), new CxvAdvCollectionProperty
					{
						DataPath = "@main.Output.COMP_USG",
						SelectedItemBinding = "MMAdvCombo1_ref.Value", 
						CreateNewPrompt = "Utility:", 
						CreateNewPromptResourceKey = "MMMCompr_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility__1"
					});
			// Holds the COOL panel's selection. A path segment written @_utl_id_2 is resolved
			// through this parameter, so if the combo picks entry U1, COOL_DUTY.@_utl_id_2 reads
			// COOL_DUTY's U1 entry.
			MMAdvCombo2_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_ref", typeof(MMMCompr_Result_Utility_ViewModel), new CxvParameterProperty
					{
						Parameter = "_utl_id_2"
					});
			// The four COOL readouts (CO2 rate, duty, cost, usage) all use the same @_utl_id_2
			// key, so they always describe the same selected entry.
			MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_CO2RATE.@_utl_id_2"
					});
			MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_DUTY.@_utl_id_2"
					});
			MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_COST.@_utl_id_2"
					});
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_USG.@_utl_id_2"
					});
			// COOL grid rows: the row count follows the number of children under
			// COOL_USG.@_utl_id_2. With UseChildId set, each row's x comes from a child's id, so
			// one row reads matching children of CO2RATE, DUTY, COST and USG.
			MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVectorProperty
					{
						ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis
						{
							Name = "x",
							DataPath = "@main.Output.COOL_USG.@_utl_id_2",
							UseChildId = true
						}
					});
			// Holds the COMP panel's selection, written by the COMP combo and used by every
			// @_utl_id_1 path below.
			MMAdvCombo1_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_ref", typeof(MMMCompr_Result_Utility_ViewModel), new CxvParameterProperty
					{
						Parameter = "_utl_id_1"
					});
			// The four COMP readouts share the @_utl_id_1 key, mirroring the COOL readouts above.
			MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_CO2RATE.@_utl_id_1"
					});
			MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_DUTY.@_utl_id_1"
					});
			MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_COST.@_utl_id_1"
					});
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_USG.@_utl_id_1"
					});
			// Mirrors the COOL grid over COMP_USG.@_utl_id_1 but names its index y, which only the
			// COMP row template uses.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMCompr_Result_Utility_ViewModel), new CxvVectorProperty
					{
						ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis
						{
							Name = "y",
							DataPath = "@main.Output.COMP_USG.@_utl_id_1",
							UseChildId = true
						}
					});
		}
		
		/// <summary>
		/// Public so bindings and views can address the declarations; each is assigned once in the
		/// static constructor and is readonly afterwards.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo2_utid_Property;
		
		public static readonly CxvPropertyDeclaration MMAdvCombo1_stgno_Property;
		
		public static readonly CxvPropertyDeclaration MMAdvCombo2_ref_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
		
		public static readonly CxvPropertyDeclaration MMAdvCombo1_ref_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		
		/// <summary>
		/// No per-instance setup; all values are resolved through the registered declarations.
		/// </summary>
		public MMMCompr_Result_Utility_ViewModel()
		{
		}
		
		/// <summary>
		/// Like every getter here, this returns the untyped object that GetValue resolves for the
		/// declaration; there are no setters.
		/// </summary>
		public object MMAdvCombo2_utid
		{
			get
			{
				return this.GetValue(MMAdvCombo2_utid_Property);
			}
		}
		
		public object MMAdvCombo1_stgno
		{
			get
			{
				return this.GetValue(MMAdvCombo1_stgno_Property);
			}
		}
		
		public object MMAdvCombo2_ref
		{
			get
			{
				return this.GetValue(MMAdvCombo2_ref_Property);
			}
		}
		
		public object MMLBUText7_var1
		{
			get
			{
				return this.GetValue(MMLBUText7_var1_Property);
			}
		}
		
		public object MMLBUText5_var1
		{
			get
			{
				return this.GetValue(MMLBUText5_var1_Property);
			}
		}
		
		public object MMLBUText4_var1
		{
			get
			{
				return this.GetValue(MMLBUText4_var1_Property);
			}
		}
		
		public object MMLBUText2_var1
		{
			get
			{
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}
		
		/// <summary>
		/// Resolves the vector declaration, whose items are MMScrollArea2_GridData_ItemTemplate
		/// rows.
		/// </summary>
		public object MMScrollArea2_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea2_GridData_Property);
			}
		}
		
		public object MMAdvCombo1_ref
		{
			get
			{
				return this.GetValue(MMAdvCombo1_ref_Property);
			}
		}
		
		public object MMLBUText8_var1
		{
			get
			{
				return this.GetValue(MMLBUText8_var1_Property);
			}
		}
		
		public object MMLBUText6_var1
		{
			get
			{
				return this.GetValue(MMLBUText6_var1_Property);
			}
		}
		
		public object MMLBUText3_var1
		{
			get
			{
				return this.GetValue(MMLBUText3_var1_Property);
			}
		}
		
		public object MMLBUText1_var1
		{
			get
			{
				return this.GetValue(MMLBUText1_var1_Property);
			}
		}
		
		public object MMScrollArea1_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			
			public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_CO2RATE.@_utl_id_2.@x"
					});
			
			public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_DUTY.@_utl_id_2.@x"
					});
			
			public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_COST.@_utl_id_2.@x"
					});
			
			/// <summary>
			/// Usage is registered twice on the same path: this declaration exposes it as
			/// CxeTypeReal, while MMTextBox4_var1 uses the default exposure.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.CxeTypeReal,
						DataPath = "@main.Output.COOL_USG.@_utl_id_2.@x"
					});
			
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COOL_USG.@_utl_id_2.@x"
					});
			
			public MMScrollArea2_GridData_ItemTemplate()
			{
			}
			
			public object MMTextBox9_var1
			{
				get
				{
					return this.GetValue(MMTextBox9_var1_Property);
				}
			}
			
			public object MMTextBox7_var1
			{
				get
				{
					return this.GetValue(MMTextBox7_var1_Property);
				}
			}
			
			public object MMTextBox6_var1
			{
				get
				{
					return this.GetValue(MMTextBox6_var1_Property);
				}
			}
			
			public object MMTextBox3_var1
			{
				get
				{
					return this.GetValue(MMTextBox3_var1_Property);
				}
			}
			
			public object MMTextBox4_var1
			{
				get
				{
					return this.GetValue(MMTextBox4_var1_Property);
				}
			}
		}
		
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			
			public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_CO2RATE.@_utl_id_1.@y"
					});
			
			public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_DUTY.@_utl_id_1.@y"
					});
			
			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_COST.@_utl_id_1.@y"
					});
			
			/// <summary>
			/// As in the COOL row, usage is read here as CxeTypeReal and again by MMTextBox2_var1
			/// with default exposure.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.CxeTypeReal,
						DataPath = "@main.Output.COMP_USG.@_utl_id_1.@y"
					});
			
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
					{
						DataPath = "@main.Output.COMP_USG.@_utl_id_1.@y"
					});
			
			public MMScrollArea1_GridData_ItemTemplate()
			{
			}
			
			/// <summary>
			/// Row getters follow the same GetValue pattern, resolved against this row's y.
			/// </summary>
			public object MMTextBox10_var1
			{
				get
				{
					return this.GetValue(MMTextBox10_var1_Property);
				}
			}
			
			public object MMTextBox8_var1
			{
				get
				{
					return this.GetValue(MMTextBox8_var1_Property);
				}
			}
			
			public object MMTextBox5_var1
			{
				get
				{
					return this.GetValue(MMTextBox5_var1_Property);
				}
			}
			
			public object MMTextBox1_var1
			{
				get
				{
					return this.GetValue(MMTextBox1_var1_Property);
				}
			}
			
			public object MMTextBox2_var1
			{
				get
				{
					return this.GetValue(MMTextBox2_var1_Property);
				}
			}
		}
	}
}
