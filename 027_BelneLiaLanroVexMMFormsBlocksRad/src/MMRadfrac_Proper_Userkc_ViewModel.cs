/*
 * Backs a page for user correlations. A parameter named prop selects one correlation. A collection
 * property lets the user choose or create entries under Input.KLL_A and writes the choice back
 * through that parameter. A three-option combo writes a basis string to KLL_BASIS at prop. A grid
 * lists one row per child of KLL_A at prop, and each row reads the KLL_A, KLL_B, KLL_C and KLL_D
 * nodes at the same prop and row index x. Every declaration is static, and getters only read
 * values through GetValue.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_Proper_Userkc_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// This declaration and MMMenuButton1_var2 both read the same prop parameter.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraLiqid_prop_Property = CxvPropertyDeclaration.Register("fraLiqid_prop",typeof(MMRadfrac_Proper_Userkc_ViewModel),new CxvParameterProperty { Parameter = "prop"});
		public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2",typeof(MMRadfrac_Proper_Userkc_ViewModel),new CxvParameterProperty { Parameter = "prop"});
		/// <summary>
		/// SelectedItemBinding ties the menu's selection to MMMenuButton1_var2.Value, and so to
		/// prop. Creating an entry prompts for a tag-masked correlation number. CompletePaths names
		/// KLL, KLT and SKLL4.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1",typeof(MMRadfrac_Proper_Userkc_ViewModel),new CxvAdvCollectionProperty { DataPath = "@main.Input.KLL_A",SelectedItemBinding = "MMMenuButton1_var2.Value",CreateNewInputMask = MaskCode.Tag,CreateNewPrompt = "Correlation number:",CreateNewPromptResourceKey = "MMRadfrac_Proper_Userkc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_number_",CompletePaths = { "KLL","KLT","SKLL4" }});
		/// <summary>
		/// Each option pairs a display label with one value written to KLL_BASIS at prop; for
		/// example, choosing Mass sets cboKLL_BASIS_var1 to MASS. The combo is enabled only while
		/// prop is defined.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboKLL_BASIS_MultiMap_Property = CxvPropertyDeclaration.Register ("cboKLL_BASIS_MultiMap",typeof(MMRadfrac_Proper_Userkc_ViewModel),new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable{ Name = "cboKLL_BASIS_var1", DataPath = "@main.Input.KLL_BASIS.@prop"} }, Options = { new CxvMultiMapOption{ Display = "Mole", DisplayResourceKey = "MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_Mole", Value = "cboKLL_BASIS_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboKLL_BASIS_var1", Value = "MOLE" } } }, new CxvMultiMapOption{ Display = "Mass", DisplayResourceKey = "MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_Mass", Value = "cboKLL_BASIS_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboKLL_BASIS_var1", Value = "MASS" } } }, new CxvMultiMapOption{ Display = "StdVol", DisplayResourceKey = "MMRadfrac_Proper_Userkc_ViewModel__CxvMultiMapOption_Display_StdVol", Value = "cboKLL_BASIS_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboKLL_BASIS_var1", Value = "STDVOL" } } } }, IsEnabledCondition = new CxvLogicalTest { Parameter = "prop", Operator = CxvLogicalOperator.Defined } });
		/// <summary>
		/// The number of rows comes from the number of children under KLL_A at prop; for example,
		/// three children give three rows. Each row's index is bound to the name x. UseChildId is
		/// false here, whereas the Userkl grid sets it true.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdCorrelations_GridData_Property = CxvPropertyDeclaration.Register("grdCorrelations_GridData",typeof(MMRadfrac_Proper_Userkc_ViewModel),new CxvVectorProperty { ItemType = typeof(grdCorrelations_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis { Name = "x",DataPath = "@main.Input.KLL_A.@prop", UseChildId = false } });
		public class grdCorrelations_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Points at the same KLL_A node as cboKLL_CIDa_var1 below, which exposes it as a
			/// selection list instead.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtKLL_CID_var1_Property = CxvPropertyDeclaration.Register("txtKLL_CID_var1",typeof(grdCorrelations_GridData_ItemTemplate),new CxvVariableProperty { DataPath = "@main.Input.KLL_A.@prop.@x",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop",Operator = CxvLogicalOperator.Defined} });
			/// <summary>
			/// The KLL_B, KLL_C and KLL_D cells that follow use the same prop and x as the KLL_A
			/// cell, and each is disabled while prop is undefined.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1",typeof(grdCorrelations_GridData_ItemTemplate),new CxvVariableProperty { DataPath = "@main.Input.KLL_B.@prop.@x",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop",Operator = CxvLogicalOperator.Defined} });
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1",typeof(grdCorrelations_GridData_ItemTemplate),new CxvVariableProperty { DataPath = "@main.Input.KLL_C.@prop.@x",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop",Operator = CxvLogicalOperator.Defined} });
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1",typeof(grdCorrelations_GridData_ItemTemplate),new CxvVariableProperty { DataPath = "@main.Input.KLL_D.@prop.@x",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop",Operator = CxvLogicalOperator.Defined} });
			/// <summary>
			/// Same path as txtKLL_CID_var1, exposed as a selection list so the cell can offer
			/// choices.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboKLL_CIDa_var1_Property = CxvPropertyDeclaration.Register("cboKLL_CIDa_var1",typeof(grdCorrelations_GridData_ItemTemplate),new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.SelectionList, DataPath = "@main.Input.KLL_A.@prop.@x",IsEnabledCondition = new CxvLogicalTest{ Parameter = "prop",Operator = CxvLogicalOperator.Defined} });
			/// <summary>
			/// Row getters only read; none of them has a setter.
			/// </summary>
			public object txtKLL_CID_var1
			{
				get
				{
					return GetValue(txtKLL_CID_var1_Property);
				}
			}
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}
			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}
			public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}
			public object cboKLL_CIDa_var1
			{
				get
				{
					return GetValue(cboKLL_CIDa_var1_Property);
				}
			}
		}

		public object fraLiqid_prop
		{
			get
			{
				return GetValue(fraLiqid_prop_Property);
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

		public object cboKLL_BASIS_MultiMap
		{
			get
			{
				return GetValue(cboKLL_BASIS_MultiMap_Property);
			}
		}

		public object grdCorrelations_GridData
		{
			get
			{
				return GetValue(grdCorrelations_GridData_Property);
			}
		}

	}
}
