/*
 * Tab view model that ties a tab item's state to two variables under @main.CC Nodes. The tab item
 * lists SPEC as its complete path and ENTN as its entered path. It refers to them through the spec
 * and entn properties by their registered names. On the first data update it also resolves two
 * update parameters.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_SPInput_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof (MMSetup_SPInput_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC"
		});
		public static readonly CxvPropertyDeclaration entn_Property = CxvPropertyDeclaration.Register("entn", typeof (MMSetup_SPInput_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTN"
		});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMSetup_SPInput_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@spec"
			},
			EnteredDataPaths = 
			{
				"@entn"
			}
		});

		public Object spec
		{
			get
			{
				return this.GetValue(spec_Property);
			}
		}

		public Object entn
		{
			get
			{
				return this.GetValue(entn_Property);
			}
		}

		public Object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}

		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			
			// Runs only on the initial update, after the base update has finished, and resolves
			// both NotNeedName and NotNeedType with "NotNull".
			if (this.IsInitialUpdate)
			{
				this.ResolveUpdateParameter("NotNeedName", "NotNull");
				this.ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}		
	}
}
