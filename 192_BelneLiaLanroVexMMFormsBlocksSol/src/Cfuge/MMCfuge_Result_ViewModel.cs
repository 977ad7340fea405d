/*
 * View model for the result tab that exposes the residual moisture output and declares a tab item
 * tied to it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	public class MMCfuge_Result_ViewModel : MMTabPageViewModel
	{
		public object resmoisture
		{
			get
			{
				return this.GetValue(resmoisture_Property);
			}
		}

		public static readonly CxvPropertyDeclaration resmoisture_Property = CxvPropertyDeclaration.Register("resmoisture", typeof(MMCfuge_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.RESMOISTURE"});

		public object tab3_var
		{
			get
			{
				return this.GetValue(tab3_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMCfuge_Result_ViewModel), new CxvTabItemProperty {AccessibleDataPaths = {"@resmoisture"}});
	}
}
