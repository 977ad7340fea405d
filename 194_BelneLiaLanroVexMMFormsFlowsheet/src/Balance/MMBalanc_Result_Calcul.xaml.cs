/*
 * Shows one grid of result rows, one row per child of @main.Output.STREAMID. The static
 * constructor registers a vector property over that path with the index name y. Each row is a
 * grdPhase_GridData_ItemTemplate whose seven read-only variables point at parallel lists under
 * @main.Output, each with the suffix @y, so the columns of a row share one index. The lists are
 * VAR_VAL, TYPE, COMPID2, PHASE2, STREAMID, UPDATE and VAR_UNIT2. The page class only sets its
 * view model type and loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
	public partial class MMBalanc_Result_Calcul_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Row view model. Its declarations are static field initializers, so they are registered
		/// before those fields are first read, not in a static constructor like the outer
		/// declarations.
		/// </summary>
		public class grdPhase_GridData_ItemTemplate : MMViewModel
		{
			public object txtValue_var1
			{
				get { return this.GetValue(txtValue_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtValue_var1_Property =
				CxvPropertyDeclaration.Register("txtValue_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.VAR_VAL.@y"});

			public object txttype_var1
			{
				get { return this.GetValue(txttype_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txttype_var1_Property =
				CxvPropertyDeclaration.Register("txttype_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.TYPE.@y"});

			public object txtComp_var1
			{
				get { return this.GetValue(txtComp_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtComp_var1_Property =
				CxvPropertyDeclaration.Register("txtComp_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.COMPID2.@y"});

			public object txtSub_var1
			{
				get { return this.GetValue(txtSub_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtSub_var1_Property =
				CxvPropertyDeclaration.Register("txtSub_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.PHASE2.@y"});

			public object txtStream_var1
			{
				get { return this.GetValue(txtStream_var1_Property); }
			}
			/// <summary>
			/// This is the same list the grid's index basis is built on, so the y values here come
			/// from that list's own children.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtStream_var1_Property =
				CxvPropertyDeclaration.Register("txtStream_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.STREAMID.@y"});

			public object txtUpdate_var1
			{
				get { return this.GetValue(txtUpdate_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtUpdate_var1_Property =
				CxvPropertyDeclaration.Register("txtUpdate_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.UPDATE.@y"});

			public object txtUnit_var1
			{
				get { return this.GetValue(txtUnit_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtUnit_var1_Property =
				CxvPropertyDeclaration.Register("txtUnit_var1",typeof(grdPhase_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Output.VAR_UNIT2.@y"});
		}
	}
	public partial class MMBalanc_Result_Calcul_ViewModel : MMTabPageViewModel
	{
		static MMBalanc_Result_Calcul_ViewModel()
		{
			// Row count and y follow the children of STREAMID. Every item path above uses @y, so
			// this name and those suffixes must change together.
			grdPhase_GridData_Property =
				CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMBalanc_Result_Calcul_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdPhase_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis{ Name="y", DataPath="@main.Output.STREAMID", UseChildId = true}
					});
		}

		public static readonly CxvPropertyDeclaration grdPhase_GridData_Property;

		public object grdPhase_GridData
		{
			get { return this.GetValue(grdPhase_GridData_Property); }
		}
	}
	/// <summary>
	/// Interaction logic for MMBalanc_Result_Calcul.xaml
	/// </summary>
	[ProgId("MMBalance.MMBalanc_Result_Calcul")]
	public partial class MMBalanc_Result_Calcul : MMTabPage
	{
		public MMBalanc_Result_Calcul()
		{
			// The view model type is set before InitializeComponent, so it is in place when the
			// XAML content is built.
			this.ViewModelType = typeof(MMBalanc_Result_Calcul_ViewModel);
			this.InitializeComponent();
		}
	}
}
