/*
 * Pairs a tab page with its view model. The constructor sets ViewModelType to
 * MMProp_Spec_Input_Reference_ViewModel and then calls InitializeComponent. The view model exposes
 * one read-only value, bound to "@main.Input.BOPSETNAME".
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    using System;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.LanroVex.Localization.Properties;
	
	
	[System.Runtime.InteropServices.ProgId("MMProp_Spec.MMProp_Spec_Input_Reference")]
	public partial class MMProp_Spec_Input_Reference : MMTabPage
	{
		public MMProp_Spec_Input_Reference()
		{
			ViewModelType = typeof(MMProp_Spec_Input_Reference_ViewModel);
			InitializeComponent();
		}
	}public class MMProp_Spec_Input_Reference_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Exposes the node as a single value with sorting turned off.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpSelectMethods_copybopset_Property = CxvPropertyDeclaration.Register("lstpSelectMethods_copybopset", typeof(MMProp_Spec_Input_Reference_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Single, AllowSort = false, DataPath = "@main.Input.BOPSETNAME"});
		public object lstpSelectMethods_copybopset { get { return GetValue(lstpSelectMethods_copybopset_Property); } }
	}
}
