/*
 * Binds the fields of an input tab to paths in the @main data tree. The fields are a STRENGTH
 * value, a row count at SIZE1, a grid whose rows pair SIZE1 and VALUE1 entries by index, a
 * three-way choice written to OPT_SEP, and a frame's enabled state. Each field is a static
 * declaration registered against this view model type, plus a read-only property that fetches its
 * current value through GetValue with that declaration. The enabled states of the STRENGTH field,
 * the option group and the frame each follow a logical test read from a path under CC Nodes.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
	public class MMScreen_Input_SepStr_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Field bound to the STRENGTH input; its enabled state follows the logical test at CC
		/// Nodes.SEPSCALAR.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMScreen_Input_SepStr_ViewModel), 
		new CxvVariableProperty
		{
			DataPath = "@main.Input.STRENGTH",
			IsEnabledCondition =
				new CxvLogicalTest 
				{
					DataPath = "@main.CC Nodes.SEPSCALAR"
				}
		});
		public object MMLBUText4_var1
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMScreen_Input_SepStr_ViewModel), 
			new CxvVectorProperty
			{ 
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),                
				IndexBasis = new CxvChildCountIndexBasis
				{ 
					Name = "y",
					DataPath = "@main.Input.SIZE1",
					UseChildId = true
				}
			}
		);
		/// <summary>
		/// One grid row, reading the SIZE1 and VALUE1 entries that share index y.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty
				{ 
					DataPath = "@main.Input.SIZE1.@y"
				}
			);
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), 
				new CxvVariableProperty
				{ 
					DataPath = "@main.Input.VALUE1.@y"
				}
			);
			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}
		}

		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		/// <summary>
		/// Option group that maps three displayed choices onto one variable, MMOptionGroup2_optsep,
		/// which is bound to OPT_SEP. Picking "Scalar value" writes SCALAR there, "Built-in
		/// function" writes BUILT-IN and "User specified" writes USER. Each value's Variable string
		/// must equal that variable's Name. The whole group is enabled by the test at CC
		/// Nodes.SYSSEL.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMScreen_Input_SepStr_ViewModel), 
			new CxvMultiMapProperty
			{ 
				Variables = 
				{
					new CxvMultiMapVariable
					{ 
						Name = "MMOptionGroup2_optsep",
						DataPath = "@main.Input.OPT_SEP"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{ 
						Display = "Built-in function",
						DisplayResourceKey = "MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Built_in_function",
						Value = "MMOptionGroup2_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMOptionGroup2_optsep",
								Value = "BUILT-IN"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Scalar value",
                        DisplayResourceKey = "MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Scalar_value",
						Value = "MMOptionGroup2_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMOptionGroup2_optsep",
								Value = "SCALAR"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "User specified",
                        DisplayResourceKey = "MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_User_specified",
						Value = "MMOptionGroup2_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMOptionGroup2_optsep",
								Value = "USER"
							}
						}
					}
				},
				IsEnabledCondition = 
				new CxvLogicalTest 
				{ 
                    DataPath = "@main.CC Nodes.SYSSEL"
				}
			}
      	);
      	public object MMOptionGroup2_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup2_MultiMap_Property);
			}
		}

		/// <summary>
		/// Frame whose only setting is its enabled state, taken from the test at CC Nodes.OPTSEP.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMScreen_Input_SepStr_ViewModel),
		new CxvGroupBoxProperty
		{ 
            IsEnabledCondition =
                new CxvLogicalTest 
                {
                    DataPath = "@main.CC Nodes.OPTSEP"
                }
        	
		});
		public object MMFrame1_state
		{
			get 
			{                
				return GetValue(MMFrame1_state_Property);
			}
		}

		/// <summary>
		/// Label bound to SIZE1 itself, the same path whose children set the grid's row count
		/// above.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMScreen_Input_SepStr_ViewModel), 
			new CxvVariableProperty
			{ 
				DataPath = "@main.Input.SIZE1"
			}
		);
		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}
	}
}
