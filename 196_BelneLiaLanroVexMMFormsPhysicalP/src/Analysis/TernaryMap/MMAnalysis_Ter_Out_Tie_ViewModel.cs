/*
 * Shows the output block at @main.Output.Prop Data.TIEN, bound as TIEoutp, as a nested grid for a
 * tab page. The static constructor registers TIEoutp and then the row vector. The row template
 * registers the cell vector, and each cell maps the pair of row y and cell z to data paths under
 * TIEoutp.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	public class MMAnalysis_Ter_Out_Tie_ViewModel : MMTabPageViewModel
	{
		static MMAnalysis_Ter_Out_Tie_ViewModel()
		{
			// The property name TIEoutp differs from the final path segment TIEN. Every path in
			// this file refers to it as @TIEoutp.
			TIEoutp_Property = CxvPropertyDeclaration.Register(
				"TIEoutp",
				typeof(MMAnalysis_Ter_Out_Tie_ViewModel),
				new CxvVariableProperty {DataPath="@main.Output.Prop Data.TIEN"});
			// The rows are the children of @TIEoutp.#0, each bound to y by its child id.
			grdResults_GridData_Property = CxvPropertyDeclaration.Register(
				"grdResults_GridData",
				typeof(MMAnalysis_Ter_Out_Tie_ViewModel),
				new CxvVectorProperty
				{
					ItemType=typeof(grdResults_GridData_ItemTemplate),
					IndexBasis=new CxvChildCountIndexBasis{Name="y",DataPath="@TIEoutp.#0",UseChildId=true}
				});
		}

		public static readonly CxvPropertyDeclaration TIEoutp_Property;

		public object TIEoutp
		{
			get
			{
				return GetValue(TIEoutp_Property);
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
		/// Row item; it exists only to carry the cell vector for its y.
		/// </summary>
		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			static grdResults_GridData_ItemTemplate()
			{
				// The cells are the direct children of @TIEoutp, each bound to z. For example, 4
				// children, with 3 under #0, give 3 rows of 4 cells.
				inner_Property = CxvPropertyDeclaration.Register(
					"inner",
					typeof(grdResults_GridData_ItemTemplate),
					new CxvVectorProperty
					{
						ItemType=typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
						IndexBasis=new CxvChildCountIndexBasis{Name="z",DataPath="@TIEoutp",UseChildId=true}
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
			/// <summary>
			/// Cell value: child y of entry z, in whatever case the framework uses by default.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_var1",
				typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty{DataPath="@TIEoutp.@z.@y"});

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
			/// Binds the z entry as a whole and exposes it as a Fraction.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox1_var1",
				typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty{DataPath="@TIEoutp.@z",ExposeAs=CxvVariableTypeCode.Fraction});

			public object MMLBUText_units
			{
				get
				{
					// Units are read from the #0 child of the z entry. This property is not
					// registered, so a new CxvVariableData is built on each access.
					var defaultPropertyReference=new CxvVariableProperty{DataPath="@TIEoutp.@z.#0"};
					return new CxvVariableData(this,defaultPropertyReference);
				}
			}
		}
	}
}
