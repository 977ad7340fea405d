/*
 * Defines a result tab and its view model, which exposes two output variables, one parameter and
 * two tab items through registered property declarations. The constructor gives the tab template
 * its view-model type. Each tab item lists the registered name of one output property in its
 * accessible data paths.
 */
using System.Runtime.InteropServices;
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	[ProgId("MMRplug.MMRPlug_Result")]
	public partial class MMRPlug_Result : MMTabTemplate
	{
		public MMRPlug_Result()
		{
			// The view-model type is assigned before InitializeComponent, so it is already set
			// when the XAML content is built.
			ViewModelType = typeof(MMRPlug_Result_ViewModel);
			InitializeComponent();
		}
	}

	public class MMRPlug_Result_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration dist_acc_Property = CxvPropertyDeclaration.Register("dist_acc", typeof(MMRPlug_Result_ViewModel), 
			new CxvVariableProperty {
				DataPath = "@main.Output.POLCSDX"
			});

		public static readonly CxvPropertyDeclaration CSDView_Property = CxvPropertyDeclaration.Register("CSDView", typeof(MMRPlug_Result_ViewModel), 
			new CxvParameterProperty {
				Parameter = "CSDView"
			});

		public static readonly CxvPropertyDeclaration AttrAccess_Property = CxvPropertyDeclaration.Register("AttrAccess", typeof(MMRPlug_Result_ViewModel), 
			new CxvVariableProperty {
				DataPath = "@main.Output.DPN"
			});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRPlug_Result_ViewModel), 
			new CxvTabItemProperty {
				AccessibleDataPaths = { 
					"@dist_acc"
				 }
			});

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRPlug_Result_ViewModel), 
			new CxvTabItemProperty {
				AccessibleDataPaths = { 
					"@AttrAccess"
				 }
			});

		public object dist_acc
		{
			get { return GetValue(dist_acc_Property); }
		}

		public object CSDView
		{
			get { return GetValue(CSDView_Property); }
		}

		public object AttrAccess
		{
			get { return GetValue(AttrAccess_Property); }
		}

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
	}
}
