/*
 * Declares, through registered property declarations, the view model for a dryer input tab page
 * whose grid rows and cells are bound to data paths rather than computed in code. Each grid row
 * exposes a radio-button-group member bound to "@main.Input.EX_MASSFRAC.@y". Each row also exposes
 * a vector named inner, whose items are indexed by the child count under that same path. Each
 * inner item receives its index as parameter "x". It binds a text box to
 * "@main.Input.EX_MASSFRAC.@y.@x", enabled by a logical test on the matching "@main.CC
 * Nodes.NCSUB.@y.@x" node, so each cell pairs one mass-fraction entry with its own enable flag.
 * The form class, registered under a COM ProgId, links itself to this view model type when
 * constructed.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
	/// <summary>
	/// MMDryer_Input_Specif_ViewModel
	/// </summary>
	public partial class MMDryer_Input_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// grdSplit_GridData_ItemTemplate
		/// </summary>
		public class grdSplit_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// inner
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof(inner), typeof(grdSplit_GridData_ItemTemplate),
				new CxvVectorProperty()
				{
					ItemType = typeof(grdSplit_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis =
						new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.EX_MASSFRAC.@y", UseChildId = true }
				}
			);

			/// <summary>
			/// inner
			/// </summary>
			public object inner => this.GetValue(inner_Property);

			/// <summary>
			/// txtStream_var1
			/// </summary>
			public static readonly CxvPropertyDeclaration txtStream_var1_Property = CxvPropertyDeclaration.Register(nameof(txtStream_var1), typeof(grdSplit_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.MainRadioButtonGroupMember, 
					DataPath = "@main.Input.EX_MASSFRAC.@y", 
					DisplayedCase = CxsDisplayedCase.AllCases
				}
			);

			/// <summary>
			/// txtStream_var1
			/// </summary>
			public object txtStream_var1 => this.GetValue(txtStream_var1_Property);

		}
		/// <summary>
		/// Content Template for grdSplit_GridData_ItemTemplate which has the type Blocks.Solids.Dryer.MMDryer_Input_Specif_ViewModel+grdSplit_GridData_ItemTemplate
		/// </summary>
		public class grdSplit_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// EX_MASSFRAC
			/// </summary>
			public static readonly CxvPropertyDeclaration EX_MASSFRAC_Property = CxvPropertyDeclaration.Register(nameof(EX_MASSFRAC), typeof(grdSplit_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvParameterProperty()
				{
					Parameter = "x"
				}
			);

			/// <summary>
			/// EX_MASSFRAC
			/// </summary>
			public object EX_MASSFRAC => this.GetValue(EX_MASSFRAC_Property);

			/// <summary>
			/// MMTextBox1_EX_MASSFRAC
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_EX_MASSFRAC_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_EX_MASSFRAC), typeof(grdSplit_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.EX_MASSFRAC.@y.@x", 
					IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.NCSUB.@y.@x"}
				}
			);

			/// <summary>
			/// MMTextBox1_EX_MASSFRAC
			/// </summary>
			public object MMTextBox1_EX_MASSFRAC => this.GetValue(MMTextBox1_EX_MASSFRAC_Property);

		}

	}

	/// <summary>
	/// Class representing a UI form.
	/// </summary>
	[ProgId("MMDryer.MMDryer_Input_Specif")]
	public partial class MMDryer_Input_Specif : MMTabPage
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MMDryer_Input_Specif"/> class.
		/// </summary>
		public MMDryer_Input_Specif()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the XAML-generated initialization runs.
			this.ViewModelType = typeof(MMDryer_Input_Specif_ViewModel);
			// Loads the XAML markup of this partial class, building the tab page's controls.
			this.InitializeComponent();
		}

	}
}
