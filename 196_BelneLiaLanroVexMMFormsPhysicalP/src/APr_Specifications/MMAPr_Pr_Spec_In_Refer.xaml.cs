/*
 * Declares a tab page and its view model, which exposes one read-only list for the
 * lstpSelectMethods picker. The page names the view model type in its constructor. The view model
 * registers a list property bound to the data path @main.Input.BOPSETNAME with sorting turned off.
 * Its getter reads the value through GetValue, so the picker's items come from the data model
 * rather than from a field. There is no setter.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.APr_Specifications
{
	/// <summary>
	/// MMAPr_Pr_Spec_In_Refer.xaml에 대한 상호 작용 논리
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMAPr_Pr_Spec.MMAPr_Pr_Spec_In_Refer")]
	public partial class MMAPr_Pr_Spec_In_Refer : MMTabPage
	{
		public MMAPr_Pr_Spec_In_Refer()
		{
			this.ViewModelType = typeof(MMAPr_Pr_Spec_In_Refer_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// MMAPr_Pr_Spec_In_Refer_ViewModel
	/// </summary>
	public class MMAPr_Pr_Spec_In_Refer_ViewModel : MMTabPageViewModel
	{
		#region Constructors

		/// <summary>
		/// ViewModelConstructor
		/// </summary>
		public MMAPr_Pr_Spec_In_Refer_ViewModel()
		{

		}
		#endregion

		#region DataBinding
		/// <summary>
		/// ListPicker - lstpSelectMethods DataBinding
		/// </summary>
		public object lstpSelectMethods_copybopset
		{
			// Reads the value through the registered declaration on each access, with no local
			// copy. Because AllowSort is false, the list keeps the data's own order.
			get { return this.GetValue(lstpSelectMethods_copybopset_Property); }
		}
		/// <summary>
		/// Backing property declaration for the lstpSelectMethods DataBinding
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpSelectMethods_copybopset_Property =
			CxvPropertyDeclaration.Register(
				"lstpSelectMethods_copybopset", typeof(MMAPr_Pr_Spec_In_Refer_ViewModel),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.List,
					DataPath = "@main.Input.BOPSETNAME",
					AllowSort = false
				});

		#endregion
	}
}
