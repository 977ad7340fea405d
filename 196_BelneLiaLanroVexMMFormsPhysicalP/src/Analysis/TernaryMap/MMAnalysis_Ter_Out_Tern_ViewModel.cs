/*
 * Shows the output block at @main.Output.Prop Data.TERN as a grid of rows and cells on a tab page,
 * following the same layout as the other ternary output views. TERNoutp is registered first, and
 * every other path starts from it. The row vector declares a row template, and that template
 * declares the cell template. A cell resolves its data from the row's y and its own z.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	public class MMAnalysis_Ter_Out_Tern_ViewModel : MMTabPageViewModel
	{
		static MMAnalysis_Ter_Out_Tern_ViewModel()
		{
			TERNoutp_Property = CxvPropertyDeclaration.Register(
				"TERNoutp",
				typeof(MMAnalysis_Ter_Out_Tern_ViewModel),
				new CxvVariableProperty {DataPath="@main.Output.Prop Data.TERN"});
			// Row index y runs over the children of @TERNoutp.#0 only. The number of rows is
			// therefore set by the first entry's children.
			grdResults_GridData_Property = CxvPropertyDeclaration.Register(
				"grdResults_GridData",
				typeof(MMAnalysis_Ter_Out_Tern_ViewModel),
				new CxvVectorProperty
				{
					ItemType=typeof(grdResults_GridData_ItemTemplate),
					IndexBasis=new CxvChildCountIndexBasis{Name="y",DataPath="@TERNoutp.#0",UseChildId=true}
				});
		}

		public static readonly CxvPropertyDeclaration TERNoutp_Property;

		public object TERNoutp
		{
			get
			{
				return GetValue(TERNoutp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdResults_GridData_Property;

		public object grdResults_GridData
		{
			get
			{
				return GetValue(grdResults_GridData_Property);
			}
		}

		/// <summary>
		/// Row item, holding one vector of cells for its y.
		/// </summary>
		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			static grdResults_GridData_ItemTemplate()
			{
				// Cell index z runs over the direct children of @TERNoutp. For example, 2 children
				// under TERNoutp, each with 5 children, give 5 rows of 2 cells.
				inner_Property = CxvPropertyDeclaration.Register(
					"inner",
					typeof(grdResults_GridData_ItemTemplate),
					new CxvVectorProperty
					{
						ItemType=typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
						IndexBasis=new CxvChildCountIndexBasis{Name="z",DataPath="@TERNoutp",UseChildId=true}
					});
			}

			public static readonly CxvPropertyDeclaration inner_Property;

			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
		}

		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_var1",
				typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty{DataPath="@TERNoutp.@z.@y"});

			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}

			public  object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}

			/// <summary>
			/// Binds the z entry itself and exposes it as a Fraction, not one of its children.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox1_var1",
				typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty{DataPath="@TERNoutp.@z",ExposeAs=CxvVariableTypeCode.Fraction});

			public object MMLBUText_units
			{
				get
				{
					// The units path is built inline on each get instead of being registered, so
					// every read returns a new CxvVariableData.
					var defaultPropertyReference=new CxvVariableProperty{DataPath="@TERNoutp.@z.#0"};
					return new CxvVariableData(this,defaultPropertyReference);
				}
			}
		}
	}
}
