using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// The view model for MMRadfrac_Reacti_Reside.
	/// </summary>
	public partial class MMRadfrac_Reacti_Reside_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property;

		public static readonly CxvPropertyDeclaration lbtuVTIME_var1_Property;

		public static readonly CxvPropertyDeclaration grdTime_GridData_Property;
		
		/// <summary>
		/// Gets the value of lbtuLTIME_var1.
		/// </summary>
		public object lbtuLTIME_var1
		{
			get { return this.GetValue(lbtuLTIME_var1_Property); }
		}
		
		/// <summary>
		/// Gets the value of lbtuVTIME_var1.
		/// </summary>
		public object lbtuVTIME_var1
		{
			get { return this.GetValue(lbtuVTIME_var1_Property); }
		}
		
		/// <summary>
		/// Gets the value of grdTime_GridData.
		/// </summary>
		public object grdTime_GridData
		{
			get { return this.GetValue(grdTime_GridData_Property); }
		}
		
		/// <summary>
		/// Initializes a new instance of the MMRadfrac_Reacti_Reside_ViewModel class.
		/// </summary>
		public MMRadfrac_Reacti_Reside_ViewModel()
		{
			
		}

		/// <summary>
		/// Initializes the MMRadfrac_Reacti_Reside_ViewModel class.
		/// </summary>
		static MMRadfrac_Reacti_Reside_ViewModel()
		{
			// The liquid and vapor time nodes are bound at page level as a whole, apart from the
			// per-row values read under "y" in the grid.
			lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMRadfrac_Reacti_Reside_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.LTIME"});
			lbtuVTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_var1", typeof(MMRadfrac_Reacti_Reside_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.VTIME"});
			// Rows are counted from the children of RES_STAGE2, and their child ids become "y".
			// The time and stage columns below are all looked up by that id.
			grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMRadfrac_Reacti_Reside_ViewModel), new CxvVectorProperty(){ItemType = typeof(MMRadfrac_Reacti_Reside_ViewModel.grdTime_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){DataPath = "@main.Input.RES_STAGE2", UseChildId = true, Name = "y"}});
		}
		
		/// <summary>
		/// Defines the view model for the items of the MMRadfrac_Reacti_Reside_ViewModel.grdTime_GridData collection.
		/// </summary>
		public class grdTime_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// As in the holdup grid, the liquid and vapor times in one row share the "y" of a
			/// single stage range.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.LTIME.@y"});

			/// <summary>
			/// Reads RES_STAGE1, while the rows come from RES_STAGE2. The two must share child ids
			/// for the range start to line up with its row.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnRES_STAGE2_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.RES_STAGE1.@y"});

			/// <summary>
			/// Reads the same node that drives the row count, so this column is present for every
			/// row.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnRES_STAGE2a_var1_Property = CxvPropertyDeclaration.Register("spnRES_STAGE2a_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.RES_STAGE2.@y"});

			public static readonly CxvPropertyDeclaration txtVTIME_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.VTIME.@y"});
			
			/// <summary>
			/// Gets the value of txtLTIME_var1.
			/// </summary>
			public object txtLTIME_var1
			{
				get { return this.GetValue(txtLTIME_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of spnRES_STAGE2_var1.
			/// </summary>
			public object spnRES_STAGE2_var1
			{
				get { return this.GetValue(spnRES_STAGE2_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of spnRES_STAGE2a_var1.
			/// </summary>
			public object spnRES_STAGE2a_var1
			{
				get { return this.GetValue(spnRES_STAGE2a_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of txtVTIME_var1.
			/// </summary>
			public object txtVTIME_var1
			{
				get { return this.GetValue(txtVTIME_var1_Property); }
			}
			
			/// <summary>
			/// Initializes a new instance of the grdTime_GridData_ItemTemplate class.
			/// </summary>
			public grdTime_GridData_ItemTemplate()
			{
				
			}
		}
	}
}
