/*
 * Supplies the design-specification grid of the Newton input page. A vector property produces one
 * row view model per index taken from @main.Input.SPEC. Each row binds the spec, its step size and
 * its maximum step size at that same index. The page class installs the view-model type before its
 * XAML is loaded.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	public class MMNewton_Input_Design_ViewModel : MMTabPageViewModel
	{
		#region Property declarations

		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMNewton_Input_Design_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.SPEC", UseChildId = true }
			});
		public object MMScrollArea2_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea2_GridData_Property);
			}
		}
		
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			public object cboSpecID_var1
			{
				get
				{
					return this.GetValue(cboSpecID_var1_Property);
				}
			}
			/// <summary>
			/// Binds the same SPEC.@y path as txtSpec_var1 and differs from it only by ExposeAs
			/// Character.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboSpecID_var1_Property = CxvPropertyDeclaration.Register("cboSpecID_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Character, DataPath = "@main.Input.SPEC.@y" });
			public object txtSpec_var1
			{
				get
				{
					return this.GetValue(txtSpec_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSpec_var1_Property = CxvPropertyDeclaration.Register("txtSpec_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SPEC.@y" });
			public object txtStepSize_var1
			{
				get
				{
					return this.GetValue(txtStepSize_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtStepSize_var1_Property = CxvPropertyDeclaration.Register("txtStepSize_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.STEP_SIZE.@y" });
			public object txtMaxStep_var1
			{
				get
				{
					return this.GetValue(txtMaxStep_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtMaxStep_var1_Property = CxvPropertyDeclaration.Register("txtMaxStep_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.MAX_STEP_SIZ.@y" });
		}

		#endregion
	}
	/// <summary>
	/// Interaction logic for MMNewton_Input_Design.xaml
	/// </summary>
	[ProgId("MMNewton.MMNewton_Input_Design")]
	public partial class MMNewton_Input_Design : MMTabPage
	{
		public MMNewton_Input_Design()
		{
			this.ViewModelType = typeof(MMNewton_Input_Design_ViewModel);
			this.InitializeComponent();
		}
	}
}
