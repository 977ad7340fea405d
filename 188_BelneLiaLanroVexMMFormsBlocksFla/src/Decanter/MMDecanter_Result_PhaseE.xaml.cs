/*
 * Shows decanter output from "@main.Output" as one row per child of "@main.Output.F" in a
 * scrolling grid. The view model declares that row collection, and the nested template class
 * builds each row from that row's F, X1, X2 and B_K values. The page only names its view model
 * type before loading its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter;

/// <summary>
/// MMDecanter_Result_PhaseE View Model.
/// </summary>
public class MMDecanter_Result_PhaseE_ViewModel : MMTabPageViewModel
{
	#region MMScrollArea2_GridData

	public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof (MMDecanter_Result_PhaseE_ViewModel), new CxvVectorProperty() {
		ItemType = typeof (MMScrollArea2_GridData_ItemTemplate),
		IndexBasis =
			new CxvChildCountIndexBasis() {
				DataPath = "@main.Output.F",
				Name = "yphequil",
				UseChildId = true
			}
	});

	/// <summary>
	/// This property is read-only. Its value comes from the registered declaration through
	/// GetValue.
	/// </summary>
	public object MMScrollArea2_GridData
	{
		get
		{
			return (object) GetValue(MMScrollArea2_GridData_Property);
		}
	}

	public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
	{
		/// <summary>
		/// This uses the same path as txtF_F, but it is exposed as a scalar and shows the actual
		/// case. The other declarations in this class leave those settings unset.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (MMDecanter_Result_PhaseE_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() {
			ExposeAs = CxvVariableTypeCode.cxvScalar,
			DataPath = "@main.Output.F.@yphequil",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.cxsActual)
		});

		public object MMTextBox1_var1
		{
			get
			{
				return (object) GetValue(MMTextBox1_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtK_B_K_Property = CxvPropertyDeclaration.Register("txtK_B_K", typeof (MMDecanter_Result_PhaseE_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() {
			DataPath = "@main.Output.B_K.@yphequil"
		});

		public object txtK_B_K
		{
			get
			{
				return (object) GetValue(txtK_B_K_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtX2_X2_Property = CxvPropertyDeclaration.Register("txtX2_X2", typeof (MMDecanter_Result_PhaseE_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() {
			DataPath = "@main.Output.X2.@yphequil"
		});

		public object txtX2_X2
		{
			get
			{
				return (object) GetValue(txtX2_X2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtX1_X1_Property = CxvPropertyDeclaration.Register("txtX1_X1", typeof (MMDecanter_Result_PhaseE_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() {
			DataPath = "@main.Output.X1.@yphequil"
		});

		public object txtX1_X1
		{
			get
			{
				return (object) GetValue(txtX1_X1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtF_F_Property = CxvPropertyDeclaration.Register("txtF_F", typeof (MMDecanter_Result_PhaseE_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() {
			DataPath = "@main.Output.F.@yphequil"
		});

		public object txtF_F
		{
			get
			{
				return (object) GetValue(txtF_F_Property);
			}
		}
	}

	#endregion MMScrollArea2_GridData
}

/// <summary>
/// User interface for MMDecanter_Result_PhaseE
/// </summary>
[ProgId("MMDecanter.MMDecanter_Result_PhaseE")]
public partial class MMDecanter_Result_PhaseE : MMTabPage
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public MMDecanter_Result_PhaseE()
	{
		// The view model type is assigned before InitializeComponent, so it is already set when
		// the markup loads.
		this.ViewModelType = typeof (MMDecanter_Result_PhaseE_ViewModel);
		InitializeComponent();
	}
}
