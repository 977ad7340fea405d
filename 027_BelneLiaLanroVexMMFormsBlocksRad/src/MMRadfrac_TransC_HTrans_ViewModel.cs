/*
 * Declares the view model for a tab page that shows two output nodes, LHT_COEF and VHT_COEF, both
 * as whole values and as a one-level grid. Unlike the phase- and stage-driven pages, it declares
 * no parameters. Rows come straight from the children of LHT_COEF, and each row reads both nodes
 * with the same child id y.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_TransC_HTrans_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Whole LHT_COEF node with no DisplayedCase set, unlike the MMLBUText1_var1 declarations
		/// on the other two pages.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_TransC_HTrans_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LHT_COEF"
		});

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_TransC_HTrans_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.VHT_COEF"
		});

		/// <summary>
		/// One row per child of LHT_COEF. The children of VHT_COEF are never counted, so its cells
		/// are looked up by the ids LHT_COEF holds.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMRadfrac_TransC_HTrans_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Output.LHT_COEF",
				UseChildId = true,
				Name = "y"
			}
		});

		public object MMLBUText1_var1
		{
			get
			{
				return base.GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MMLBUText2_var1
		{
			get
			{
				return base.GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMScrollArea1_GridData
		{
			get
			{
				return base.GetValue(MMScrollArea1_GridData_Property);
			}
		}
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same path as MMTextBox1_var1; only the ExposeAs value setting differs.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.CxsVarValue,
				DataPath = "@main.Output.LHT_COEF.@y"
			});

			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.LHT_COEF.@y"
			});

			/// <summary>
			/// VHT_COEF entry for the row's y. Example: row y = 3 reads LHT_COEF.3 in the other two
			/// boxes and VHT_COEF.3 here.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.VHT_COEF.@y"
			});

			public object MMTextBox3_var1
			{
				get
				{
					return base.GetValue(MMTextBox3_var1_Property);
				}
			}

			public object MMTextBox1_var1
			{
				get
				{
					return base.GetValue(MMTextBox1_var1_Property);
				}
			}

			public object MMTextBox2_var1
			{
				get
				{
					return base.GetValue(MMTextBox2_var1_Property);
				}
			}
		}
	}
}
