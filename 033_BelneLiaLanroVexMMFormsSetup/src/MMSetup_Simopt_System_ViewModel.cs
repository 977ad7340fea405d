/*
 * Maps system option controls to text variables under @main.Sys-Options.Input. Each of the three
 * boolean properties converts between the stored "YES" and "NO" strings and a nullable bool, and
 * each has its own default. The multi-map property ties two named options to the YES and NO values
 * of INTERPRET. All four public properties are get-only and read their values through GetValue.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Simopt_System_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// TRACE defaults to false, while BLOCK_CHECK and STRPP_CHECK below default to true.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox7_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox7_var1", typeof (MMSetup_Simopt_System_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Sys-Options.Input.TRACE",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = new Nullable<Boolean>(false)
		});
		public static readonly CxvPropertyDeclaration chkBlkChk_var1_Property = CxvPropertyDeclaration.Register("chkBlkChk_var1", typeof (MMSetup_Simopt_System_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Sys-Options.Input.BLOCK_CHECK",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = new Nullable<Boolean>(true)
		});
		/// <summary>
		/// Unlike its siblings, this property has no _var1 suffix, so XAML bindings must use the
		/// exact name ChkStrmProp.
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkStrmProp_Property = CxvPropertyDeclaration.Register("ChkStrmProp", typeof (MMSetup_Simopt_System_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Sys-Options.Input.STRPP_CHECK",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = new Nullable<Boolean>(true)
		});
		/// <summary>
		/// Each option has a Value key and the variable assignments it implies. Option 1 writes YES
		/// to INTERPRET and option 2 writes NO, so the two options line up with INTERPRET's two
		/// stored strings.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrInterpret_MultiMap_Property = CxvPropertyDeclaration.Register("ogrInterpret_MultiMap", typeof (MMSetup_Simopt_System_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// This name is the key that the Variable field of each CxvMultiMapValue below
					// must match.
					Name = "ogrInterpret_var1",
					DataPath = "@main.Sys-Options.Input.INTERPRET"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display holds the literal label text, and DisplayResourceKey names a
					// resource entry for the same label.
					Display = "Interpret all inline Fortran statements at execution time",
					DisplayResourceKey = "MMSetup_Simopt_System_ViewModel__CxvMultiMapOption_Display_Interpret_all_inline_Fortran_statements_a",
					Value = "ogrInterpret_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogrInterpret_var1",
							Value = "YES"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Write inline Fortran to a subroutine to be compiled and dynamically linked",
					DisplayResourceKey = "MMSetup_Simopt_System_ViewModel__CxvMultiMapOption_Display_Write_inline_Fortran_to_a_subroutine_to_b",
					Value = "ogrInterpret_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogrInterpret_var1",
							Value = "NO"
						}
					}
				}
			}
		});

		public Object MMCheckBox7_var1
		{
			get
			{
				return this.GetValue(MMCheckBox7_var1_Property);
			}
		}

		public Object chkBlkChk_var1
		{
			get
			{
				return this.GetValue(chkBlkChk_var1_Property);
			}
		}

		public Object ChkStrmProp
		{
			get
			{
				return this.GetValue(ChkStrmProp_Property);
			}
		}

		public Object ogrInterpret_MultiMap
		{
			get
			{
				return this.GetValue(ogrInterpret_MultiMap_Property);
			}
		}
		
	}
}
