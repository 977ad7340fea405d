/*
 * Declares a two-option selector that switches a component balance between a mole basis and a mass
 * basis. Two logical properties each test the selector's Value, and each drives the visibility of
 * one grid per option. When Value holds one of the two option strings, exactly one of
 * grdBasisMole_Visibility and grdBasisMass_Visibility matches. On the first data update only, the
 * selector path is given the mole option before the base update runs. The three read-only
 * properties return the registered values.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Result_Balanc_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Option 1 maps ComponentBalanceMode to Mole and option 2 maps it to Mass. The option
		/// Value strings are what the logical tests below compare against, so renaming them means
		/// changing those tests too.
		/// </summary>
		public static readonly CxvPropertyDeclaration ComponentBalance_MultiMap_Property = CxvPropertyDeclaration.Register("ComponentBalance_MultiMap", typeof(MMBatchOp_Result_Balanc_ViewModel), new CxvMultiMapProperty {
			Variables = {
				new CxvMultiMapVariable { Name = "ComponentBalanceMode", Parameter = "profileTPFQMode" }
			},
			Options = {
				new CxvMultiMapOption { Display = TormedorResources.MMGeneric_Balanc_MMFText0, Value = "ComponentBalance_MultiMap_1", Values = {
							new CxvMultiMapValue { Variable="ComponentBalanceMode", Value="Mole" }
						}
				},
				new CxvMultiMapOption { Display = TormedorResources.MMGeneric_Balanc_MMFText1, Value = "ComponentBalance_MultiMap_2", Values = {
							new CxvMultiMapValue { Variable="ComponentBalanceMode", Value="Mass" }
						}
				}
			}
		});
		public static readonly CxvPropertyDeclaration grdBasisMole_Visibility_Property = CxvPropertyDeclaration.Register("grdBasisMole_Visibility", typeof(MMBatchOp_Result_Balanc_ViewModel), new CxvLogicalProperty {
			Tests = {
				new CxvLogicalTest { PropertyPath = "ComponentBalance_MultiMap.Value", Value = "ComponentBalance_MultiMap_1" }
			}
		});
		public static readonly CxvPropertyDeclaration grdBasisMass_Visibility_Property = CxvPropertyDeclaration.Register("grdBasisMass_Visibility", typeof(MMBatchOp_Result_Balanc_ViewModel), new CxvLogicalProperty {
			Tests = {
				new CxvLogicalTest { PropertyPath = "ComponentBalance_MultiMap.Value", Value = "ComponentBalance_MultiMap_2" }
			}
		});

		protected override void OnUpdateData()
		{
			if (IsInitialUpdate)
			{
				ResolveUpdateViewPropertyPath("ComponentBalance_MultiMap.Value", "ComponentBalance_MultiMap_1");
			}
			base.OnUpdateData();
		}

		public object ComponentBalance_MultiMap {get {return GetValue(ComponentBalance_MultiMap_Property);}}
		public object grdBasisMole_Visibility {get {return GetValue(grdBasisMole_Visibility_Property);}}
		public object grdBasisMass_Visibility {get {return GetValue(grdBasisMass_Visibility_Property);}}
	}
}
