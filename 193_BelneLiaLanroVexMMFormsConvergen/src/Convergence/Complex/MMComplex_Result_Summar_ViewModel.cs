/*
 * View model for a convergence result summary tab with three scalar outputs and a grid. The
 * scalars are bound to LAST_ITER, TOT_ITER and VAR_VAL2 under "@main.Output". The grid is a vector
 * property whose rows are MMScrollArea1_GridData_ItemTemplate instances indexed from VARID_OP
 * under the index name "y". Each row reads four per-variable outputs through paths ending in
 * ".@y".
 */
using System;
using System.Windows;

using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
	public class MMComplex_Result_Summar_ViewModel: MMTabPageViewModel
	{
		public MMComplex_Result_Summar_ViewModel()
		{
		}
		
		
		public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register("MMLBUText2_display", typeof(MMComplex_Result_Summar_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Output.LAST_ITER"
		});
		public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMComplex_Result_Summar_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Output.TOT_ITER"
		});
		public static readonly CxvPropertyDeclaration MMLBUText4_display_Property = CxvPropertyDeclaration.Register("MMLBUText4_display", typeof(MMComplex_Result_Summar_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Output.VAR_VAL2"
		});
		
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMComplex_Result_Summar_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
			IndexBasis =  new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Output.VARID_OP",
				UseChildId = true
			}
		});
		
		/// <summary>
		/// Getter-only, like the other properties here, and returns the declaration's value as
		/// Object.
		/// </summary>
		public Object MMLBUText2_display
		{
			get
			{
				return GetValue(MMLBUText2_display_Property);
			}
		}
		
		public Object MMLBUText1_display
		{
			get
			{
				return GetValue(MMLBUText1_display_Property);
			}
		}
		
		public Object MMLBUText4_display
		{
			get
			{
				return GetValue(MMLBUText4_display_Property);
			}
		}
		
		public Object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		/// <summary>
		/// One grid row: its four declarations are registered against this nested type rather than
		/// the outer view model, so they belong to each row's own value store.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration _MMTextBox4_var_unit_Property = CxvPropertyDeclaration.Register("_MMTextBox4_var_unit", typeof(MMComplex_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{ 
				DataPath = "@main.Output.VARUNT_OP.@y"
			});
			public static readonly CxvPropertyDeclaration _MMTextBox3_final_val_Property = CxvPropertyDeclaration.Register("_MMTextBox3_final_val", typeof(MMComplex_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{ 
				DataPath = "@main.Output.FINAL_VAL.@y"
			});
			public static readonly CxvPropertyDeclaration _MMTextBox2_init_val_Property = CxvPropertyDeclaration.Register("_MMTextBox2_init_val", typeof(MMComplex_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{ 
				DataPath = "@main.Output.INIT_VAL.@y"
			});
			public static readonly CxvPropertyDeclaration MMTextBox1_varid_Property = CxvPropertyDeclaration.Register("MMTextBox1_varid", typeof(MMComplex_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{ 
				DataPath = "@main.Output.VARID_OP.@y"
			});
			public MMScrollArea1_GridData_ItemTemplate()
			{
			}
			
			
			/// <summary>
			/// The getters qualify each declaration with the nested class name to make clear they
			/// read the row's properties, not the outer view model's.
			/// </summary>
			public Object _MMTextBox4_var_unit
			{
				get
				{
					return GetValue(MMScrollArea1_GridData_ItemTemplate._MMTextBox4_var_unit_Property);
				}
			}
			
			public Object _MMTextBox3_final_val
			{
				get
				{
					return GetValue(MMScrollArea1_GridData_ItemTemplate._MMTextBox3_final_val_Property);
				}
			}
			
			public Object _MMTextBox2_init_val
			{
				get
				{
					return GetValue(MMScrollArea1_GridData_ItemTemplate._MMTextBox2_init_val_Property);
				}
			}
			
			public Object MMTextBox1_varid
			{
				get
				{
					return GetValue(MMScrollArea1_GridData_ItemTemplate.MMTextBox1_varid_Property);
				}
			}
		}
	}
}
