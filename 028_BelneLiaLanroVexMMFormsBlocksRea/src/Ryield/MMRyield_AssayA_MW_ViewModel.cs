/*
 * View model for a tab page that shows the MW and MW_TBP inputs and a grid. The grid has one row
 * for each child of @main.Input.MW_VAL. Static declarations bind each property to a data path. The
 * read-only getters return the bound values through GetValue. A nested item template gives each
 * grid row its own pair of bound cells.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	#region View Model
	
	public class MMRyield_AssayA_MW_ViewModel : MMTabPageViewModel
	{
		#region Property declarations

		public static readonly CxvPropertyDeclaration MMLBUText2_1_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText2_1_var1", typeof( MMRyield_AssayA_MW_ViewModel ), new CxvVariableProperty
			{
				DataPath = "@main.Input.MW_TBP"
			}
		);
		public static readonly CxvPropertyDeclaration grdSG_GridData_Property = CxvPropertyDeclaration.Register( "grdSG_GridData", typeof( MMRyield_AssayA_MW_ViewModel ), new CxvVectorProperty
			{
				ItemType = typeof( grdSG_GridData_ItemTemplate ),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Input.MW_VAL",
					UseChildId = true
				}
			}
		);
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register( "MMLBUText1_var1", typeof( MMRyield_AssayA_MW_ViewModel ), new CxvVariableProperty
			{
				DataPath = "@main.Input.MW"
			}
		);

		#endregion

		#region Properties

		/// <summary>
		/// Each getter only reads through GetValue with the matching static declaration. No setters
		/// are defined here.
		/// </summary>
		public object MMLBUText2_1_var1
		{
			get { return GetValue( MMLBUText2_1_var1_Property ); }
		}
		public object grdSG_GridData
		{
			get { return GetValue( grdSG_GridData_Property ); }
		}
		public object MMLBUText1_var1
		{
			get { return GetValue( MMLBUText1_var1_Property ); }
		}

		#endregion

		#region Construction

		public MMRyield_AssayA_MW_ViewModel()
		{
		}

		#endregion
		#region Child View Models

		#region grdSG_GridData_ItemTemplate

		public class grdSG_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The TBP cell reads the MW_TBP entry whose index matches the row. So a row pairs the
			/// MW_TBP and MW_VAL entries that share the same y.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register( "txtSGMidDist_var1", typeof( grdSG_GridData_ItemTemplate ), new CxvVariableProperty
				{
					DataPath = "@main.Input.MW_TBP.@y"
				}
			);
			public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register( "txtSGvalue_var1", typeof( grdSG_GridData_ItemTemplate ), new CxvVariableProperty
				{
					DataPath = "@main.Input.MW_VAL.@y"
				}
			);

			public object txtSGMidDist_var1
			{
				get { return GetValue( txtSGMidDist_var1_Property ); }
			}
			public object txtSGvalue_var1
			{
				get { return GetValue( txtSGvalue_var1_Property ); }
			}
		}

		#endregion

		#endregion
	}
	
	#endregion

}
