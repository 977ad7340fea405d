
/*
 * Describes the options tab: two grids and one choice control, each bound to paths under
 * @main.Input. Each grid is a vector property whose rows come from a nested item-template class.
 * Row count is based on the children of L1_RFRAC or L2_RFRAC, and each row's paths append "@y",
 * the basis name. The choice control maps two options to the strings "PARTIAL" and "TOTAL" for a
 * variable bound to DECANT_SOLID. Names are registered as string literals rather than nameof, so
 * renaming a C# property does not rename its registration.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;



using Microsoft.Practices.ObjectBuilder2;



using Unity = Microsoft.Practices.Unity;







namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac

{
	/// <summary>
	/// Declarations follow the same getter-plus-static-field pattern as the other view models, with
	/// every getter going through GetValue.
	/// </summary>
	public class MMRadfrac_DecInp_Option_ViewModel : MMTabPageViewModel

	{

		public object grdVapor_Comp_1_GridData

		{

			get

			{

				return this.GetValue(grdVapor_Comp_1_GridData_Property);

			}	

		}



		/// <summary>
		/// The row basis is named "y", and the item template's paths end in ".@y" to match that
		/// name. This grid is built from L2_RFRAC; grdVapor_Comp_0_GridData uses L1_RFRAC.
		/// </summary>
		public static readonly CxvPropertyDeclaration  grdVapor_Comp_1_GridData_Property = CxvPropertyDeclaration.Register(

			"grdVapor_Comp_1_GridData",

			typeof (MMRadfrac_DecInp_Option_ViewModel),

			new CxvVectorProperty

			{

				ItemType = typeof(grdVapor_Comp_1_GridData_ItemTemplate),

				IndexBasis = new CxvChildCountIndexBasis

				{

					Name = "y",

					DataPath = "@main.Input.L2_RFRAC.@id",

					UseChildId = true

				}

			});



		public object ogrDECANT_SOLID_MultiMap

		{

			get

			{

				return this.GetValue(ogrDECANT_SOLID_MultiMap_Property);

			}	

		}



		/// <summary>
		/// Declares one variable and two options. Each option lists the value that this variable
		/// takes when the option is chosen.
		/// </summary>
		public static readonly CxvPropertyDeclaration  ogrDECANT_SOLID_MultiMap_Property = CxvPropertyDeclaration.Register(

			"ogrDECANT_SOLID_MultiMap",

			typeof (MMRadfrac_DecInp_Option_ViewModel),

			new CxvMultiMapProperty

			{

				Variables =

				{

					new CxvMultiMapVariable

					{

						// Both options below refer to this exact name in their Variable fields.
						Name = "ogrDECANT_SOLID_display",

						DataPath = "@main.Input.DECANT_SOLID.@id"

					},

				},



				Options =

				{

					new CxvMultiMapOption

					{

						// The Display text has a matching DisplayResourceKey. The option's own
						// Value string is separate from the "PARTIAL" value it writes.
						Display = "Decant solids partially using 2nd liquid return fraction",

						DisplayResourceKey = "MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_Decant_solids_partially_using_2nd_liqui",

						Value = "ogrDECANT_SOLID_MultiMapOption_1",



						Values =

						{

							new CxvMultiMapValue

							{

								Variable = "ogrDECANT_SOLID_display",

								Value = "PARTIAL"

							},

						},

					},

					new CxvMultiMapOption

					{

						Display = "Decant solids totally",

						DisplayResourceKey = "MMRadfrac_DecInp_Option_ViewModel__CxvMultiMapOption_Display_Decant_solids_totally",

						Value = "ogrDECANT_SOLID_MultiMapOption_2",



						Values =

						{

							new CxvMultiMapValue

							{

								Variable = "ogrDECANT_SOLID_display",

								Value = "TOTAL"

							},

						},

					},

				}

			});



		public object grdVapor_Comp_0_GridData

		{

			get

			{

				return this.GetValue(grdVapor_Comp_0_GridData_Property);

			}	

		}



		/// <summary>
		/// Mirrors the grid above, with L1_RFRAC as the basis and
		/// grdVapor_Comp_0_GridData_ItemTemplate as the item type.
		/// </summary>
		public static readonly CxvPropertyDeclaration  grdVapor_Comp_0_GridData_Property = CxvPropertyDeclaration.Register(

			"grdVapor_Comp_0_GridData",

			typeof (MMRadfrac_DecInp_Option_ViewModel),

			new CxvVectorProperty

			{

				ItemType = typeof(grdVapor_Comp_0_GridData_ItemTemplate),

				IndexBasis = new CxvChildCountIndexBasis

				{

					Name = "y",

					DataPath = "@main.Input.L1_RFRAC.@id",

					UseChildId = true

				}

			});



		public MMRadfrac_DecInp_Option_ViewModel()

		{

		}



		public class grdVapor_Comp_1_GridData_ItemTemplate : MMViewModel

		{

			public object spnL1_RFRAC_1_var1

			{

				get

				{

					return this.GetValue(spnL1_RFRAC_1_var1_Property);

				}	

			}



			/// <summary>
			/// ExposeAs Numeric is set here but not on the txt property below, even though both
			/// bind the same path.
			/// </summary>
			public static readonly CxvPropertyDeclaration  spnL1_RFRAC_1_var1_Property = CxvPropertyDeclaration.Register(

				"spnL1_RFRAC_1_var1",

				typeof (grdVapor_Comp_1_GridData_ItemTemplate),

				new CxvVariableProperty

				{

					ExposeAs = CxvVariableTypeCode.Numeric,

					DataPath = "@main.Input.L2_RFRAC.@id.@y"

				});



			public object txtL2_SPEC_1_var1

			{

				get

				{

					return this.GetValue(txtL2_SPEC_1_var1_Property);

				}	

			}



			/// <summary>
			/// Same path as the spin property above, with no ExposeAs setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration  txtL2_SPEC_1_var1_Property = CxvPropertyDeclaration.Register(

				"txtL2_SPEC_1_var1",

				typeof (grdVapor_Comp_1_GridData_ItemTemplate),

				new CxvVariableProperty

				{

					DataPath = "@main.Input.L2_RFRAC.@id.@y"

				});



		}



		/// <summary>
		/// Defines one row of the L1_RFRAC grid, built the same way as the L2 template.
		/// </summary>
		public class grdVapor_Comp_0_GridData_ItemTemplate : MMViewModel

		{

			public object spnL1_RFRAC_0_var1

			{

				get

				{

					return this.GetValue(spnL1_RFRAC_0_var1_Property);

				}	

			}



			/// <summary>
			/// Binds the L1_RFRAC row value as Numeric.
			/// </summary>
			public static readonly CxvPropertyDeclaration  spnL1_RFRAC_0_var1_Property = CxvPropertyDeclaration.Register(

				"spnL1_RFRAC_0_var1",

				typeof (grdVapor_Comp_0_GridData_ItemTemplate),

				new CxvVariableProperty

				{

					ExposeAs = CxvVariableTypeCode.Numeric,

					DataPath = "@main.Input.L1_RFRAC.@id.@y"

				});



			public object txtCOMP_EFF_0_var1

			{

				get

				{

					return this.GetValue(txtCOMP_EFF_0_var1_Property);

				}	

			}



			/// <summary>
			/// Same L1_RFRAC path as the spin property above, with no ExposeAs setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration  txtCOMP_EFF_0_var1_Property = CxvPropertyDeclaration.Register(

				"txtCOMP_EFF_0_var1",

				typeof (grdVapor_Comp_0_GridData_ItemTemplate),

				new CxvVariableProperty

				{

					DataPath = "@main.Input.L1_RFRAC.@id.@y"

				});



		}

	}

}
