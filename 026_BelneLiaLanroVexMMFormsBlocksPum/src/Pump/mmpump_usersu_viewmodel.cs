/*
 * Declares a view model with four read-only values, each read through GetValue from a registered
 * property declaration. Three of them bind to variables under the "@main.CC Nodes" data path. The
 * fourth is a tab-item property whose complete, accessible and entered states refer back to those
 * three by their "@" names.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	/// <summary>MMPump.MMPump_UserSu View Model</summary>
	public class MMPump_UserSu_ViewModel : MMTabPageViewModel
	{
		public object subcm
		{
			get
			{
				// Returns whatever GetValue holds for the declaration, typed only as object.
				return this.GetValue(subcm_Property);
			}
		}

		public object users
		{
			get
			{
				return this.GetValue(users_Property);
			}
		}

		public object entsub
		{
			get
			{
				return this.GetValue(entsub_Property);
			}
		}

		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}

		/// <summary>Identifies the <see cref="subcm"/> CSO property.</summary>
		public static readonly CxvPropertyDeclaration subcm_Property = CxvPropertyDeclaration.Register("subcm", typeof(MMPump_UserSu_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.SUBCM" });

		/// <summary>Identifies the <see cref="users"/> CSO property.</summary>
		public static readonly CxvPropertyDeclaration users_Property = CxvPropertyDeclaration.Register("users", typeof(MMPump_UserSu_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.USERS" });

		/// <summary>Identifies the <see cref="entsub"/> CSO property.</summary>
		public static readonly CxvPropertyDeclaration entsub_Property = CxvPropertyDeclaration.Register("entsub", typeof(MMPump_UserSu_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTSUB" });

		/// <summary>Identifies the <see cref="tab0_var"/> CSO property.</summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPump_UserSu_ViewModel),
			new CxvTabItemProperty() { CompleteDataPaths = { "@subcm" }, AccessibleDataPaths = { "@users" }, EnteredDataPaths = { "@entsub" }, });
	}
}
