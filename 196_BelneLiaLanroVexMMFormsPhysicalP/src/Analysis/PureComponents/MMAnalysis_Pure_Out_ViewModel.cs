/*
 * Exposes the Output PROPTAB node as accres, and declares a tab item property that lists "@accres"
 * among its accessible data paths, so the tab is tied to that output node.
 */
using System.Windows;
using System.Windows.Automation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
	public class MMAnalysis_Pure_Out_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register(
			"accres", typeof(MMAnalysis_Pure_Out_ViewModel), 
			new CxvVariableProperty
			{
				DataPath = "@main.Output.Prop Data.PROPTAB"
			});

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var", typeof(MMAnalysis_Pure_Out_ViewModel), 
			new CxvTabItemProperty { AccessibleDataPaths = { "@accres" } });

		public object accres
		{
			get
			{
				return GetValue(accres_Property);
			}
		}

		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
	}
}
