using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// The view model for MMRadfrac_Reacti_Holdup.
	/// </summary>
	public partial class MMRadfrac_Reacti_Holdup_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration grdHoldups_GridData_Property;

		public static readonly CxvPropertyDeclaration txtLHLDP_Basis_var1_Property;

		public static readonly CxvPropertyDeclaration txtLHLDP_Units_var1_Property;

		public static readonly CxvPropertyDeclaration txtVHLDP_Basis_var1_Property;

		public static readonly CxvPropertyDeclaration txtVHLDP_Units_var1_Property;
		
		/// <summary>
		/// Gets the value of grdHoldups_GridData.
		/// </summary>
		public object grdHoldups_GridData
		{
			get { return this.GetValue(grdHoldups_GridData_Property); }
		}
		
		/// <summary>
		/// Gets the value of txtLHLDP_Basis_var1.
		/// </summary>
		public object txtLHLDP_Basis_var1
		{
			get { return this.GetValue(txtLHLDP_Basis_var1_Property); }
		}
		
		/// <summary>
		/// Gets the value of txtLHLDP_Units_var1.
		/// </summary>
		public object txtLHLDP_Units_var1
		{
			get { return this.GetValue(txtLHLDP_Units_var1_Property); }
		}
		
		/// <summary>
		/// Gets the value of txtVHLDP_Basis_var1.
		/// </summary>
		public object txtVHLDP_Basis_var1
		{
			get { return this.GetValue(txtVHLDP_Basis_var1_Property); }
		}
		
		/// <summary>
		/// Gets the value of txtVHLDP_Units_var1.
		/// </summary>
		public object txtVHLDP_Units_var1
		{
			get { return this.GetValue(txtVHLDP_Units_var1_Property); }
		}
		
		/// <summary>
		/// Initializes a new instance of the MMRadfrac_Reacti_Holdup_ViewModel class.
		/// </summary>
		public MMRadfrac_Reacti_Holdup_ViewModel()
		{
			
		}

		/// <summary>
		/// Initializes the MMRadfrac_Reacti_Holdup_ViewModel class.
		/// </summary>
		static MMRadfrac_Reacti_Holdup_ViewModel()
		{
			// Rows are counted from the children of HOLD_STAGE2, and their child ids supply "y".
			// Every other column in a row is looked up under that same id. A HOLD_STAGE2 with
			// three children gives three rows, even if LHLDP or VHLDP holds more or fewer entries.
			grdHoldups_GridData_Property = CxvPropertyDeclaration.Register("grdHoldups_GridData", typeof(MMRadfrac_Reacti_Holdup_ViewModel), new CxvVectorProperty(){ItemType = typeof(MMRadfrac_Reacti_Holdup_ViewModel.grdHoldups_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){DataPath = "@main.Input.HOLD_STAGE2", UseChildId = true, Name = "y"}});
			// Basis and units come from the same LHLDP node. Basis reads its "Basis" attribute,
			// while units read the node itself, so both follow whatever LHLDP carries.
			txtLHLDP_Basis_var1_Property = CxvPropertyDeclaration.Register("txtLHLDP_Basis_var1", typeof(MMRadfrac_Reacti_Holdup_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.LHLDP", DataAttribute = "Basis"});
			txtLHLDP_Units_var1_Property = CxvPropertyDeclaration.Register("txtLHLDP_Units_var1", typeof(MMRadfrac_Reacti_Holdup_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.LHLDP"});
			// The same split between basis and units applies to VHLDP.
			txtVHLDP_Basis_var1_Property = CxvPropertyDeclaration.Register("txtVHLDP_Basis_var1", typeof(MMRadfrac_Reacti_Holdup_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.VHLDP", DataAttribute = "Basis"});
			txtVHLDP_Units_var1_Property = CxvPropertyDeclaration.Register("txtVHLDP_Units_var1", typeof(MMRadfrac_Reacti_Holdup_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.VHLDP"});
		}
		
		/// <summary>
		/// Defines the view model for the items of the MMRadfrac_Reacti_Holdup_ViewModel.grdHoldups_GridData collection.
		/// </summary>
		public class grdHoldups_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Initialized inline instead of in a static constructor. Registration still happens
			/// before first use of the type, because static field initializers run then.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLHLDP_var1_Property = CxvPropertyDeclaration.Register("txtLHLDP_var1", typeof(grdHoldups_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.LHLDP.@y"});

			/// <summary>
			/// The first stage spinner reads HOLD_STAGE1 under the row's "y", while the row count
			/// comes from HOLD_STAGE2. Both lists therefore have to share child ids for a row to
			/// show a matching stage range.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnHOLD_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnHOLD_STAGE2_var1", typeof(grdHoldups_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.HOLD_STAGE1.@y"});

			/// <summary>
			/// The second stage spinner reads HOLD_STAGE2, the same node that defines the rows.
			/// This column always has a value for every row shown.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnHOLD_STAGE2a_var1_Property = CxvPropertyDeclaration.Register("spnHOLD_STAGE2a_var1", typeof(grdHoldups_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.HOLD_STAGE2.@y"});

			/// <summary>
			/// Vapor holdup uses the same "y" index as the liquid column, so both holdups in a row
			/// belong to one stage range.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVHLDP_var1_Property = CxvPropertyDeclaration.Register("txtVHLDP_var1", typeof(grdHoldups_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.VHLDP.@y"});
			
			/// <summary>
			/// Gets the value of txtLHLDP_var1.
			/// </summary>
			public object txtLHLDP_var1
			{
				get { return this.GetValue(txtLHLDP_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of spnHOLD_STAGE2_var1.
			/// </summary>
			public object spnHOLD_STAGE2_var1
			{
				get { return this.GetValue(spnHOLD_STAGE2_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of spnHOLD_STAGE2a_var1.
			/// </summary>
			public object spnHOLD_STAGE2a_var1
			{
				get { return this.GetValue(spnHOLD_STAGE2a_var1_Property); }
			}
			
			/// <summary>
			/// Gets the value of txtVHLDP_var1.
			/// </summary>
			public object txtVHLDP_var1
			{
				get { return this.GetValue(txtVHLDP_var1_Property); }
			}
			
			/// <summary>
			/// Initializes a new instance of the grdHoldups_GridData_ItemTemplate class.
			/// </summary>
			public grdHoldups_GridData_ItemTemplate()
			{
				
			}
		}
	}
}
