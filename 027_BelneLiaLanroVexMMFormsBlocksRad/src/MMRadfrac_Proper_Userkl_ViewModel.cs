/*
 * Backs a page where a parameter named prop_id selects an entry under Input.KLL1_STAGE2. A
 * collection property picks or creates such entries. A grid shows one row per child of the chosen
 * entry. Each row exposes the value at row index y twice, once plainly and once as a selection
 * list, and both are disabled while prop_id is undefined. Getters only read through GetValue.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_Proper_Userkl_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration fraKLL_prop_id_Property = CxvPropertyDeclaration.Register("fraKLL_prop_id",typeof(MMRadfrac_Proper_Userkl_ViewModel),new CxvParameterProperty { Parameter = "prop_id"});
		/// <summary>
		/// Shares prop_id with the frame property above; the menu's SelectedItemBinding points at
		/// this property's Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2",typeof(MMRadfrac_Proper_Userkl_ViewModel),new CxvParameterProperty { Parameter = "prop_id"});
		/// <summary>
		/// Creating an entry prompts for a tag-masked KLL correlation number. CompletePaths names
		/// KLL1, KLOK, KLOVER and KLOVER2.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1",typeof(MMRadfrac_Proper_Userkl_ViewModel),new CxvAdvCollectionProperty { DataPath = "@main.Input.KLL1_STAGE2",SelectedItemBinding = "MMMenuButton1_var2.Value",CreateNewInputMask = MaskCode.Tag,CreateNewPrompt = "KLL correlation number:",CreateNewPromptResourceKey = "MMRadfrac_Proper_Userkl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_KLL_correlation_number_",CompletePaths = { "KLL1","KLOK","KLOVER","KLOVER2" }});
		/// <summary>
		/// y names the row index used in item paths; for example, two children under the chosen
		/// prop_id give two rows. UseChildId is true here, unlike the Userkc grid.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPress_Prof_GridData_Property = CxvPropertyDeclaration.Register("grdPress_Prof_GridData",typeof(MMRadfrac_Proper_Userkl_ViewModel),new CxvVectorProperty { ItemType = typeof(grdPress_Prof_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis { Name = "y",DataPath = "@main.Input.KLL1_STAGE2.@prop_id", UseChildId = true } });
		public class grdPress_Prof_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration spnTRAY2_var1_Property = CxvPropertyDeclaration.Register("spnTRAY2_var1",typeof(grdPress_Prof_GridData_ItemTemplate),new CxvVariableProperty { DataPath = "@main.Input.KLL1_STAGE2.@prop_id.@y",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop_id",Operator = CxvLogicalOperator.Defined} });
			/// <summary>
			/// Same path as spnTRAY2_var1 above, exposed as a selection list instead of a plain
			/// value.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnTRAY1_0_var1_Property = CxvPropertyDeclaration.Register("spnTRAY1_0_var1",typeof(grdPress_Prof_GridData_ItemTemplate),new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.SelectionList, DataPath = "@main.Input.KLL1_STAGE2.@prop_id.@y",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop_id",Operator = CxvLogicalOperator.Defined} });
			public object spnTRAY2_var1
			{
				get
				{
					return GetValue(spnTRAY2_var1_Property);
				}
			}
			public object spnTRAY1_0_var1
			{
				get
				{
					return GetValue(spnTRAY1_0_var1_Property);
				}
			}
		}

		public object fraKLL_prop_id
		{
			get
			{
				return GetValue(fraKLL_prop_id_Property);
			}
		}

		public object MMMenuButton1_var2
		{
			get
			{
				return GetValue(MMMenuButton1_var2_Property);
			}
		}

		public object MMMenuButton1_var1
		{
			get
			{
				return GetValue(MMMenuButton1_var1_Property);
			}
		}

		/// <summary>
		/// Returns the grid's value through GetValue, built from the row template declared above.
		/// </summary>
		public object grdPress_Prof_GridData
		{
			get
			{
				return GetValue(grdPress_Prof_GridData_Property);
			}
		}

	}
}
