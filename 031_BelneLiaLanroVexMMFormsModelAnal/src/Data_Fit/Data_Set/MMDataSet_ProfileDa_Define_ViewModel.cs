/*
 * Builds the view model for a profile definition tab. It binds a block name, a block type and a
 * grid with one row per child of @main.Input.FVN_VARIABLE. The block type is chosen from three
 * fixed options through a multimap, while the block name is exposed as a validated string. Each
 * grid row, indexed by x, reads two id columns and its variable name at that index. The same
 * FVN_VARIABLE list supplies the x cells of the data tab's grid, so the rows listed here and the
 * cells listed there share one source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Threading;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
    public class MMDataSet_ProfileDa_Define_ViewModel : MMTabPageViewModel
    {

		public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMDataSet_ProfileDa_Define_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.ValidatedString,
				DataPath = "@main.Input.BLOCK"
			}
		);

		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMDataSet_ProfileDa_Define_ViewModel),
			new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox5_var1",
						DataPath = "@main.Input.BLOCKTYPE"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Rbatch",
						DisplayResourceKey = "MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_Rbatch",
						Value = "MMComboBox5_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "RBATCH"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "RPlug",
						DisplayResourceKey = "MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_RPlug",
						Value = "MMComboBox5_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "RPLUG"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "BatchOp",
						DisplayResourceKey = "MMDataSet_ProfileDa_Define_ViewModel__CxvMultiMapOption_Display_BatchOp",
						Value = "MMComboBox5_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "BATCHOP"
							}
						}
					}
				}
			}
		);

		/// <summary>
		/// Index x here reads the same path as the data tab's inner list, which keeps both grids
		/// aligned on one set of variables.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDataSet_ProfileDa_Define_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "x",
					DataPath = "@main.Input.FVN_VARIABLE",
					UseChildId = true
				}
			}
		);

		public object MMComboBox6_var1 {
			get {
				return this.GetValue(MMComboBox6_var1_Property);
			}
		}
		public object MMComboBox5_MultiMap {
			get {
				return this.GetValue(MMComboBox5_MultiMap_Property);
			}
		}
		public object MMScrollArea1_GridData {
			get {
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// FVNP_ID2 and FVN_ID2 are separate arrays indexed by the same x, so row x reads
			/// element x of each.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.ValidatedString,
					DataPath = "@main.Input.FVNP_ID2.@x"
				}
			);

			public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.ValidatedString,
					DataPath = "@main.Input.FVN_ID2.@x"
				}
			);

			public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.ValidatedString,
					DataPath = "@main.Input.FVN_VARIABLE.@x"
				}
			);

			/// <summary>
			/// Binds the same FVN_VARIABLE.@x as MMComboBox2_var1, but as UtilityString with
			/// DisplayedCase Lower. One stored name therefore appears twice with different
			/// exposure, and only this binding is shown in lower case.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.UtilityString,
					DataPath = "@main.Input.FVN_VARIABLE.@x",
					DisplayedCase = CxsDisplayedCase.Lower
				}
			);

			/// <summary>
			/// These getters only read through GetValue and have no setters.
			/// </summary>
			public object MMComboBox4_var1 {
				get {
					return this.GetValue(MMComboBox4_var1_Property);
				}
			}
			public object MMComboBox3_var1 {
				get {
					return this.GetValue(MMComboBox3_var1_Property);
				}
			}
			public object MMComboBox2_var1 {
				get {
					return this.GetValue(MMComboBox2_var1_Property);
				}
			}
			public object MMTextBox1_var1 {
				get {
					return this.GetValue(MMTextBox1_var1_Property);
				}
			}
		}
	}
}
