/*
 * Binds a grid of rows under @main.Input.SCALE to a tab page. The outer view model registers a
 * vector property whose items are grdScale_GridData_ItemTemplate view models, and each item
 * registers two read-only variables whose paths end in @rowno, the index name the vector declares.
 * The page class only names its view model type and loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
	public partial class MMBalanc_Input_Scalef_ViewModel : MMTabPageViewModel
	{
		public class grdScale_GridData_ItemTemplate : MMViewModel
		{
			public object txtScale_var1
			{
				get { return this.GetValue(txtScale_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtScale_var1_Property =
				CxvPropertyDeclaration.Register("txtScale_var1",typeof(grdScale_GridData_ItemTemplate),
					new CxvVariableProperty{ DataPath="@main.Input.SCALE.@rowno"});

			public object cboStream_var1
			{
				get { return this.GetValue(cboStream_var1_Property); }
			}
			/// <summary>
			/// Uses the same data path as txtScale_var1 and differs only in ExposeAs, set here to
			/// RenderTimeFieldName.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboStream_var1_Property =
				CxvPropertyDeclaration.Register("cboStream_var1",typeof(grdScale_GridData_ItemTemplate),
					new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.RenderTimeFieldName, DataPath="@main.Input.SCALE.@rowno"});
		}
	}
	public partial class MMBalanc_Input_Scalef_ViewModel : MMTabPageViewModel
	{
		static MMBalanc_Input_Scalef_ViewModel()
		{
			grdScale_GridData_Property =
				CxvPropertyDeclaration.Register("grdScale_GridData", typeof(MMBalanc_Input_Scalef_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdScale_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis{ Name="rowno", DataPath="@main.Input.SCALE", UseChildId = true}
					});
		}

		public static readonly CxvPropertyDeclaration grdScale_GridData_Property;

		public object grdScale_GridData
		{
			get { return this.GetValue(grdScale_GridData_Property); }
		}
	}
	/// <summary>
	/// Interaction logic for MMBalanc_Input_Scalef.xaml
	/// </summary>
	[ProgId("MMBalance.MMBalanc_Input_Scalef")]
	public partial class MMBalanc_Input_Scalef : MMTabPage
	{
		public MMBalanc_Input_Scalef()
		{
			// ViewModelType is assigned before InitializeComponent, so it already holds the view
			// model type when the XAML content is built.
			this.ViewModelType = typeof(MMBalanc_Input_Scalef_ViewModel);
			this.InitializeComponent();
		}
	}
}
