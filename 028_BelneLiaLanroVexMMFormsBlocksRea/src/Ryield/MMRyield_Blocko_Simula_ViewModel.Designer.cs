using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	public class MMRyield_Blocko_Simula_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox1_MultiMap",
			typeof(MMRyield_Blocko_Simula_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox1_var1",
						DataPath = "@main.Input.FLASH_METHOD"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "Inside-Out",
						DisplayResourceKey = "MMRyield_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out",
						Value = "MMComboBox1_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox1_var1",
								Value = "INSIDE-OUT"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Gibbs",
						DisplayResourceKey = "MMRyield_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs",
						Value = "MMComboBox1_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox1_var1",
								Value = "GIBBS"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "User",
						DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
						Value = "MMComboBox1_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox1_var1",
								Value = "USER"
							}
						}
					}
				}
			}
		);

		public object MMComboBox1_MultiMap
		{
			get { return GetValue(MMComboBox1_MultiMap_Property); }
		}
		
		public static readonly CxvPropertyDeclaration chkBypass_atombalchk_Property = CxvPropertyDeclaration.Register(
			"chkBypass_atombalchk",
			typeof(MMRyield_Blocko_Simula_ViewModel),
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.ATOM_BAL_CHK",
				DefaultValue = true,
				TrueValue = "YES",
				FalseValue = "NO"
			}
		);
		
		public object chkBypass_atombalchk
		{
			get { return GetValue(chkBypass_atombalchk_Property); }
		}
		
		public static readonly CxvPropertyDeclaration chkRetension_restart_Property = CxvPropertyDeclaration.Register(
			"chkRetension_restart",
			typeof(MMRyield_Blocko_Simula_ViewModel),
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.RESTART",
				TrueValue = "NO",
				FalseValue = "YES"
			}
		);
		
		public object chkRetension_restart
		{
			get { return GetValue(chkRetension_restart_Property); }
		}
		
		public static readonly CxvPropertyDeclaration chkBalance_EnergyBal_Property = CxvPropertyDeclaration.Register(
			"chkBalance_EnergyBal",
			typeof(MMRyield_Blocko_Simula_ViewModel),
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.ENERGY_BAL",
				TrueValue = "YES",
				FalseValue = "NO"
			}
		);
		
		public object chkBalance_EnergyBal
		{
			get { return GetValue(chkBalance_EnergyBal_Property); }
		}
	}
}
