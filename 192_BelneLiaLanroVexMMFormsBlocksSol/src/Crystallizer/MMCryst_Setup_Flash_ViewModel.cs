/*
 * Exposes four read-only values for the flash tab page. Each value is a property that calls
 * GetValue with a static declaration registered against a path under @main.Input. Two of these
 * declarations also carry an enabling test on a path under @main.CC Nodes, so their enabled state
 * depends on that node instead of being fixed.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	public class MMCryst_Setup_Flash_ViewModel : MMTabPageViewModel
	{



		public MMCryst_Setup_Flash_ViewModel() : base()
		{

		}

		public object spnMaxit_display
		{
			get { return GetValue(spnMaxit_display_Property); }
		}
		/// <summary>
		/// Static readonly fields are initialized before the class is first used, so each
		/// declaration exists before its getter can read it; the registered name string equals the
		/// property name.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnMaxit_display_Property =
			CxvPropertyDeclaration.Register("spnMaxit_display",
				typeof(MMCryst_Setup_Flash_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.FLASH_MAXIT"
			
				}
					
			);

		public object lbtuTol_display
		{
			get { return GetValue(lbtuTol_display_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuTol_display_Property =
			CxvPropertyDeclaration.Register("lbtuTol_display",
				typeof(MMCryst_Setup_Flash_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.FLASH_TOL"
			
				}
					
			);

		public object lbtuP_est_display
		{
			get { return GetValue(lbtuP_est_display_Property); }
		}
		/// <summary>
		/// Unlike the first two declarations, this one and the next add an IsEnabledCondition: this
		/// one reads EXISTSP and the next reads EXISTST.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuP_est_display_Property =
			CxvPropertyDeclaration.Register("lbtuP_est_display",
				typeof(MMCryst_Setup_Flash_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.P_EST",
					IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXISTSP" }
			
				}
					
			);

		public object lbtuT_est_display
		{
			get { return GetValue(lbtuT_est_display_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuT_est_display_Property =
			CxvPropertyDeclaration.Register("lbtuT_est_display",
				typeof(MMCryst_Setup_Flash_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.T_EST",
					IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXISTST" }
			
				}
					
			);
	}
}
