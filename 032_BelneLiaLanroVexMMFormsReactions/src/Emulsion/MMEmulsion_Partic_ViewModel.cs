/*
 * View model for the emulsion particle tab page: five read-only properties bound to nodes under
 * @main.CC Nodes, and two tab-item properties that refer to them. Getters only return GetValue for
 * their declarations. Each tab item pairs complete paths with an entered path, both written as @
 * plus a property name registered in this class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	public class MMEmulsion_Partic_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Property names and node names differ: CCPartic reads RADEX and CCPhase further down
		/// reads SPLIT, so match on DataPath, not on the property name.
		/// </summary>
		public static readonly CxvPropertyDeclaration CCPartic_Property = CxvPropertyDeclaration.Register("CCPartic", typeof(MMEmulsion_Partic_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.RADEX"
		});
		public object CCPartic
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.CCPartic_Property);
			}
		}
		public static readonly CxvPropertyDeclaration CCEmul_Property = CxvPropertyDeclaration.Register("CCEmul", typeof(MMEmulsion_Partic_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.EMULP"
		});
		public object CCEmul
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.CCEmul_Property);
			}
		}
		public static readonly CxvPropertyDeclaration CCPhase_Property = CxvPropertyDeclaration.Register("CCPhase", typeof(MMEmulsion_Partic_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPLIT"
		});
		public object CCPhase
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.CCPhase_Property);
			}
		}
		public static readonly CxvPropertyDeclaration ENTPHA_Property = CxvPropertyDeclaration.Register("ENTPHA", typeof(MMEmulsion_Partic_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPHA"
		});
		public object ENTPHA
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.ENTPHA_Property);
			}
		}
		public static readonly CxvPropertyDeclaration ENTPAR_Property = CxvPropertyDeclaration.Register("ENTPAR", typeof(MMEmulsion_Partic_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPAR"
		});
		public object ENTPAR
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.ENTPAR_Property);
			}
		}
		/// <summary>
		/// First tab: its complete path comes from CCPhase (the SPLIT node) and its entered path
		/// from ENTPHA.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEmulsion_Partic_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CCPhase"
			},
			EnteredDataPaths = 
			{
				"@ENTPHA"
			}
		});
		public object tab0_var
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.tab0_var_Property);
			}
		}
		/// <summary>
		/// The second tab lists two complete paths, CCEmul (EMULP) and CCPartic (RADEX), but a
		/// single entered path, ENTPAR; ENTPHA and ENTPAR are not shared between the tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEmulsion_Partic_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CCEmul",
				"@CCPartic"
			},
			EnteredDataPaths = 
			{
				"@ENTPAR"
			}
		});
		public object tab1_var
		{
			get
			{
				return base.GetValue(MMEmulsion_Partic_ViewModel.tab1_var_Property);
			}
		}
		public MMEmulsion_Partic_ViewModel()
		{
		}
	}
}
