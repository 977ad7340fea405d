/*
 * View model for that input tab. The data property reads the DATA node under CC Nodes of the main
 * data. The tab-item property lists @data, the name of that same property, in its
 * CompleteDataPaths, so the tab item is tied to that node. Each getter only returns its registered
 * value through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_UNIFAC_Groups
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public class MMParam_PureUni_Input_ViewModel : MMTabPageViewModel
	{
		#region " View Model"

		public static readonly CxvPropertyDeclaration data_Property = CxvPropertyDeclaration.Register("data", typeof(MMParam_PureUni_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.DATA"
		});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMParam_PureUni_Input_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@data"
			}
		});

		#endregion

		#region " Local code"

		public object data
		{
			get { return GetValue(data_Property); }
		}

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		#endregion
	}
}
