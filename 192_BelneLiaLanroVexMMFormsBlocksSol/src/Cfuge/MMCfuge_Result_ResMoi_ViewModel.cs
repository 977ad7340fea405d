/*
 * View model for the results grid, where each row pairs a RES_M_X value with the RESMOISTURE value
 * at the same position.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	public class MMCfuge_Result_ResMoi_ViewModel : MMTabPageViewModel
	{
		public object grdResMoi_GridData
		{
			get
			{
				return this.GetValue(grdResMoi_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdResMoi_GridData_Property;

		static MMCfuge_Result_ResMoi_ViewModel()
		{
			// The grid gets one row per child of @main.Output.RES_M_X, and each row's index is
			// bound to the name "row" using the child's id; three children give three rows.
			grdResMoi_GridData_Property = CxvPropertyDeclaration.Register("grdResMoi_GridData", typeof(MMCfuge_Result_ResMoi_ViewModel), new CxvVectorProperty {ItemType = typeof(grdResMoi_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = "row", DataPath = "@main.Output.RES_M_X", UseChildId = true}});
		}
		//Item
		public class grdResMoi_GridData_ItemTemplate : MMViewModel
		{
			public object txtRatio_var1
			{
				get
				{
					return this.GetValue(txtRatio_var1_Property);
				}
			}

			public object txtResMoi_var1
			{
				get
				{
					return this.GetValue(txtResMoi_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtRatio_var1_Property = CxvPropertyDeclaration.Register("txtRatio_var1", typeof(grdResMoi_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.RES_M_X.@row"});

			/// <summary>
			/// The index comes from RES_M_X children, so RESMOISTURE needs an entry at each of
			/// those positions.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtResMoi_var1_Property = CxvPropertyDeclaration.Register("txtResMoi_var1", typeof(grdResMoi_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.RESMOISTURE.@row"});
		}
	}
}
