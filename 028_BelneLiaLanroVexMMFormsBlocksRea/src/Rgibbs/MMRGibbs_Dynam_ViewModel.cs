/*
 * Declares a dynamics tab view model with three values bound to SHT0, DYNCSH0 and UCSH0 under
 * @main.CC Nodes, each with a localized disabled prompt. A tab item declaration then names those
 * three values as the tab's complete, accessible and entered paths.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
	public class MMRGibbs_Dynam_ViewModel : MMTabPageViewModel
	{
		#region sht0 Declaration Block

		/// <summary>
		/// Value at CC Nodes.SHT0; its disabled prompt text comes from the localized Resources
		/// class.
		/// </summary>
		public static readonly CxvPropertyDeclaration sht0_Property = CxvPropertyDeclaration.Register(
			"sht0",
			typeof(MMRGibbs_Dynam_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SHT0",
				DisabledPrompt = Resources.MMRGibbs_Dynam_ViewModel__sht0_DisabledPrompt
			}
			);
		public object sht0
		{
			get { return GetValue(sht0_Property); }
		}
		#endregion

		#region dyncsh0 Declaration Block

		public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register(
			"dyncsh0",
			typeof(MMRGibbs_Dynam_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.DYNCSH0",
				DisabledPrompt = Resources.MMRGibbs_Dynam_ViewModel__dyncsh0_DisabledPrompt
			}
			);
		public object dyncsh0
		{
			get { return GetValue(dyncsh0_Property); }
		}
		#endregion

		#region ucsh0 Declaration Block

		public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register(
			"ucsh0",
			typeof(MMRGibbs_Dynam_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.UCSH0",
				DisabledPrompt = Resources.MMRGibbs_Dynam_ViewModel__ucsh0_DisabledPrompt
			}
			);
		public object ucsh0
		{
			get { return GetValue(ucsh0_Property); }
		}
		#endregion

		#region tab0_var Declaration Block

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMRGibbs_Dynam_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths =
				{
					"@dyncsh0",
				},
				AccessibleDataPaths =
				{
					"@sht0",
				},
				EnteredDataPaths =
				{
					"@ucsh0",
				},
				DisabledPrompt = Resources.MMRGibbs_Dynam_ViewModel__tab0_var_DisabledPrompt
			}
			);
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}
		#endregion
	}
}
