/*
 * Presents output data from @main.Output as three parts. A single value comes from NUMBER, and
 * four properties are backed by the parameters one to four. A grid has one row per child of INLET,
 * and each grdPhase_GridData_ItemTemplate row reads seven parallel lists at index y: VAR_UNIT,
 * DIFF, OUTLET, INLET, EQN_SOURCE, COMPID and PHASE. Declarations are registered once per type,
 * the outer ones in a static constructor and the row ones in static field initializers. Every
 * property is a getter over GetValue. The page class only sets its view model type and loads its
 * XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
	public partial class MMBalanc_Result_Equati_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Has the same name as the row type on the calculation page but is a separate nested type.
		/// It binds the lists without the 2 suffix (VAR_UNIT, COMPID, PHASE) instead of VAR_UNIT2,
		/// COMPID2 and PHASE2.
		/// </summary>
		public class grdPhase_GridData_ItemTemplate : MMViewModel
		{
			public object txtUnit_var1
			{
				get { return this.GetValue(txtUnit_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtUnit_var1_Property =
				CxvPropertyDeclaration.Register("txtUnit_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.VAR_UNIT.@y"});

			public object txtDiff_var1
			{
				get { return this.GetValue(txtDiff_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtDiff_var1_Property =
				CxvPropertyDeclaration.Register("txtDiff_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.DIFF.@y"});

			public object txtOutlet_var1
			{
				get { return this.GetValue(txtOutlet_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtOutlet_var1_Property =
				CxvPropertyDeclaration.Register("txtOutlet_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.OUTLET.@y"});

			public object txtInlet_var1
			{
				get { return this.GetValue(txtInlet_var1_Property); }
			}
			/// <summary>
			/// INLET is also the list the grid's index basis counts, so this column's y values are
			/// that list's own children.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtInlet_var1_Property =
				CxvPropertyDeclaration.Register("txtInlet_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.INLET.@y"});

			public object txtEqu_var1
			{
				get { return this.GetValue(txtEqu_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtEqu_var1_Property =
				CxvPropertyDeclaration.Register("txtEqu_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.EQN_SOURCE.@y"});

			public object txtComp_var1
			{
				get { return this.GetValue(txtComp_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtComp_var1_Property =
				CxvPropertyDeclaration.Register("txtComp_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.COMPID.@y"});

			public object txtSub_var1
			{
				get { return this.GetValue(txtSub_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtSub_var1_Property =
				CxvPropertyDeclaration.Register("txtSub_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.PHASE.@y"});
		}
	}
	public partial class MMBalanc_Result_Equati_ViewModel : MMTabPageViewModel
	{
		static MMBalanc_Result_Equati_ViewModel()
		{
			// Same path that equ1 reads on the result template, so both bind one output value.
			MMTextBox2_var1_Property =
				CxvPropertyDeclaration.Register("MMTextBox2_var1",typeof(MMBalanc_Result_Equati_ViewModel),
					new CxvVariableProperty{ DataPath="@main.Output.NUMBER"});
			// Unlike the variable properties, the four fraPhase declarations take a named
			// parameter instead of a data path. Only the Parameter string differs among them.
			fraPhase_one_Property =
				CxvPropertyDeclaration.Register("fraPhase_one",typeof(MMBalanc_Result_Equati_ViewModel),
					new CxvParameterProperty{ Parameter="one"});
			fraPhase_two_Property =
				CxvPropertyDeclaration.Register("fraPhase_two",typeof(MMBalanc_Result_Equati_ViewModel),
					new CxvParameterProperty{ Parameter="two"});
			fraPhase_three_Property =
				CxvPropertyDeclaration.Register("fraPhase_three",typeof(MMBalanc_Result_Equati_ViewModel),
					new CxvParameterProperty{ Parameter="three"});
			fraPhase_four_Property =
				CxvPropertyDeclaration.Register("fraPhase_four",typeof(MMBalanc_Result_Equati_ViewModel),
					new CxvParameterProperty{ Parameter="four"});
			// Rows follow INLET here rather than STREAMID as on the calculation page. The name y
			// must stay in step with the @y suffix on each row path.
			grdPhase_GridData_Property =
				CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMBalanc_Result_Equati_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdPhase_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis{ Name="y", DataPath="@main.Output.INLET", UseChildId = true}
					});
		}

		/// <summary>
		/// These static readonly fields are assigned only in the static constructor above. C# runs
		/// that constructor before the first instance is created or any static member is
		/// referenced.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
		public static readonly CxvPropertyDeclaration fraPhase_one_Property;
		public static readonly CxvPropertyDeclaration fraPhase_two_Property;
		public static readonly CxvPropertyDeclaration fraPhase_three_Property;
		public static readonly CxvPropertyDeclaration fraPhase_four_Property;
		public static readonly CxvPropertyDeclaration grdPhase_GridData_Property;

		public object MMTextBox2_var1
		{
			get { return this.GetValue(MMTextBox2_var1_Property); }
		}

		public object fraPhase_one
		{
			get { return this.GetValue(fraPhase_one_Property); }
		}

		public object fraPhase_two
		{
			get { return this.GetValue(fraPhase_two_Property); }
		}

		public object fraPhase_three
		{
			get { return this.GetValue(fraPhase_three_Property); }
		}

		public object fraPhase_four
		{
			get { return this.GetValue(fraPhase_four_Property); }
		}

		public object grdPhase_GridData
		{
			get { return this.GetValue(grdPhase_GridData_Property); }
		}
	}
	/// <summary>
	/// Interaction logic for MMBalanc_Result_Equati.xaml
	/// </summary>
	[ProgId("MMBalance.MMBalanc_Result_Equati")]
	public partial class MMBalanc_Result_Equati : MMTabPage
	{
		public MMBalanc_Result_Equati()
		{
			// The view model type is assigned before InitializeComponent, matching the other
			// pages.
			this.ViewModelType = typeof(MMBalanc_Result_Equati_ViewModel);
			this.InitializeComponent();
		}
	}
}
