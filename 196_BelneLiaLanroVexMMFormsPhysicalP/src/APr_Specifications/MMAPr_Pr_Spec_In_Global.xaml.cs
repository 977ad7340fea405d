/*
 * Code-behind for a tab page that names MMAPr_Pr_Spec_In_Global_ViewModel as its view model type,
 * then builds the page from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.APr_Specifications
{
	/// <summary>
	/// MMAPr_Pr_Spec_In_Global.xaml에 대한 상호 작용 논리
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMAPr_Pr_Spec.MMAPr_Pr_Spec_In_Global")]
	public partial class MMAPr_Pr_Spec_In_Global : MMTabPage
	{
		public MMAPr_Pr_Spec_In_Global()
		{
			this.ViewModelType = typeof(MMAPr_Pr_Spec_In_Global_ViewModel);
			InitializeComponent();
		}
	}
}
