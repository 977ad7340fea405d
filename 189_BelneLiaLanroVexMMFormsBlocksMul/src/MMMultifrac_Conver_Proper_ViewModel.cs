/*
 * View model for the Conver_Proper tab, with three properties that are each registered once in the
 * static constructor and read through GetValue by a getter-only accessor. Two of them bind a
 * single data path under @main.Input. The third maps three labelled options onto one variable
 * bound to @main.Input.KMODEL, pairing each option with a code (X, Y or K) for that variable.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public class MMMultifrac_Conver_Proper_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Assigned in the static constructor below; readonly, so no other code can replace it once
		/// the type is initialized.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuKBBMAX_var1_Property;

		public object lbtuKBBMAX_var1
		{
			get
			{
				return base.GetValue(MMMultifrac_Conver_Proper_ViewModel.lbtuKBBMAX_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboKmodel_MultiMap_Property;

		public object cboKmodel_MultiMap
		{
			get
			{
				return base.GetValue(MMMultifrac_Conver_Proper_ViewModel.cboKmodel_MultiMap_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboHmodel2_display_Property;

		public object cboHmodel2_display
		{
			get
			{
				return base.GetValue(MMMultifrac_Conver_Proper_ViewModel.cboHmodel2_display_Property);
			}
		}

		/// <summary>
		/// Registers all three declarations when the type is first used, which C# guarantees
		/// happens before any instance reads them through GetValue.
		/// </summary>
		static MMMultifrac_Conver_Proper_ViewModel()
		{
			 MMMultifrac_Conver_Proper_ViewModel.lbtuKBBMAX_var1_Property = CxvPropertyDeclaration.Register("lbtuKBBMAX_var1", typeof(MMMultifrac_Conver_Proper_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.KBBMAX"
			});
			 // Variables lists the one bound variable. Each option's Values entry refers to it by
			 // the string cboKmodel_display, so that Name and every Variable string below have to
			 // stay equal.
			 MMMultifrac_Conver_Proper_ViewModel.cboKmodel_MultiMap_Property = CxvPropertyDeclaration.Register("cboKmodel_MultiMap", typeof(MMMultifrac_Conver_Proper_ViewModel), new CxvMultiMapProperty
			{
				 Variables =
				{
					new CxvMultiMapVariable
					{
						Name = "cboKmodel_display",
						DataPath = "@main.Input.KMODEL"
					}
				},
				 Options =
				{
					new CxvMultiMapOption
					{
						// Display is the plain label and DisplayResourceKey is a resource key for
						// it. Value names the option itself, while Values holds the code tied to
						// cboKmodel_display, which is X here.
						Display = "Liquid mole fraction",
						DisplayResourceKey = "MMMultifrac_Conver_Proper_ViewModel__CxvMultiMapOption_Display_Liquid_mole_fraction",
						Value = "cboKmodel_MultiMapOption_1",
						 Values =
						{
							new CxvMultiMapValue
							{
								Variable = "cboKmodel_display",
								Value = "X"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Vapor mole fraction",
						DisplayResourceKey = "MMMultifrac_Conver_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_mole_fraction",
						Value = "cboKmodel_MultiMapOption_2",
						 Values =
						{
							new CxvMultiMapValue
							{
								Variable = "cboKmodel_display",
								Value = "Y"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Vapor mole fraction / (1 + K value)",
						DisplayResourceKey = "MMMultifrac_Conver_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_mole_fraction____1___K_value_",
						Value = "cboKmodel_MultiMapOption_3",
						 Values =
						{
							new CxvMultiMapValue
							{
								Variable = "cboKmodel_display",
								Value = "K"
							}
						}
					}
				}
			});
			 MMMultifrac_Conver_Proper_ViewModel.cboHmodel2_display_Property = CxvPropertyDeclaration.Register("cboHmodel2_display", typeof(MMMultifrac_Conver_Proper_ViewModel), new CxvVariableProperty
			{
				 ExposeAs = CxvVariableTypeCode.Options,
				DataPath = "@main.Input.HMODEL2",
				DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.Value1)
			});
		}
	}
}
