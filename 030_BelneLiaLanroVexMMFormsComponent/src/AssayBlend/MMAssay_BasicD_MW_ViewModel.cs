/*
 * View model for the MW tab: one value read from @main.Input.MW and a grid whose rows follow the
 * children of @main.Input.MW_MW. Each property is declared statically through
 * CxvPropertyDeclaration.Register. Each is exposed only through a getter that calls GetValue, and
 * no setters are declared here.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	public class MMAssay_BasicD_MW_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Plain variable binding with no enabling condition or exposure option, unlike the grid
		/// cells below.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMAssay_BasicD_MW_ViewModel), new CxvVariableProperty
			{
					DataPath = "@main.Input.MW"
																																																																			});
		public object MMLBUText1_var1
		{
			get { return GetValue(MMLBUText1_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration grdMWMW_GridData_Property = CxvPropertyDeclaration.Register("grdMWMW_GridData", typeof(MMAssay_BasicD_MW_ViewModel), new CxvVectorProperty
		{
				ItemType = typeof(grdMWMW_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main.Input.MW_MW",
					Name="y",
					UseChildId = true
				}
			});

		public object grdMWMW_GridData
		{
			get { return GetValue(grdMWMW_GridData_Property); }
		}
		/// <summary>
		/// One instance is created per grid row, and its data paths resolve against that row's y
		/// index.
		/// </summary>
		public class grdMWMW_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtMW_MW_MW_Property = CxvPropertyDeclaration.Register("txtMW_MW_MW", typeof(MMAssay_BasicD_MW_ViewModel.grdMWMW_GridData_ItemTemplate), new CxvVariableProperty
				{
						DataPath = "@main.Input.MW_MW.@y"
																																																					});
			public object txtMW_MW_MW
			{
				get { return GetValue(txtMW_MW_MW_Property); }
			}
			/// <summary>
			/// Bound to the same row path as txtMW_MW_MW, but ExposeAs is set to CreateVectorArray,
			/// which sets how this cell's value is exposed.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtPCTDIST_PctDist_Property = CxvPropertyDeclaration.Register("txtPCTDIST_PctDist", typeof(MMAssay_BasicD_MW_ViewModel.grdMWMW_GridData_ItemTemplate), new CxvVariableProperty
				{
						ExposeAs = CxvVariableTypeCode.CreateVectorArray,
						DataPath = "@main.Input.MW_MW.@y"
																																																					});
			public object txtPCTDIST_PctDist
			{
				get { return GetValue(txtPCTDIST_PctDist_Property); }
			}
		}
	}
}
