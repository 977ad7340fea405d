using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Interaction logic for MMRadfrac_Reacti_Conver.xaml.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Reacti_Conver")]
	public partial class MMRadfrac_Reacti_Conver : MMTabPage
	{
		public MMRadfrac_Reacti_Conver()
		{
			// Set before InitializeComponent, as in the other forms, so the page's bindings
			// resolve against this view model type.
			this.ViewModelType = typeof(MMRadfrac_Reacti_Conver_ViewModel);
			this.InitializeComponent();
		}
	}
}
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// The view model for MMRadfrac_Reacti_Conver.
	/// </summary>
	public partial class MMRadfrac_Reacti_Conver_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration fraKey_Comp_rec_id_Property;

		public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property;

		public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property;

		public static readonly CxvPropertyDeclaration grdConversion_GridData_Property;
		
		/// <summary>
		/// Gets the value of fraKey_Comp_rec_id.
		/// </summary>
		public object fraKey_Comp_rec_id
		{
			get { return this.GetValue(fraKey_Comp_rec_id_Property); }
		}
		
		/// <summary>
		/// Gets the value of MMMenuButton1_var2.
		/// </summary>
		public object MMMenuButton1_var2
		{
			get { return this.GetValue(MMMenuButton1_var2_Property); }
		}
		
		/// <summary>
		/// Gets the value of MMMenuButton1_var1.
		/// </summary>
		public object MMMenuButton1_var1
		{
			get { return this.GetValue(MMMenuButton1_var1_Property); }
		}
		
		/// <summary>
		/// Gets the value of grdConversion_GridData.
		/// </summary>
		public object grdConversion_GridData
		{
			get { return this.GetValue(grdConversion_GridData_Property); }
		}
		
		/// <summary>
		/// Initializes a new instance of the MMRadfrac_Reacti_Conver_ViewModel class.
		/// </summary>
		public MMRadfrac_Reacti_Conver_ViewModel()
		{
			
		}

		/// <summary>
		/// Initializes the MMRadfrac_Reacti_Conver_ViewModel class.
		/// </summary>
		static MMRadfrac_Reacti_Conver_ViewModel()
		{
			// Exposes the current rec_id parameter so the group box can react to which entry is
			// selected.
			fraKey_Comp_rec_id_Property = CxvPropertyDeclaration.Register("fraKey_Comp_rec_id", typeof(MMRadfrac_Reacti_Conver_ViewModel), new CxvParameterProperty(){Parameter = "rec_id"});
			// Shares the rec_id parameter with fraKey_Comp_rec_id. A change made through the combo
			// is therefore seen by every binding that tests or paths on rec_id.
			MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMRadfrac_Reacti_Conver_ViewModel), new CxvParameterProperty(){Parameter = "rec_id"});
			// The combo lists the children of CONV, and picking one writes back through
			// MMMenuButton1_var2, which is the rec_id parameter. Creating a new entry prompts with
			// "Stage: ", so the keys the user adds here are stage entries.
			MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMRadfrac_Reacti_Conver_ViewModel), new CxvAdvCollectionProperty(){DataPath = "@main.Input.CONV", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Stage: ", CreateNewPromptResourceKey = "MMRadfrac_Reacti_Conver_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_"});
			// The grid has one row per child of the CONV entry for the selected rec_id, and each
			// row's child id becomes the index "y". Rows are enabled only when rec_id is set and
			// that entry reports can_enter equal to 1. Both tests must pass. For example, with no
			// reaction chosen, the grid stays disabled whatever can_enter holds.
			grdConversion_GridData_Property = CxvPropertyDeclaration.Register("grdConversion_GridData", typeof(MMRadfrac_Reacti_Conver_ViewModel), new CxvVectorProperty(){ItemType = typeof(MMRadfrac_Reacti_Conver_ViewModel.grdConversion_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){DataPath = "@main.Input.CONV.@rec_id", UseChildId = true, Name = "y"}, IsEnabledCondition = new CxvLogicalTest(){SubConditions = { new CxvLogicalTest(){Parameter = "rec_id", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqualTo}, new CxvLogicalTest(){DataPath = "@main.Input.CONV.@rec_id", DataAttribute = "can_enter", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo, Value = 1} }}});
		}
		
		/// <summary>
		/// Defines the view model for the items of the MMRadfrac_Reacti_Conver_ViewModel.grdConversion_GridData collection.
		/// </summary>
		public class grdConversion_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Each row resolves its paths through the grid's "y" index and the page's rec_id
			/// parameter. Row properties read nothing until both are available.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;

			public static readonly CxvPropertyDeclaration txtCONV_var1_Property;
			
			/// <summary>
			/// Gets the value of MMSpinBox1_var1.
			/// </summary>
			public object MMSpinBox1_var1
			{
				get { return this.GetValue(MMSpinBox1_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of txtCONV_var1.
			/// </summary>
			public object txtCONV_var1
			{
				get { return this.GetValue(txtCONV_var1_Property); }
			}
			
			/// <summary>
			/// Initializes a new instance of the grdConversion_GridData_ItemTemplate class.
			/// </summary>
			public grdConversion_GridData_ItemTemplate()
			{
				
			}

			/// <summary>
			/// Initializes the grdConversion_GridData_ItemTemplate class.
			/// </summary>
			static grdConversion_GridData_ItemTemplate()
			{
				// Binds to the same path as txtCONV_var1 but exposed as a Stage value, so the spin
				// box shows the row's stage rather than the conversion number.
				MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(grdConversion_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Stage, DataPath = "@main.Input.CONV.@rec_id.@y"});
				// The conversion cell adds its own rec_id check on top of the grid-wide condition.
				// It stays disabled whenever no entry is selected, even if the grid condition
				// changes.
				txtCONV_var1_Property = CxvPropertyDeclaration.Register("txtCONV_var1", typeof(grdConversion_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.CONV.@rec_id.@y", IsEnabledCondition = new CxvLogicalTest(){Parameter = "rec_id", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqualTo}});
			}
		}
	}
}
