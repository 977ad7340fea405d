/*
 * Declares the view model behind that tab as three static property declarations, each registered
 * once for the type. Each declaration binds to data paths built from @-prefixed segments such as
 * @main and @parent. Read-only getters return the current values through GetValue. The tab item's
 * complete paths list the EXTRATIN path and the SubobjectNode property.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_PTrRate_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register("SubobjectNode",typeof(MMRadfrac_PTrRate_ViewModel),new CxvVariableProperty { DataPath = "@main"});
		public static readonly CxvPropertyDeclaration EXTRATIN_Property = CxvPropertyDeclaration.Register("EXTRATIN",typeof(MMRadfrac_PTrRate_ViewModel),new CxvVariableProperty { DataPath = "@main.@parent.@parent.CC Nodes.EXTRATIN"});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",typeof(MMRadfrac_PTrRate_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@main.@parent.@parent.CC Nodes.EXTRATIN", "@SubobjectNode" }});
		public object SubobjectNode
		{
			get
			{
				return GetValue(SubobjectNode_Property);
			}
		}

		public object EXTRATIN
		{
			get
			{
				return GetValue(EXTRATIN_Property);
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
