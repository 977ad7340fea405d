/*
 * Creates the blend-mixture tab page and sets MMBlend_Mixtur_Spec_ViewModel as its view-model type
 * before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	[System.Runtime.InteropServices.ProgId("MMAssay.MMBlend_Mixtur_Spec")]
	public partial class MMBlend_Mixtur_Spec : MMTabPage
	{
		public MMBlend_Mixtur_Spec() : base()
		{
			this.ViewModelType = typeof(MMBlend_Mixtur_Spec_ViewModel);
			this.InitializeComponent();
		}
	}
}
