/*
 * View model for the emulsion parameter tab page: two read-only properties bound to the EMRAI node
 * under CC Nodes and to its @CURRXN child, plus two tab-item properties. Each getter only returns
 * GetValue for its registered declaration, and nothing is kept in instance fields.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	public class MMEmulsion_Param_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration CCEMRAI_Property = CxvPropertyDeclaration.Register("CCEMRAI", typeof(MMEmulsion_Param_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.EMRAI"
		});
		public object CCEMRAI
		{
			get
			{
				return this.GetValue(MMEmulsion_Param_ViewModel.CCEMRAI_Property);
			}
		}
		public static readonly CxvPropertyDeclaration CCEMRA1_Property = CxvPropertyDeclaration.Register("CCEMRA1", typeof(MMEmulsion_Param_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.EMRAI.@CURRXN"
		});
		public object CCEMRA1
		{
			get
			{
				return this.GetValue(MMEmulsion_Param_ViewModel.CCEMRA1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEmulsion_Param_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CCEMRAI"
			}
		});
		public object tab0_var
		{
			get
			{
				return this.GetValue(MMEmulsion_Param_ViewModel.tab0_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEmulsion_Param_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@CCEMRAI"
			}
		});
		public object tab1_var
		{
			get
			{
				return this.GetValue(MMEmulsion_Param_ViewModel.tab1_var_Property);
			}
		}
		public MMEmulsion_Param_ViewModel()
		{
		}
	}
}
