/*
 * View model for a units tab page that binds one variable to "@main.CC Nodes.MAIN" and exposes one
 * tab item built on it.
 */
using System.IO.Packaging;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls;
using System.Windows;
namespace BelneLia.LanroVex.MMForms.Setup
{
public class MMSetup_Units_ViewModel : MMTabPageViewModel
{
	#region IFList Members
	public static readonly CxvPropertyDeclaration var1_Property =
	CxvPropertyDeclaration.Register(
	"var1", 
	typeof(MMSetup_Units_ViewModel), 
	new CxvVariableProperty { DataPath="@main.CC Nodes.MAIN"} );
	public object var1 {
		get {
			return GetValue(var1_Property);
		}
	}
	#endregion

	#region Tab pages
	public static readonly CxvPropertyDeclaration tab0_var_Property =
	CxvPropertyDeclaration.Register(
	"tab0_var",
	typeof(MMSetup_Units_ViewModel),
	new CxvTabItemProperty { CompleteDataPaths = { "@var1" } });
	public object tab0_var {
		get {
			return GetValue(tab0_var_Property);
		}
	}
	#endregion

	protected override void OnUpdateData() {
		base.OnUpdateData();
		// Only on the first update are "NotNeedName" and "NotNeedType" resolved, each with
		// "NotNull".
		if (IsInitialUpdate) {
			ResolveUpdateParameter("NotNeedName", "NotNull");
			ResolveUpdateParameter("NotNeedType", "NotNull");
		}
	}
}
}
