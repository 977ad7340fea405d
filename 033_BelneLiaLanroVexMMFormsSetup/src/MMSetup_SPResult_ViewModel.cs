/*
 * Tab view model that exposes @main.Output.COST as cost. Its tab item lists that variable under
 * AccessibleDataPaths, not under the complete or entered paths that the input tab uses.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_SPResult_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration cost_Property = CxvPropertyDeclaration.Register("cost", typeof (MMSetup_SPResult_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.COST"
		});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMSetup_SPResult_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@cost"
			}
		});

		public Object cost
		{
			get
			{
				return this.GetValue(cost_Property);
			}
		}

		public Object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}
	}
}
