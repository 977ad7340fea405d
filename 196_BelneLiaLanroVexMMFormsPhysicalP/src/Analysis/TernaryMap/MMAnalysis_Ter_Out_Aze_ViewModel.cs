/*
 * Shows the output block at @main.Output.Prop Data.AZET as a two-level grid of view data on a tab
 * page. The static constructor registers AZEoutp, which is the root of every other path here, and
 * then a row vector. Each row item registers its own inner vector of cells. Each cell builds its
 * value, header and units paths by combining the loop names y (row) and z (cell) with @AZEoutp.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	public class MMAnalysis_Ter_Out_Aze_ViewModel : MMTabPageViewModel
	{
		static MMAnalysis_Ter_Out_Aze_ViewModel()
		{
			AZEoutp_Property = CxvPropertyDeclaration.Register(
				"AZEoutp",
				typeof(MMAnalysis_Ter_Out_Aze_ViewModel),
				new CxvVariableProperty {DataPath="@main.Output.Prop Data.AZET"});
			// Rows: one item per child found under @AZEoutp.#0, with that child's id bound to y.
			// The row count comes only from the #0 entry, even though each cell later looks up y
			// under its own z entry.
			grdResults_GridData_Property = CxvPropertyDeclaration.Register(
				"grdResults_GridData",
				typeof(MMAnalysis_Ter_Out_Aze_ViewModel),
				new CxvVectorProperty
				{
					ItemType=typeof(grdResults_GridData_ItemTemplate),
					IndexBasis=new CxvChildCountIndexBasis{Name="y",DataPath="@AZEoutp.#0",UseChildId=true}
				});
		}

		public static readonly CxvPropertyDeclaration AZEoutp_Property;

		public object AZEoutp
		{
			get
			{
				return GetValue(AZEoutp_Property);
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
		/// Row item; its only content is the inner vector of cells for one y.
		/// </summary>
		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			static grdResults_GridData_ItemTemplate()
			{
				// Cells: one inner item per direct child of @AZEoutp, bound to z. For example, if
				// AZEoutp has 3 children and #0 has 4 children, the grid shows 4 rows of 3 cells.
				inner_Property = CxvPropertyDeclaration.Register(
					"inner",
					typeof(grdResults_GridData_ItemTemplate),
					new CxvVectorProperty
					{
						ItemType=typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
						IndexBasis=new CxvChildCountIndexBasis{Name="z",DataPath="@AZEoutp",UseChildId=true}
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
			/// Cell value: the y child of the z entry, with DisplayedCase set to UserCase. The
			/// other two ternary views leave DisplayedCase unset.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_var1",
				typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty{DataPath="@AZEoutp.@z.@y",DisplayedCase=CxsDisplayedCase.UserCase});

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
			/// Reads the z entry itself rather than one of its children, exposed as a Fraction.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox1_var1",
				typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty{DataPath="@AZEoutp.@z",ExposeAs=CxvVariableTypeCode.Fraction});

			public object MMLBUText_units
			{
				get
				{
					// Units come from the #0 child of the z entry. This property is not
					// registered, so each get builds a new CxvVariableData over this item.
					var defaultPropertyReference=new CxvVariableProperty{DataPath="@AZEoutp.@z.#0"};
					return new CxvVariableData(this,defaultPropertyReference);
				}
			}
		}
	}
}
